/*
 * Applies display captions to a DataTable's columns by column name. Column names stay unchanged,
 * names the table lacks are skipped, and captions must not be null.
 */
using System.Collections.Generic;
using System.Data;

namespace ELREVEX.DB
{
    /// <summary>
    /// DataTable 扩展
    /// </summary>
    public static class DataTableEx
    {
        /// <summary>
        /// 修改列标题：键为列名，值为标题；表中没有的列名跳过
        /// </summary>
        public static void ChangeCaption(this DataTable table, Dictionary<string, string> captions)
        {
            foreach (KeyValuePair<string, string> item in captions)
            {
                if (table.Columns.Contains(item.Key))
                {
                    table.Columns[item.Key].Caption = item.Value;
                }
            }
        }
    }
}
