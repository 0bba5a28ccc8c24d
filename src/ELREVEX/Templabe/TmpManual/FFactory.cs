/*
 * Picks a labour template object by its file name and keeps the last one chosen in the shared
 * static IT. Create and Load both switch on the same two names. Load first reads the text as
 * TmpBaseManual only to recover TName, then reads it again as the matching concrete type.
 */
using ELREVEX.Core.Config;
using ELREVEX.Core;

namespace ELREVEX.Templabe.TmpManual
{
    /// <summary>
    /// 人工文件工厂类
    /// </summary>
    public class FFactory
    {
        /// <summary>
        /// Holds the last template chosen by Create or Load. Create leaves it unchanged for an
        /// unknown name, so it returns the previous value, or null if nothing was set yet.
        /// </summary>
        public static ITmpManual IT { get; set; }

        /// <summary>
        /// 查找
        /// </summary>
        public static ITmpManual Create(string Name)
        {
            switch (Name)
            {
                case "人工费用_水总429.ma":
                    IT = JsonConfigOperate.CreateRead<TMPManual水总429>(new TMPManual水总429());
                    break;
                case "人工费用_水电04.ma":
                    IT = JsonConfigOperate.CreateRead<TMPManual04水电>(new TMPManual04水电());
                    break;
            }
            return IT;
        }

        /// <summary>
        /// 创建配置文件
        /// </summary>
        public static void ApplicationCreateFile()
        {
            JsonConfigOperate.CreateRead<TMPManual水总429>(new TMPManual水总429());
            JsonConfigOperate.CreateRead<TMPManual04水电>(new TMPManual04水电());
        }

        /// <summary>
        /// 载入
        /// </summary>
        public static ITmpManual Load(string text)
        {
            var TName = "";
            if (!string.IsNullOrEmpty(text))
            {
                TName = JsonConfigOperate.Read<TmpBaseManual>(text).TName;
            }
            // Null or empty text leaves TName empty, so it falls to the default branch, as does
            // any unknown name. Both cases yield a TMPManual水总429.
            switch (TName)
            {
                case "人工费用_水总429.ma":
                    IT = JsonConfigOperate.Read<TMPManual水总429>(text);
                    break;
                case "人工费用_水电04.ma":
                    IT = JsonConfigOperate.Read<TMPManual04水电>(text);
                    break;
                default:
                    IT = JsonConfigOperate.CreateRead<TMPManual水总429>(new TMPManual水总429());
                    break;
            }

            return IT;
        }

        /// <summary>
        /// 创建
        /// </summary>
        public static T Create<T>(string Name) where T : class, new()
        {
            // Name is not used; the result is always a fresh default instance.
            return new T();
        }
    }
}
