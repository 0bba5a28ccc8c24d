/*
 * Builds the DataSet a report binds to, reading through an SQLiteHelper opened on the connection
 * string of the PBase.dbEntities context. GetBindingSource makes a new set, fills the 主要材料需用量
 * table from ProjInventoryDetail, and then adds the 项目基本信息 table from ProProject. When materials
 * are chosen, each inventory row is followed to its norms and their details through the EF
 * context, and the material quantities are summed into added columns. The material table replaces
 * any table of the same name, but the project table is added without that check.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ELREVEX.DB;
using ELREVEX.DB.WandH;
using ELREVEX.Calculate;
using System;
using ELREVEX.Core;
using Microsoft.EntityFrameworkCore;
namespace ELREVEX.Report
{
    public class ReportData1 : RreortDataBase
    {
        public ReportData1()
        {

        }

        /// <summary>
        /// 获取报表数据源
        /// </summary>
        /// <param name="Columns">材料标识与名称</param>
        /// <returns></returns>
        public DataSet GetBindingSource(Dictionary<string,string> Columns)
        {
            // A new set on each call means GlobalData's plain Add cannot meet an existing 项目基本信息
            // table here.
            DataSet ds = new DataSet("数据源");
           
            
            主要材料需用量(ds, Columns);
            GlobalData(ds);
            return ds;
        }
        public void 主要材料需用量(DataSet ds, Dictionary<string, string> Columns)
        {
            SQLiteHelper helper = new SQLiteHelper(PBase.dbEntities.Database.GetDbConnection().ConnectionString);
            // Every inventory row is read with no filter or ORDER BY, so rows come in whatever
            // order SQLite returns them.
            DataTable dt1 = helper.Select("select Code,ItemNumber ,ItemCode,Name,Unit,Amount,MainTechCode,WorkContent,Memo,Level,ODR from ProjInventoryDetail");
            dt1.TableName = "主要材料需用量";
            Dictionary<string, string> captions = new Dictionary<string, string>();
            captions.Add("Code", "标识");
            captions.Add("ItemNumber", "序号");
            captions.Add("ItemCode", "项目编码");
            captions.Add("Name", "项目名称");
            captions.Add("Unit", "计量单位");
            captions.Add("Amount", "工程数量");
            captions.Add("MainTechCode", "技术条款");
            captions.Add("WorkContent", "工作内容");
            captions.Add("Memo", "备注");
            captions.Add("Level", "清单级别");
            captions.Add("ODR", "清单排序");
            dt1.ChangeCaption(captions);
            // If Columns is null or empty, the table keeps only the selected base columns and no
            // quantities are computed.
            if (Columns != null && Columns.Count>0)
            {
                Columns.ToList().ForEach(m=> {
                    // Each chosen material gets a pair of columns named from its value. Keys
                    // sharing the same value share one pair. No DataType is set, so the columns
                    // default to string and the computed decimals are stored as text.
                    if (dt1.Columns.Contains("需用量_" + m.Value + "数量")) return;
                    dt1.Columns.Add(new DataColumn() { Caption = "需用量_" + m.Value + "数量", ColumnName = "需用量_" + m.Value + "数量" });
                    dt1.Columns.Add(new DataColumn() { Caption = "需用量_" + m.Value + "单耗", ColumnName = "需用量_" + m.Value + "单耗" });
                });
                // Each row runs one query for its norms, and each norm runs one more query for its
                // details, so the query count grows with the number of rows times the number of
                // norms.
                dt1.AsEnumerable().ToList().ForEach(dt1row => {
                    var Code = dt1row["Code"].ToString();
                    // Norms are linked to the inventory row by PCode equal to the row's Code, and
                    // details are linked to a norm by PCode equal to the norm's Code.
                    PBase.dbEntities.ProjInventoryDFound.Where(m=>m.PCode== Code).ToList().ForEach(found=> {
                        var codes = Columns.Select(c=>c.Key).ToArray();
                        PBase.dbEntities.ProjInventoryDFoundD.Where(m => m.PCode == found.Code && codes.Contains(m.DetailCode)).ToList().ForEach(foundD=> {
                            // Quantity is the norm's SubAmount times the item's Amount times the
                            // norm's Amount, added up over the item's norms and rows. For example,
                            // 0.5 × 100 × 2 = 100. The target column is found by the name chosen
                            // for foundD.DetailCode. Amount must parse as a decimal. An empty or null
                            // Amount throws FormatException.
                            string column = "需用量_" + Columns[foundD.DetailCode];
                            // A column still holding DBNull counts as 0 on its first addition.
                            // After that, the stored text is parsed back to a decimal before each
                            // new addition.
                            dt1row[column + "数量"] = (dt1row[column + "数量"] == DBNull.Value ? 0 : decimal.Parse(dt1row[column + "数量"].ToString())) + foundD.SubAmount * decimal.Parse(dt1row["Amount"].ToString()) * found.Amount;
                            // 单耗 is reset to 0 on every match. Rows with no matching detail leave
                            // both new columns as DBNull.
                            dt1row[column + "单耗"] = 0;
                        });
                    });

                });
            }
            // Removing any earlier table of this name keeps a single copy when the method runs
            // again on the same set.
            if (ds.Tables.Contains(dt1.TableName))
            {
                ds.Tables.Remove(dt1.TableName);
            }
            ds.Tables.Add(dt1);
        }

        /// <summary>
        /// 全局数据
        /// </summary>
        /// <param name="ds"></param>
        public void GlobalData(DataSet ds)
        {
            SQLiteHelper helper = new SQLiteHelper(PBase.dbEntities.Database.GetDbConnection().ConnectionString);
            DataTable infoDT = helper.Select("select * from ProProject");
            infoDT.TableName = "项目基本信息";
            // This column is typed as string, unlike the material columns, and holds the total
            // written out by MoneyToString.GetCnString.
            infoDT.Columns.Add(new DataColumn() { ColumnName = "项目总价(大写)", Caption = "项目总价(大写)",DataType=typeof(string) });
            Dictionary<string, string> column = new Dictionary<string, string>();
            column.Add("ID", "标识");
            column.Add("ProjectName", "项目名称");
            column.Add("FoundationID", "定额标识");
            column.Add("ProjectCode", "项目代码");
            column.Add("ContractNo", "合同编号");
            column.Add("ConstructionCompany", "建设单位");
            column.Add("ConstructionCompanyResponsible", "建设单位负责人");
            column.Add("ProjectDuration", "工程工期");
            column.Add("CompanyOwner", "业主单位");
            column.Add("DesignCompany", "设计单位");
            column.Add("AuditCompany", "审核单位");
            column.Add("ManagementCompany", "监理单位");
            column.Add("Agency", "中介单位");
            column.Add("AgencyRepresentative", "中介单位法定代表人");
            column.Add("TheAgencyPreparer", "中介单位编制人");
            column.Add("TheAgencyPreparerNo", "中介单位编制人证号");
            column.Add("PreparationOfCompany", "编制单位");
            column.Add("Bidders", "投标单位");
            column.Add("TheLegalRepresentative", "法定代表人");
            column.Add("Editor", "编制人");
            column.Add("EstablishmentDate", "编制日期");
            column.Add("ApprovalDate", "审核日期");
            column.Add("ProProjectInfoID", "定额信息");
            column.Add("Reviewer", "审核人");
            column.Add("BianZhiShuoMing", "编制说明");
            column.Add("XiangMuZhongJia", "项目总价(小写)");
            // Only the first project row gets the converted total. If ProProject is empty, Rows[0]
            // throws IndexOutOfRangeException.
            infoDT.Rows[0]["项目总价(大写)"] = MoneyToString.GetCnString(infoDT.Rows[0]["XiangMuZhongJia"].ToString());
            infoDT.ChangeCaption(column);
            // No Remove comes first here, so calling GlobalData on a set that already holds 项目基本信息
            // throws DuplicateNameException.
            ds.Tables.Add(infoDT);
        }
    }
}
