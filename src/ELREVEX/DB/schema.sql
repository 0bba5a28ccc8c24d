-- 工程数据库（每个工程一个 SQLite 文件）
-- Decimal amounts and prices are declared text. EF Core 3.1 writes a decimal as text and
-- parses it back; a numeric column would turn that text into a REAL and keep only 15 digits
-- (1/3 would read back as 0.333333333333333).

CREATE TABLE ProProject (
    ID integer PRIMARY KEY,
    ProjectName text,
    FoundationID integer,
    ProjectCode text,
    ContractNo text,
    ConstructionCompany text,
    ConstructionCompanyResponsible text,
    ProjectDuration text,
    CompanyOwner text,
    DesignCompany text,
    AuditCompany text,
    ManagementCompany text,
    Agency text,
    AgencyRepresentative text,
    TheAgencyPreparer text,
    TheAgencyPreparerNo text,
    PreparationOfCompany text,
    Bidders text,
    TheLegalRepresentative text,
    Editor text,
    EstablishmentDate text,
    ApprovalDate text,
    ProProjectInfoID integer,
    Reviewer text,
    BianZhiShuoMing text,
    XiangMuZhongJia text DEFAULT 0,
    ObjProjectInfo text
);

CREATE TABLE ProjInventory (
    ID integer PRIMARY KEY,
    Name text,
    Type text,
    Formula text,
    Price text DEFAULT 0,
    DrivePrice text DEFAULT 0,
    SubPrice text DEFAULT 0
);

CREATE TABLE ProjInventoryDetail (
    Code text PRIMARY KEY,
    ProjInventoryID integer DEFAULT 0,
    PCode text,
    Reference text,
    Name text,
    Unit text,
    Amount text DEFAULT 0,
    Price text DEFAULT 0,
    Total text DEFAULT 0,
    DrivePrice text DEFAULT 0,
    DriveTotal text DEFAULT 0,
    FetchFeeID integer NULL,
    CalculateView text,
    ItemNumber text,
    ItemCode text,
    MainTechCode text,
    WorkContent text,
    Memo text,
    Level integer DEFAULT 0,
    ODR integer DEFAULT 0
);

CREATE TABLE ProjInventoryDFound (
    Code text PRIMARY KEY,
    PCode text,
    Name text,
    Unit text,
    Amount text DEFAULT 0,
    Price text DEFAULT 0,
    SubPrice text DEFAULT 0,
    FetchFeeID integer NULL,
    Expand text,
    ODR integer DEFAULT 0
);

CREATE TABLE ProjInventoryDFoundD (
    ID integer PRIMARY KEY,
    PCode text,
    DetailCode text,
    Name text,
    Unit text,
    Price text DEFAULT 0,
    LimitPrice text DEFAULT 0,
    FAmount text DEFAULT 0,
    SubAmount text DEFAULT 0,
    SubPrice text DEFAULT 0,
    ChangeFormula text,
    GljType integer DEFAULT 0
);

CREATE TABLE FQT (
    UCode text PRIMARY KEY,
    JiShu text,
    AllowDelete integer DEFAULT 0
);

CREATE TABLE ProjManual (
    UCode text PRIMARY KEY,
    Name text
);

CREATE TABLE ProjMaterial (
    UCode text PRIMARY KEY,
    Name text
);

CREATE TABLE ProjMachine (
    UCode text PRIMARY KEY,
    Name text
);
