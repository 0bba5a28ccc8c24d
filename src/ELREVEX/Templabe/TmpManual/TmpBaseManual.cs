/*
 * Defines the shared shape of a labour template plus the two row types it lists. TmpBaseManual
 * carries the name, lists, defaults and price lookup that concrete templates override. ManualPrice
 * rows and ManualFormula rows are plain data filled by those templates and serialized with them.
 */
using Newtonsoft.Json;
using ELREVEX.Core;
using ELREVEX.Core.Config;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELREVEX.Templabe.TmpManual
{
    /// <summary>
    /// 人工公式控制器
    /// </summary>
    public class TmpBaseManual
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual string TName { get; set; }

        /// <summary>
        /// 文件来源路径
        /// </summary>
        [JsonIgnore]
        public virtual string Path { get { return WorkDirectory.Config + TName; } }

        /// <summary>
        /// The base TName has a setter, so reading any saved template as this type recovers the
        /// name that FFactory.Load switches on.
        /// </summary>
        public TmpBaseManual()
        {

        }

        #region 属性参数

        public virtual List<string> Project_Type { get; set; }//工程类别

        /// <summary>
        /// Set to false by TMPManual04水电.CreateData, where only one project type exists.
        /// </summary>
        public virtual bool Project_TypeVisible { get; set; }//工程类别是否显示

        public virtual List<string> Manual_Grade { get; set; }//人工等级

        public virtual List<string> Manual_Area { get; set; }//地区类别

        public virtual List<ManualPrice> Manual_Price { get; set; }//人工预算单价

        public virtual List<ManualFormula> ManualFormulas { get; set; }//公式

        /// <summary>
        /// Default selections, which TMPManual04水电 sets to the first entry of Manual_Area and of
        /// Project_Type.
        /// </summary>
        public virtual string DetaultManualArea { get; set; }

        public virtual string DetaultProjectType { get; set; }

        #endregion 属性参数

        #region 获取预算单价

        public virtual decimal GetManualPrice(string ProjectType, string ManualGrade, string ManualArea)
        {
            // Same lookup as the override: the row's Value list is read at the area's position in
            // Manual_Area, so the two lists must stay aligned.
            return Manual_Price.Where(m => m.ProjectType == ProjectType && m.ManualGrade == ManualGrade).First()
                .Value[Manual_Area.IndexOf(ManualArea)];
        }

        #endregion 获取预算单价
    }

    /// <summary>
    /// 人工预算单价
    /// </summary>
    public class ManualPrice
    {
        /// <summary>
        /// 工程类别
        /// </summary>
        public string ProjectType { get; set; }

        /// <summary>
        /// 人工等级
        /// </summary>
        public string ManualGrade { get; set; }

        /// <summary>
        /// 预算工日（工时）单价
        /// </summary>
        public List<decimal> Value { get; set; }
    }

    /// <summary>
    /// 人工公式类
    /// </summary>
    public class ManualFormula
    {
        public ManualFormula(){ }

        /// <summary>
        /// The parameter order differs from the property order: ManualCode comes before Code, and
        /// Formula before RatioName, so positional callers must pass the arguments in this order.
        /// </summary>
        public ManualFormula(int ID, int? PID, string ManualCode, string Code, string Name, string Formula, string RatioName, decimal Ratio, int ODR)
        {
            this.ID = ID;
            this.PID = PID;
            this.ManualCode = ManualCode;
            this.Code = Code;
            this.Name = Name;
            this.Formula = Formula;
            this.RatioName = RatioName;
            this.Ratio = Ratio;
            this.ODR = ODR;
        }

        public int ID { get; set; }

        /// <summary>
        /// Parent row's ID; null for a top-level row.
        /// </summary>
        public int? PID { get; set; }

        public string ManualCode { get; set; }

        /// <summary>
        /// 费用编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 费用名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 表达式
        /// </summary>
        public string Formula { get; set; }
        /// <summary>
        /// 系数名称
        /// </summary>
        public string RatioName { get; set; }
        /// <summary>
        /// 系数
        /// </summary>
        public decimal Ratio { get; set; }
        /// <summary>
        /// 编码排序
        /// </summary>
        public int ODR { get; set; }
    }
}
