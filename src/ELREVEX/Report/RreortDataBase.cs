/*
 * Base class giving each subclass instance its own new PBase.
 */
using ELREVEX.DB.WandH;

namespace ELREVEX.Report
{
    public class RreortDataBase
    {
        /// <summary>
        /// Protected, so subclasses use it directly.
        /// </summary>
        protected PBase PBase;

        public RreortDataBase()
        {
            this.PBase=new PBase();
        }
    }
}
