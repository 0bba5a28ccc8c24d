/*
 * Holds the 水电04 labour template: a fixed name and config path, the grade, project-type and area
 * lists, a price table and a tree of cost formulas. CreateData fills all of these in place and
 * returns the same instance. GetManualPrice then looks up one price by project type, grade and
 * area, so it depends on the lists that CreateData built or on equal lists read back from JSON.
 */
using Newtonsoft.Json;
using ELREVEX.Core.Config;
using ELREVEX.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELREVEX.Templabe.TmpManual
{
    public class TMPManual04水电 : TmpBaseManual, ConfigInterface<TMPManual04水电>, ITmpManual
    {
        #region 属性参数

        /// <summary>
        /// 主键
        /// </summary>
        public override string TName
        {
            get
            {
                // Fixed key. It must equal the "人工费用_水电04.ma" case in FFactory.Create and Load, or
                // a saved file of this type would load as the default template instead.
                return "人工费用_水电04.ma";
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
                // Excluded from JSON and recomputed from TName, i.e. WorkDirectory.Config followed
                // by 人工费用_水电04.ma.
                return WorkDirectory.Config + TName;
            }
        }

        #endregion 属性参数

        public TMPManual04水电()
        {
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public TMPManual04水电 CreateData()
        {
            //人工等级
            Manual_Grade = new List<string>()
            {
                "工长",
               "高级工",
               "中级工",
               "初级工"
            };

            //工程类别
            Project_Type = new List<string>() { "枢纽工程" };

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

            // The defaults take the first list entries, so these lines must follow the list
            // assignments above; here they become 枢纽工程 and 一般地区.
            DetaultProjectType = Project_Type.First();
            DetaultManualArea = Manual_Area.First();

            //是否显示
            Project_TypeVisible = false;

            // Each Value list has eight entries in the same order as Manual_Area, because
            // GetManualPrice indexes it by the area's position. Adding an area means adding a
            // value to every row.
            Manual_Price = new List<ManualPrice>()
            {
                new ManualPrice(){ ManualGrade="工长", ProjectType="枢纽工程",
                    Value=new List<decimal>(){10.26m,11.58m,12.53m,13.78m,14.95m,16.56m,17.82m,19.18m}},
                new ManualPrice(){ ManualGrade="高级工", ProjectType="枢纽工程",
                    Value=new List<decimal>{7.61m,8.60m,9.37m,10.37m,11.24m,12.51m,13.55m,14.68m}},
                new ManualPrice(){ ManualGrade="中级工", ProjectType="枢纽工程",
                    Value=new List<decimal>{5.95m,6.74m,7.38m,8.23m,8.92m,9.97m,10.87m,11.86m}},
                new ManualPrice(){ ManualGrade="初级工", ProjectType="枢纽工程",
                    Value=new List<decimal>(){ 4.90m,5.56m,6.13m,6.88m,7.45m,8.36m,9.18m,10.08m}},
            };

            //构造公式

            ManualFormulas = new List<ManualFormula>()
            {
                new ManualFormula(){ID=1,PID=null,Code="A",ManualCode=null,Name="基本工资",RatioName="地区工资系数",Ratio=0M,Formula="基本工资标准*地区工资系数*12/251*1.068",ODR=0},
                new ManualFormula(){ID=2,PID=1,Code="A.1",ManualCode=null,Name="基本工资标准",RatioName="基本工资标准",Ratio=0M,Formula="基本工资标准",ODR=0},
                new ManualFormula(){ID=3,PID=null,Code="B",ManualCode=null,Name="辅助工资",RatioName="",Ratio=0M,Formula="地区津贴+施工津贴+夜餐津贴+节日加班津贴",ODR=0},
                new ManualFormula(){ID=4,PID=3,Code="B.1",ManualCode=null,Name="地区津贴",RatioName="地区津贴标准",Ratio=0M,Formula="地区津贴标准*12/251*1.068",ODR=0},
                new ManualFormula(){ID=5,PID=3,Code="B.2",ManualCode=null,Name="施工津贴",RatioName="施工津贴标准",Ratio=0M,Formula="施工津贴标准*365*95%/251*1.068",ODR=0},
                new ManualFormula(){ID=6,PID=3,Code="B.3",ManualCode=null,Name="夜餐津贴",RatioName="夜餐津贴系数",Ratio=0M,Formula="(3.5+4.5)/2*夜餐津贴系数",ODR=0},
                new ManualFormula(){ID=7,PID=3,Code="B.4",ManualCode=null,Name="节日加班津贴",RatioName="加班津贴系数",Ratio=0M,Formula="基本工资*3*10/251*加班津贴系数",ODR=0},
                new ManualFormula(){ID=8,PID=null,Code="C",ManualCode=null,Name="工资附加费",RatioName="",Ratio=0M,Formula="职工福利基金+工会经费+养老保险费+医疗保险费+工伤保险费+职工失业保险基金+住房公积金",ODR=0},
                new ManualFormula(){ID=9,PID=8,Code="C.1",ManualCode=null,Name="职工福利基金",RatioName="福利基金费率",Ratio=0M,Formula="(基本工资+辅助工资)*福利基金费率",ODR=0},
                new ManualFormula(){ID=10,PID=8,Code="C.2",ManualCode=null,Name="工会经费",RatioName="工会经费率",Ratio=0M,Formula="(基本工资+辅助工资)*工会经费率",ODR=0},
                new ManualFormula(){ID=11,PID=8,Code="C.3",ManualCode=null,Name="养老保险费",RatioName="养老保险费率",Ratio=0M,Formula="(基本工资+辅助工资)*养老保险费率",ODR=0},
                new ManualFormula(){ID=12,PID=8,Code="C.4",ManualCode=null,Name="医疗保险费",RatioName="医疗保险费率",Ratio=0M,Formula="(基本工资+辅助工资)*医疗保险费率",ODR=0},
                new ManualFormula(){ID=13,PID=8,Code="C.5",ManualCode=null,Name="工伤保险费",RatioName="工伤保险费率",Ratio=0M,Formula="(基本工资+辅助工资)*工伤保险费率",ODR=0},
                new ManualFormula(){ID=14,PID=8,Code="C.6",ManualCode=null,Name="职工失业保险基金",RatioName="职工失业保险基金",Ratio=0M,Formula="(基本工资+辅助工资)*职工失业保险基金",ODR=0},
                new ManualFormula(){ID=15,PID=8,Code="C.7",ManualCode=null,Name="住房公积金",RatioName="住房公积金费率",Ratio=0M,Formula="(基本工资+辅助工资)*住房公积金费率",ODR=0},
                new ManualFormula(){ID=16,PID=null,Code="D",ManualCode=null,Name="人工工日预算单价",RatioName="",Ratio=0M,Formula="基本工资+辅助工资+工资附加费",ODR=0},
                new ManualFormula(){ID=17,PID=null,Code="E",ManualCode=null,Name="人工工时预算单价",RatioName="",Ratio=0M,Formula="人工工日预算单价/8",ODR=0}
            };

            // The formula rows form a tree: PID holds the parent's ID, null marks a top-level row,
            // and Code follows the same nesting (B.1 to B.4 under B). Formulas refer to other rows
            // by Name, e.g. D sums 基本工资, 辅助工资 and 工资附加费 and E divides D by 8, while every Ratio
            // and ODR starts at zero. Returning this lets a caller chain CreateData onto the
            // constructor.
            return this;
        }

        #region 重写方法

        public override decimal GetManualPrice(string ProjectType, string ManualGrade, string ManualArea)
        {
            // Takes the first row matching both project type and grade, then the value at the
            // area's index. For 中级工, 枢纽工程 and 二类区 the index is 2, giving 7.38. No matching row
            // makes First throw InvalidOperationException, and an area not in Manual_Area gives
            // index -1 and an ArgumentOutOfRangeException.
            return Manual_Price.Where(m => m.ProjectType == ProjectType && m.ManualGrade == ManualGrade).First()
                .Value[Manual_Area.IndexOf(ManualArea)];
        }

        #endregion 重写方法
    }
}
