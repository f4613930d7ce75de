-- The stand-in database (SQLite, opened through stubs/SqlServerCe), in its plainest working form:
-- the tables and views that the program's mappings and SQL name. Text compares without case, as on
-- SQL Server, so text columns are COLLATE NOCASE.

CREATE TABLE Customer (
    CustID INTEGER PRIMARY KEY,
    CustomerNumber NVARCHAR(20) COLLATE NOCASE,
    CustomerName NVARCHAR(100) COLLATE NOCASE,
    TelCellNumber NVARCHAR(20) COLLATE NOCASE,
    IdCoNo NVARCHAR(30) COLLATE NOCASE,
    IsWholesale BIT,
    IsActive BIT,
    IsInternational BIT
);

CREATE TABLE Supplier (
    SupplierNumber NVARCHAR(20) COLLATE NOCASE PRIMARY KEY
);

CREATE TABLE Inventory (
    PartNumber NVARCHAR(50) COLLATE NOCASE PRIMARY KEY,
    OnOrderQty FLOAT NOT NULL DEFAULT 0,
    LastActionDate DATETIME
);

CREATE TABLE InventoryWarehouse (
    PartNumber NVARCHAR(50) COLLATE NOCASE,
    WareHouse NVARCHAR(50) COLLATE NOCASE,
    OnOrderQty FLOAT NOT NULL DEFAULT 0
);

CREATE TABLE InventoryAlias (
    Alias NVARCHAR(50) COLLATE NOCASE PRIMARY KEY,
    OnOrderQty FLOAT NOT NULL DEFAULT 0
);

CREATE TABLE OrderHeader (
    ID INTEGER PRIMARY KEY,
    OrderNumber NVARCHAR(20) COLLATE NOCASE,
    OrderDate DATETIME NOT NULL,
    EDDate DATETIME,
    SupplierName NVARCHAR(100) COLLATE NOCASE,
    Inclusive DECIMAL(18,2) NOT NULL DEFAULT 0,
    Cancelled BIT NOT NULL DEFAULT 0,
    CancelReason NVARCHAR(255) COLLATE NOCASE,
    Closed BIT NOT NULL DEFAULT 0,
    Completed BIT NOT NULL DEFAULT 0,
    GRV BIT NOT NULL DEFAULT 0,
    PPO BIT NOT NULL DEFAULT 0,
    User NVARCHAR(50) COLLATE NOCASE
);

CREATE VIEW OrderHeaderOpen AS
    SELECT ID, OrderNumber, OrderDate, EDDate, SupplierName, Inclusive, Cancelled, Closed, Completed, GRV, PPO, User
    FROM OrderHeader;

CREATE TABLE OrderLine (
    ID INTEGER PRIMARY KEY,
    OrderNumber NVARCHAR(20) COLLATE NOCASE,
    PartNumber NVARCHAR(50) COLLATE NOCASE,
    Quantity FLOAT NOT NULL DEFAULT 0,
    GRVQty FLOAT,
    Warehouse NVARCHAR(50) COLLATE NOCASE,
    IsAlias BIT NOT NULL DEFAULT 0,
    AliasItemcode NVARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [User] (
    UserID INTEGER PRIMARY KEY,
    Username NVARCHAR(50) COLLATE NOCASE NOT NULL,
    Password NVARCHAR(50) COLLATE NOCASE,
    Surname NVARCHAR(50) COLLATE NOCASE,
    Initial NVARCHAR(50) COLLATE NOCASE,
    Firstname NVARCHAR(50) COLLATE NOCASE,
    Title NVARCHAR(50) COLLATE NOCASE,
    Active BIT NOT NULL DEFAULT 0,
    Technician BIT NOT NULL DEFAULT 0,
    UserMaintenance BIT NOT NULL DEFAULT 0,
    MaintenancePriceCategory BIT NOT NULL DEFAULT 0,
    MaintenanceProductType BIT NOT NULL DEFAULT 0,
    MaintenanceGeographicalLocation BIT NOT NULL DEFAULT 0,
    MaintenanceJobStatus BIT NOT NULL DEFAULT 0,
    MaintenanceInventoryGroup BIT NOT NULL DEFAULT 0,
    MaintenanceFaultCode BIT NOT NULL DEFAULT 0,
    JobCardsNewJobCard BIT NOT NULL DEFAULT 0,
    JobCardsAmendJobCard BIT NOT NULL DEFAULT 0,
    JobCardsAssignJobToTech BIT NOT NULL DEFAULT 0,
    JobCardsIssuePartsToJob BIT NOT NULL DEFAULT 0,
    JobCardsJobCardMaster BIT NOT NULL DEFAULT 0,
    JobCardsChangeBillingType BIT NOT NULL DEFAULT 0,
    JobCardsTechnicianOverride BIT NOT NULL DEFAULT 0,
    JobCardsInvoice BIT NOT NULL DEFAULT 0,
    JobCardsQuotation BIT NOT NULL DEFAULT 0,
    CustomerMaintenance BIT NOT NULL DEFAULT 0,
    CustomerStatus BIT NOT NULL DEFAULT 0,
    CustomerAccountInfo BIT NOT NULL DEFAULT 0,
    CustomerMaster BIT NOT NULL DEFAULT 0,
    InventoryMaintenance BIT NOT NULL DEFAULT 0,
    InventoryAmendCostPrice BIT NOT NULL DEFAULT 0,
    InventoryStockAdjustment BIT NOT NULL DEFAULT 0,
    InventoryChangeSellingPrice BIT NOT NULL DEFAULT 0,
    SupplierMaintenance BIT NOT NULL DEFAULT 0,
    SupplierStatus BIT NOT NULL DEFAULT 0,
    SupplierAccountInfo BIT NOT NULL DEFAULT 0,
    SupplierMaster BIT NOT NULL DEFAULT 0,
    PurchaseOrderNew BIT NOT NULL DEFAULT 0,
    PurchaseOrderAmend BIT NOT NULL DEFAULT 0,
    PurchaseOrderMaxValue INT,
    GRVNew BIT NOT NULL DEFAULT 0,
    GRVAmend BIT NOT NULL DEFAULT 0,
    InvoiceNew BIT NOT NULL DEFAULT 0,
    InvoiceAmend BIT NOT NULL DEFAULT 0,
    InvoiceDiscount BIT NOT NULL DEFAULT 0,
    InvoiceMax INT,
    InvoicePriceOverride BIT NOT NULL DEFAULT 0,
    CreditNote BIT NOT NULL DEFAULT 0,
    Payment BIT NOT NULL DEFAULT 0,
    PaymentCashUp BIT NOT NULL DEFAULT 0,
    Notes NTEXT COLLATE NOCASE,
    ProductMaintenance BIT NOT NULL DEFAULT 0,
    ChangeDatabaseLocation BIT NOT NULL DEFAULT 0,
    CompanyInformation BIT NOT NULL DEFAULT 0,
    PaymentOverride BIT NOT NULL DEFAULT 0,
    TechniciansCost FLOAT,
    AccountOverride BIT NOT NULL DEFAULT 0,
    DefaultWarehouse NVARCHAR(50) COLLATE NOCASE,
    MaintenanceWarehouse NVARCHAR(50) COLLATE NOCASE,
    MaintenanceLoanUnits NVARCHAR(50) COLLATE NOCASE,
    WarehouseTransfer NVARCHAR(50) COLLATE NOCASE,
    IBTIn BIT NOT NULL DEFAULT 0,
    IBTOut BIT NOT NULL DEFAULT 0,
    Salesman BIT NOT NULL DEFAULT 0,
    EMail NVARCHAR(255) COLLATE NOCASE,
    IsSupervisor BIT NOT NULL DEFAULT 0,
    SuperPassword NVARCHAR(50) COLLATE NOCASE,
    IsMaster BIT NOT NULL DEFAULT 0,
    FACAccess BIT,
    FACSuperVisor BIT,
    FACPassword NVARCHAR(50) COLLATE NOCASE,
    POSUser BIT NOT NULL DEFAULT 0,
    SystemConfig BIT NOT NULL DEFAULT 0,
    SystemMaintenance BIT NOT NULL DEFAULT 0,
    LegalyArmed BIT NOT NULL DEFAULT 0,
    Training BIT NOT NULL DEFAULT 0,
    Accounting BIT NOT NULL DEFAULT 0,
    JobCard BIT NOT NULL DEFAULT 0,
    Stocktake BIT NOT NULL DEFAULT 0,
    LabelPrinting BIT NOT NULL DEFAULT 0,
    CustomerLegal BIT NOT NULL DEFAULT 0,
    POSOnly BIT NOT NULL DEFAULT 0,
    CommissionPerc FLOAT,
    LastCommPaid DATETIME,
    ExternalSalesman BIT NOT NULL DEFAULT 0,
    CellNumber NVARCHAR(15) COLLATE NOCASE,
    EnableCommStruct BIT NOT NULL DEFAULT 0,
    SalesTarget1 FLOAT NOT NULL DEFAULT 0,
    SalesTarget2 FLOAT NOT NULL DEFAULT 0,
    SalesTarget3 FLOAT NOT NULL DEFAULT 0,
    CommissionPerc1 FLOAT NOT NULL DEFAULT 0,
    CommissionPerc2 FLOAT NOT NULL DEFAULT 0,
    CommissionPerc3 FLOAT NOT NULL DEFAULT 0,
    SuperVisor NVARCHAR(50) COLLATE NOCASE,
    CancelPurchaseOrder BIT NOT NULL DEFAULT 0
);

CREATE VIEW vUserRights AS SELECT * FROM [User];

CREATE TABLE JobCardOpen (
    ID INTEGER PRIMARY KEY,
    JobNumber NVARCHAR(20) COLLATE NOCASE,
    DateTime DATETIME,
    Status NVARCHAR(50) COLLATE NOCASE,
    CustomerName NVARCHAR(100) COLLATE NOCASE,
    CreateUser NVARCHAR(50) COLLATE NOCASE,
    JobCardStatus NVARCHAR(100) COLLATE NOCASE,
    Location NVARCHAR(50) COLLATE NOCASE,
    Technician NVARCHAR(50) COLLATE NOCASE
);

CREATE TABLE ServiceDocketOpen (
    ServiceDocketNumber NVARCHAR(20) COLLATE NOCASE PRIMARY KEY,
    JobNumber NVARCHAR(20) COLLATE NOCASE,
    SupplierName NVARCHAR(100) COLLATE NOCASE,
    CustomerName NVARCHAR(100) COLLATE NOCASE,
    UserName NVARCHAR(50) COLLATE NOCASE,
    PurchaseDate NVARCHAR(50) COLLATE NOCASE,
    CourierDate DATETIME,
    ReturnedDate NVARCHAR(50) COLLATE NOCASE,
    Closed BIT NOT NULL DEFAULT 0
);

CREATE TABLE QuoteHeaderOpen (
    ID INTEGER PRIMARY KEY,
    QuoteNumber NVARCHAR(20) COLLATE NOCASE,
    QuoteDate DATETIME,
    User NVARCHAR(50) COLLATE NOCASE,
    CustomerName NVARCHAR(100) COLLATE NOCASE,
    SubTotal DECIMAL(18,2),
    Exclusive DECIMAL(18,2),
    VAT DECIMAL(18,2),
    Inclusive DECIMAL(18,2),
    Accepted BIT NOT NULL DEFAULT 0,
    TransactionClosed BIT NOT NULL DEFAULT 0,
    DNPrinted BIT NOT NULL DEFAULT 0
);

CREATE TABLE InvoiceHeaderOpen (
    ID INTEGER PRIMARY KEY,
    InvoiceNumber NVARCHAR(20) COLLATE NOCASE,
    InvoiceDate DATETIME NOT NULL,
    CustomerNumber NVARCHAR(20) COLLATE NOCASE,
    Salesman NVARCHAR(50) COLLATE NOCASE,
    IsWholesale BIT NOT NULL DEFAULT 0,
    Inclusive DECIMAL(18,2),
    Outstanding DECIMAL(18,2),
    Cancelled BIT NOT NULL DEFAULT 0,
    TransactionClosed BIT NOT NULL DEFAULT 0
);

CREATE TABLE InventoryBackOrderOpen (
    BackOrderNumber NVARCHAR(20) COLLATE NOCASE PRIMARY KEY,
    OrderUser NVARCHAR(50) COLLATE NOCASE,
    Completed BIT NOT NULL DEFAULT 0,
    Closed BIT NOT NULL DEFAULT 0,
    Cancelled BIT NOT NULL DEFAULT 0
);

CREATE TABLE ToDoTable (
    IdKey INTEGER PRIMARY KEY,
    LinkIdKey INT NOT NULL DEFAULT 0,
    SenderName NVARCHAR(50) COLLATE NOCASE,
    RecName NVARCHAR(50) COLLATE NOCASE,
    Closed BIT NOT NULL DEFAULT 0,
    CompleteFlag BIT NOT NULL DEFAULT 0
);

CREATE TABLE Parameters (
    ID INTEGER PRIMARY KEY,
    QuotationString NVARCHAR(100) COLLATE NOCASE
);
