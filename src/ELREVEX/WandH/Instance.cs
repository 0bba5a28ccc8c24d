/*
 * Keeps one shared Instance, created on the first read of I, whose WH property holds the currently
 * open project for any code to read or replace.
 */
using ELREVEX.DB.WandH;

namespace ELREVEX.WandH
{
    /// <summary>
    /// 当前工程实例（单例）
    /// </summary>
    public class Instance
    {
        private static Instance _I;

        /// <summary>
        /// 单例
        /// </summary>
        public static Instance I
        {
            get
            {
                if (_I == null)
                {
                    _I = new Instance();
                }
                return _I;
            }
        }

        private Instance()
        {
        }

        /// <summary>
        /// 当前打开的工程
        /// </summary>
        public PBase WH { get; set; }
    }
}
