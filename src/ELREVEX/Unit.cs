/*
 * Shared enums for column display and code categories, plus a lookup that sorts a code into a
 * category using the open project's tables.
 */
using System.Linq;

namespace ELREVEX
{
    /// <summary>
    /// 类型定义
    /// </summary>
    public class Unit
    {
        /// <summary>
        /// 列的显示类型
        /// </summary>
        public enum ColType
        {
            Text,
            Bool,
            Button,
            Category_string,
            Cbj,
            CheckBox,
            CheckEdit,
            ComboBox,
            Decimal,
            HyperLink,
            Int,
            Integer,
            Number,
            Ratio,
            Strings,
            Strings_MultiLines,
            TextEdit,
            int64
        }

        /// <summary>
        /// 人材机类别
        /// </summary>
        public enum MMMSA
        {
            其他,
            人工,
            材料,
            机械,
            工器具摊销
        }

        /// <summary>
        /// 编码的类别：由打开的项目中含有该编码的表决定
        /// </summary>
        public static MMMSA GetRowMMMSA(string Code)
        {
            // Reads the current project's context through PBase.DBEntities, so the answer reflects
            // whichever project Open last made current.
            var db = ELREVEX.DB.WandH.PBase.DBEntities;
            // The tables are checked in this order and the first hit wins: a code present in both
            // ProjManual and ProjMaterial counts as 人工, and a code found in none gives 其他. Each
            // Any runs as its own database query.
            if (db.FQT.Any(m => m.UCode == Code)) return MMMSA.工器具摊销;
            if (db.ProjManual.Any(m => m.UCode == Code)) return MMMSA.人工;
            if (db.ProjMaterial.Any(m => m.UCode == Code)) return MMMSA.材料;
            if (db.ProjMachine.Any(m => m.UCode == Code)) return MMMSA.机械;
            return MMMSA.其他;
        }
    }
}
