/*
 * Loads a fee-rate template by its file name and keeps it as the shared current one.
 */
using ELREVEX.Core.Config;

namespace ELREVEX.Templabe.TmpFetchFee
{
    /// <summary>
    /// 取费文件工厂类
    /// </summary>
    public class FFactory
    {
        /// <summary>
        /// 当前取费模板：Create 最后载入的一个
        /// </summary>
        public static ITmpFetch IT { get; set; }

        public static ITmpFetch Create(string Name)
        {
            // An unknown name matches no case, so IT keeps whatever was loaded before, or stays
            // null if nothing was.
            switch (Name)
            {
                case "取费费率_水总429.fe":
                    IT = JsonConfigOperate.CreateRead<F5DCFetchFee429>(new F5DCFetchFee429());
                    break;
                case "取费费率_132.fe":
                    IT = JsonConfigOperate.CreateRead<F5DCFetchFee132>(new F5DCFetchFee132());
                    break;
            }
            return IT;
        }
    }
}
