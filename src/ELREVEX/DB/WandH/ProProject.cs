namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程项目基本信息
    /// </summary>
    public class ProProject
    {
        /// <summary>
        /// 标识
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 定额标识
        /// </summary>
        public int? FoundationID { get; set; }
        /// <summary>
        /// 项目代码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string ContractNo { get; set; }
        /// <summary>
        /// 建设单位
        /// </summary>
        public string ConstructionCompany { get; set; }
        /// <summary>
        /// 建设单位负责人
        /// </summary>
        public string ConstructionCompanyResponsible { get; set; }
        /// <summary>
        /// 工程工期
        /// </summary>
        public string ProjectDuration { get; set; }
        /// <summary>
        /// 业主单位
        /// </summary>
        public string CompanyOwner { get; set; }
        /// <summary>
        /// 设计单位
        /// </summary>
        public string DesignCompany { get; set; }
        /// <summary>
        /// 审核单位
        /// </summary>
        public string AuditCompany { get; set; }
        /// <summary>
        /// 监理单位
        /// </summary>
        public string ManagementCompany { get; set; }
        /// <summary>
        /// 中介单位
        /// </summary>
        public string Agency { get; set; }
        /// <summary>
        /// 中介单位法定代表人
        /// </summary>
        public string AgencyRepresentative { get; set; }
        /// <summary>
        /// 中介单位编制人
        /// </summary>
        public string TheAgencyPreparer { get; set; }
        /// <summary>
        /// 中介单位编制人证号
        /// </summary>
        public string TheAgencyPreparerNo { get; set; }
        /// <summary>
        /// 编制单位
        /// </summary>
        public string PreparationOfCompany { get; set; }
        /// <summary>
        /// 投标单位
        /// </summary>
        public string Bidders { get; set; }
        /// <summary>
        /// 法定代表人
        /// </summary>
        public string TheLegalRepresentative { get; set; }
        /// <summary>
        /// 编制人
        /// </summary>
        public string Editor { get; set; }
        /// <summary>
        /// 编制日期
        /// </summary>
        public string EstablishmentDate { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public string ApprovalDate { get; set; }
        /// <summary>
        /// 定额信息
        /// </summary>
        public int? ProProjectInfoID { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Reviewer { get; set; }
        /// <summary>
        /// 编制说明
        /// </summary>
        public string BianZhiShuoMing { get; set; }
        /// <summary>
        /// 项目总价(小写)
        /// </summary>
        public decimal XiangMuZhongJia { get; set; }
        /// <summary>
        /// 工程设置（ObjProjectInfoEx 的 JSON）
        /// </summary>
        public string ObjProjectInfo { get; set; }
    }
}
