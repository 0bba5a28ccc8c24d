/*
 * Built-in labour-price template under the 水总[2014]429 rules, stored in a config file named by
 * TName. CreateData fills it in code with four grades, three project types and eight area classes.
 * It sets the defaults to the first type and area and builds a twelve-row price table with one row
 * per grade and type. It returns the same object, so a caller can create and fill the template in
 * one expression. GetManualPrice, required by ITmpManual, is not defined here and comes from
 * TmpBaseManual.
 */
using Newtonsoft.Json;
using ELREVEX.Core.Config;
using System.Collections.Generic;
using System.Linq;

namespace ELREVEX.Templabe.TmpManual
{
    /// <summary>
    /// 水总[2014]429 人工预算单价（元/工时）
    /// </summary>
    public class TMPManual水总429 : TmpBaseManual, ConfigInterface<TMPManual水总429>, ITmpManual
    {
        #region 属性参数

        /// <summary>
        /// 主键
        /// </summary>
        public override string TName
        {
            get
            {
                return "人工费用_水总429.ma";
            }
        }

        /// <summary>
        /// 文件来源路径
        /// </summary>
        [JsonIgnore]
        public override string Path
        {
            get
            {
                return WorkDirectory.Config + TName;
            }
        }

        #endregion 属性参数

        /// <summary>
        /// Does no setup; the lists and defaults below are set only by calling CreateData.
        /// </summary>
        public TMPManual水总429()
        {
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public TMPManual水总429 CreateData()
        {
            //人工等级
            Manual_Grade = new List<string>() { "工长", "高级工", "中级工", "初级工" };

            //工程类别
            Project_Type = new List<string>() { "枢纽工程", "引水工程", "河道工程" };

            //地区类别
            Manual_Area = new List<string>() {
                "一般地区",
                "一类区",
                "二类区",
                "三类区",
                "四类区",
                "五类区西藏二类",
                "六类区西藏三类",
                "西藏四类"
            };

            // First throws on an empty list, so these lines must follow the assignments of
            // Project_Type and Manual_Area.
            DetaultProjectType = Project_Type.First();
            DetaultManualArea = Manual_Area.First();

            //是否显示
            Project_TypeVisible = true;

            // Each Value list holds eight prices, the same count as Manual_Area, and they line up
            // by position: for 中级工 in 引水工程 the fourth entry, 7.19, sits at the fourth area, 三类区.
            // Adding an area means adding a price to every row at the same index.
            Manual_Price = new List<ManualPrice>()
            {
                new ManualPrice(){ ManualGrade="工长", ProjectType="枢纽工程",
                    Value=new List<decimal>{11.55m,11.80m,11.98m,12.26m,12.76m,13.61m,14.63m,15.40m}},
                new ManualPrice(){ ManualGrade="高级工", ProjectType="枢纽工程",
                    Value=new List<decimal>{10.67m,10.92m,11.09m,11.38m,11.88m,12.73m,13.74m,14.51m}},
                new ManualPrice(){ ManualGrade="中级工", ProjectType="枢纽工程",
                    Value=new List<decimal>{8.90m,9.15m,9.33m,9.62m,10.12m,10.96m,11.98m,12.75m}},
                new ManualPrice(){ ManualGrade="初级工", ProjectType="枢纽工程",
                    Value=new List<decimal>{6.13m,6.38m,6.55m,6.84m,7.34m,8.19m,9.21m,9.98m}},
                new ManualPrice(){ ManualGrade="工长", ProjectType="引水工程",
                    Value=new List<decimal>{9.27m,9.47m,9.61m,9.84m,10.24m,10.92m,11.73m,12.11m}},
                new ManualPrice(){ ManualGrade="高级工", ProjectType="引水工程",
                    Value=new List<decimal>{8.57m,8.77m,8.91m,9.14m,9.54m,10.21m,11.03m,11.40m}},
                new ManualPrice(){ ManualGrade="中级工", ProjectType="引水工程",
                    Value=new List<decimal>{6.62m,6.82m,6.96m,7.19m,7.59m,8.26m,9.08m,9.45m}},
                new ManualPrice(){ ManualGrade="初级工", ProjectType="引水工程",
                    Value=new List<decimal>{4.64m,4.84m,4.98m,5.21m,5.61m,6.29m,7.10m,7.47m}},
                new ManualPrice(){ ManualGrade="工长", ProjectType="河道工程",
                    Value=new List<decimal>{8.02m,8.19m,8.31m,8.52m,8.86m,9.46m,10.17m,10.49m}},
                new ManualPrice(){ ManualGrade="高级工", ProjectType="河道工程",
                    Value=new List<decimal>{7.40m,7.57m,7.70m,7.90m,8.25m,8.84m,9.55m,9.88m}},
                new ManualPrice(){ ManualGrade="中级工", ProjectType="河道工程",
                    Value=new List<decimal>{6.16m,6.33m,6.46m,6.66m,7.01m,7.60m,8.31m,8.63m}},
                new ManualPrice(){ ManualGrade="初级工", ProjectType="河道工程",
                    Value=new List<decimal>{4.26m,4.43m,4.55m,4.76m,5.10m,5.70m,6.41m,6.73m}},
            };

            //无公式
            ManualFormulas = new List<ManualFormula>();

            // Returns this, not a copy, so the filled object is the one the caller already holds.
            return this;
        }
    }
}
