using ELREVEX.Core;
using ELREVEX.DB;
using ELREVEX.DB.WandH;
using ELREVEX.Templabe.TmpManual;
using System;
using System.Linq;
using System.Text;
using ELREVEX.WandH;
using Microsoft.EntityFrameworkCore;
using TMPManual = ELREVEX.Templabe.TmpManual.TmpBaseManual;

namespace WaterHydropower
{
    public class ObjProjectInfoEx
    {

        private static ObjProjectInfoEx _Instince;
        public static ObjProjectInfoEx I
        {
            get
            {
                // The column is read only once. Later changes to the stored value are not reread,
                // so the in-memory instance stands until Update writes it.
                if (_Instince == null)
                {
                    // Opens a separate SQLite connection from the entity context's connection
                    // string. ExecuteScalar returns the first row's ObjProjectInfo value.
                    string objData = new SQLiteHelper(Instance.I.WH.dbEntities.Database.GetDbConnection().ConnectionString).ExecuteScalar<string>("select ObjProjectInfo from ProProject");
                    // A null or empty column means no settings have been saved yet, so defaults
                    // are built instead of deserializing.
                    if (String.IsNullOrEmpty(objData))
                    {
                        _Instince = new ObjProjectInfoEx();
                        _Instince.IniData();
                    }
                    else
                    {
                        _Instince = JSON.Convert<ObjProjectInfoEx>(objData);
                    }

                }
                return ObjProjectInfoEx._Instince;
            }
        }

        /// <summary>
        /// Writes the singleton I, not an instance passed in, into the current project's
        /// ObjProjectInfo and then saves.
        /// </summary>
        public static void Update(PBase pb)
        {
            PCore.CurrentProProject.ObjProjectInfo = JSON.Convert(I);
            Instance.I.WH.Save();
        }

        /// <summary>
        /// The constructor is private, so outside code gets the instance through I.
        /// </summary>
        private ObjProjectInfoEx()
        {
        }

        public void IniData()
        {
            this.DBVesion = "1.0.0.1";
            this.SemiISMahcine = true;
            this.UserManualFormula = false;
            // Prices and totals both default to two decimal places.
            this.DecimalFormat = new ELREVEX.Calculate.DecimalFormat { PriceDecimals = 2, TotalDecimals = 2 };
        }


        /// <summary>
        /// 数据库版本
        /// </summary>
        public string DBVesion { get; set; }
        /// <summary>
        /// 基础数据库名称
        /// </summary> 
        public string FoundationDBName { get; set; }
        /// <summary>
        /// 基础数据库下地区的ID
        /// </summary> 
        public int FoundationID { get; set; }
        /// <summary>
        /// 模板控制器
        /// </summary> 
        public TMPManual TMPManual { get; set; }
        /// <summary>
        /// 半机械传动式升船机方式开启
        /// </summary> 
        public bool SemiISMahcine { get; set; }

        /// <summary> 
        /// 自定义非声明式公式
        /// </summary> 
        public bool UserManualFormula { get; set; }

        /// <summary>
        /// 小数位数
        /// </summary>
        public ELREVEX.Calculate.DecimalFormat DecimalFormat { get; set; }
    }
}
