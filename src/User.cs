/*
 * Holds one row of the dbo.vUserRights view as a LINQ to SQL entity. The attribute on each
 * property tells the mapper which column and database type it stands for. When rows are read, the
 * mapper fills the private fields directly. When code assigns a property, the setter first
 * compares the new value with the stored one. Only on a real change does it raise
 * PropertyChanging, store the value and raise PropertyChanged with the property's name. The first
 * notice lets the change tracker keep the old values before the first edit, and the second lets
 * bound controls refresh. UserID and Username together form the object's key.
 */
namespace IxveTia
{
    // Mapper Wrapper for vUserRights
    // Mapper Wrapper for [User]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vUserRights")]
    public class User : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance that names no property is passed with every PropertyChanging notice,
        /// so no object is created per edit. Listeners therefore learn only that something on this
        /// user is about to change, not which member. LINQ to SQL needs no more than the sender at
        /// that point, because on the first such notice it copies the object's current values as
        /// the originals.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Backing store for the identity column. Through the Storage setting, LINQ to SQL writes
        /// this field directly rather than the property. Loading a row, or copying back the new
        /// identity after an insert, therefore raises no change notices.
        /// </summary>
        private int _UserID;

        /// <summary>
        /// Second key member alongside _UserID. The mapping marks the column as never null, yet a
        /// newly constructed User holds null here until a name is assigned.
        /// </summary>
        private string _Username;

        private string _Password;

        private string _Surname;

        private string _Initial;

        private string _Firstname;

        private string _Title;

        /// <summary>
        /// Like every Bit NOT NULL flag below, this starts as false in a new object. A User built
        /// in code is therefore inactive and holds no right at all until each flag is set.
        /// </summary>
        private bool _Active;

        private bool _Technician;

        private bool _UserMaintenance;

        private bool _MaintenancePriceCategory;

        private bool _MaintenanceProductType;

        private bool _MaintenanceGeographicalLocation;

        private bool _MaintenanceJobStatus;

        private bool _MaintenanceInventoryGroup;

        private bool _MaintenanceFaultCode;

        private bool _JobCardsNewJobCard;

        private bool _JobCardsAmendJobCard;

        private bool _JobCardsAssignJobToTech;

        private bool _JobCardsIssuePartsToJob;

        private bool _JobCardsJobCardMaster;

        private bool _JobCardsChangeBillingType;

        private bool _JobCardsTechnicianOverride;

        private bool _JobCardsInvoice;

        private bool _JobCardsQuotation;

        private bool _CustomerMaintenance;

        private bool _CustomerStatus;

        private bool _CustomerAccountInfo;

        private bool _CustomerMaster;

        private bool _InventoryMaintenance;

        private bool _InventoryAmendCostPrice;

        private bool _InventoryStockAdjustment;

        private bool _InventoryChangeSellingPrice;

        private bool _SupplierMaintenance;

        private bool _SupplierStatus;

        private bool _SupplierAccountInfo;

        private bool _SupplierMaster;

        private bool _PurchaseOrderNew;

        private bool _PurchaseOrderAmend;

        /// <summary>
        /// Nullable, so a NULL column value stays apart from 0 instead of collapsing into it. The
        /// class attaches no meaning to either state and checks no order value against this number.
        /// </summary>
        private int? _PurchaseOrderMaxValue;

        private bool _GRVNew;

        private bool _GRVAmend;

        private bool _InvoiceNew;

        private bool _InvoiceAmend;

        private bool _InvoiceDiscount;

        /// <summary>
        /// Same nullable int shape as _PurchaseOrderMaxValue. Nothing in this class compares any
        /// invoice amount with it.
        /// </summary>
        private int? _InvoiceMax;

        private bool _InvoicePriceOverride;

        private bool _CreditNote;

        private bool _Payment;

        private bool _PaymentCashUp;

        /// <summary>
        /// Free text held as ntext. Unlike every other column, it is left out of the update
        /// conflict check declared on the Notes property.
        /// </summary>
        private string _Notes;

        private bool _ProductMaintenance;

        private bool _ChangeDatabaseLocation;

        private bool _CompanyInformation;

        private bool _PaymentOverride;

        /// <summary>
        /// Nullable double, so an unset cost reads as null rather than 0.0. A caller that needs a
        /// number must handle the null case itself.
        /// </summary>
        private double? _TechniciansCost;

        private bool _AccountOverride;

        /// <summary>
        /// The four warehouse fields hold plain text, not references to another mapped entity. No
        /// association is declared, so the class never checks that a named warehouse exists.
        /// </summary>
        private string _DefaultWarehouse;

        private string _MaintenanceWarehouse;

        private string _MaintenanceLoanUnits;

        private string _WarehouseTransfer;

        private bool _IBTIn;

        private bool _IBTOut;

        private bool _Salesman;

        private string _EMail;

        private bool _IsSupervisor;

        private string _SuperPassword;

        private bool _IsMaster;

        /// <summary>
        /// Unlike the Bit NOT NULL flags, this and _FACSuperVisor are nullable. Each therefore has
        /// three states: true, false, and null when the column holds no value.
        /// </summary>
        private bool? _FACAccess;

        private bool? _FACSuperVisor;

        private string _FACPassword;

        private bool _POSUser;

        private bool _SystemConfig;

        private bool _SystemMaintenance;

        private bool _LegalyArmed;

        private bool _Training;

        private bool _Accounting;

        private bool _JobCard;

        private bool _Stocktake;

        private bool _LabelPrinting;

        private bool _CustomerLegal;

        private bool _POSOnly;

        /// <summary>
        /// A single nullable rate kept apart from the three non-null tiered rates further down. The
        /// class does no arithmetic with any of them.
        /// </summary>
        private double? _CommissionPerc;

        /// <summary>
        /// Nullable date. Null means the column holds no value, and a new object starts with null.
        /// </summary>
        private System.Nullable<System.DateTime> _LastCommPaid;

        private bool _ExternalSalesman;

        /// <summary>
        /// Maps a fixed-width column, so values read back are padded. See the CellNumber setter for
        /// what that does to change detection.
        /// </summary>
        private string _CellNumber;

        /// <summary>
        /// _EnableCommStruct and the six target and rate fields after it are all non-null. A new
        /// object has the flag false and every target and rate at 0.0.
        /// </summary>
        private bool _EnableCommStruct;

        private double _SalesTarget1;

        private double _SalesTarget2;

        private double _SalesTarget3;

        private double _CommissionPerc1;

        private double _CommissionPerc2;

        private double _CommissionPerc3;

        /// <summary>
        /// Does nothing, so every field keeps its CLR default: 0 for UserID, false for each flag,
        /// null for strings and nullable members, and 0.0 for the non-null floats. LINQ to SQL also
        /// calls this parameterless constructor when it builds an object from a row, and then fills
        /// the fields from the columns.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the IDENTITY column produces the value on
        /// insert and LINQ to SQL copies it back into _UserID after SubmitChanges. Any number set
        /// before insert is not the one the row ends with. Because Username is also marked
        /// IsPrimaryKey, the object's identity is the pair (UserID, Username).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int UserID
        {
            get
            {
                // Getters here return the field with no lazy loading and no notice. Since the
                // class declares no associations, reading any property never reaches the database.
                return this._UserID;
            }
            set
            {
                // The guard keeps an assignment of the current value silent. Setting UserID to 7
                // when it already holds 7 raises neither event. Going from 7 to 8 raises
                // PropertyChanging, stores 8, then raises PropertyChanged with "UserID".
                if ((this._UserID != value))
                {
                    // PropertyChanging must come before the field is overwritten, because the
                    // change tracker snapshots the original values at this moment. Raising it
                    // after the store would record the new value as the original, and the edit
                    // would not be written on submit.
                    this.SendPropertyChanging();
                    // The field is written as given, with no range check. 0, negative numbers and
                    // int.MaxValue are all stored unchanged.
                    this._UserID = value;
                    // Raised after the store, so a handler that reads UserID sees the new value.
                    // The string must match the property name exactly, because bindings compare it
                    // with the member they display. Renaming the property without changing this
                    // string leaves bound controls stale.
                    this.SendPropertyChanged("UserID");
                }
            }
        }

        /// <summary>
        /// Second key member. LINQ to SQL refuses to submit a change to a key member of an object
        /// it is tracking. Renaming an existing user through this setter therefore fails at
        /// SubmitChanges, even though the setter itself accepts the value and raises both notices.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                // String != compares contents exactly and case-sensitively. "abc" to "ABC" counts
                // as a change, and so does null to an empty string. Only an identical character
                // sequence, or null to null, is ignored.
                if ((this._Username != value))
                {
                    this.SendPropertyChanging();
                    this._Username = value;
                    this.SendPropertyChanged("Username");
                }
            }
        }

        /// <summary>
        /// Nullable nvarchar(50) column, so null is a legal stored value. The 50-character length
        /// is declared for the mapping only, and the setter does not check it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50)")]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                if ((this._Password != value))
                {
                    this.SendPropertyChanging();
                    this._Password = value;
                    this.SendPropertyChanged("Password");
                }
            }
        }

        /// <summary>
        /// Surname, Initial, Firstname and Title are stored as separate columns. The class builds
        /// no combined name from them, so each must be set on its own and each raises its own pair
        /// of notices.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="NVarChar(50)")]
        public string Surname
        {
            get
            {
                return this._Surname;
            }
            set
            {
                if ((this._Surname != value))
                {
                    this.SendPropertyChanging();
                    this._Surname = value;
                    this.SendPropertyChanged("Surname");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Initial", DbType="NVarChar(50)")]
        public string Initial
        {
            get
            {
                return this._Initial;
            }
            set
            {
                // An empty string assigned over null raises both notices, and so does null
                // assigned over an empty string. A form that writes "" for a blank box therefore
                // marks Initial as changed on a row loaded with NULL.
                if ((this._Initial != value))
                {
                    this.SendPropertyChanging();
                    this._Initial = value;
                    this.SendPropertyChanged("Initial");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Firstname", DbType="NVarChar(50)")]
        public string Firstname
        {
            get
            {
                return this._Firstname;
            }
            set
            {
                if ((this._Firstname != value))
                {
                    this.SendPropertyChanging();
                    this._Firstname = value;
                    this.SendPropertyChanged("Firstname");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(50)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Only a stored flag. This class refuses nothing when Active is false and does not clear
        /// any other right along with it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
        public bool Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                // For a bool, the guard reduces to a flip test. False to true or true to false
                // raises both notices, while writing back the same value is silent, so bound
                // controls do not refresh for writes that change nothing.
                if ((this._Active != value))
                {
                    this.SendPropertyChanging();
                    this._Active = value;
                    this.SendPropertyChanged("Active");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool. If the view ever returns NULL in this column,
        /// LINQ to SQL cannot assign it while building the object and throws during materialisation
        /// instead of defaulting to false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Technician", DbType="Bit NOT NULL")]
        public bool Technician
        {
            get
            {
                return this._Technician;
            }
            set
            {
                if ((this._Technician != value))
                {
                    this.SendPropertyChanging();
                    this._Technician = value;
                    this.SendPropertyChanged("Technician");
                }
            }
        }

        /// <summary>
        /// The flags from here down to MaintenanceFaultCode each map one Bit column of the same
        /// name. Each setter announces only its own name, so a listener watching UserMaintenance is
        /// not told when MaintenancePriceCategory changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserMaintenance", DbType="Bit NOT NULL")]
        public bool UserMaintenance
        {
            get
            {
                return this._UserMaintenance;
            }
            set
            {
                if ((this._UserMaintenance != value))
                {
                    this.SendPropertyChanging();
                    this._UserMaintenance = value;
                    this.SendPropertyChanged("UserMaintenance");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenancePriceCategory", DbType="Bit NOT NULL")]
        public bool MaintenancePriceCategory
        {
            get
            {
                return this._MaintenancePriceCategory;
            }
            set
            {
                if ((this._MaintenancePriceCategory != value))
                {
                    this.SendPropertyChanging();
                    this._MaintenancePriceCategory = value;
                    this.SendPropertyChanged("MaintenancePriceCategory");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceProductType", DbType="Bit NOT NULL")]
        public bool MaintenanceProductType
        {
            get
            {
                return this._MaintenanceProductType;
            }
            set
            {
                if ((this._MaintenanceProductType != value))
                {
                    this.SendPropertyChanging();
                    this._MaintenanceProductType = value;
                    this.SendPropertyChanged("MaintenanceProductType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceGeographicalLocation", DbType="Bit NOT NULL")]
        public bool MaintenanceGeographicalLocation
        {
            get
            {
                return this._MaintenanceGeographicalLocation;
            }
            set
            {
                if ((this._MaintenanceGeographicalLocation != value))
                {
                    this.SendPropertyChanging();
                    this._MaintenanceGeographicalLocation = value;
                    this.SendPropertyChanged("MaintenanceGeographicalLocation");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceJobStatus", DbType="Bit NOT NULL")]
        public bool MaintenanceJobStatus
        {
            get
            {
                return this._MaintenanceJobStatus;
            }
            set
            {
                if ((this._MaintenanceJobStatus != value))
                {
                    this.SendPropertyChanging();
                    this._MaintenanceJobStatus = value;
                    this.SendPropertyChanged("MaintenanceJobStatus");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceInventoryGroup", DbType="Bit NOT NULL")]
        public bool MaintenanceInventoryGroup
        {
            get
            {
                return this._MaintenanceInventoryGroup;
            }
            set
            {
                if ((this._MaintenanceInventoryGroup != value))
                {
                    this.SendPropertyChanging();
                    this._MaintenanceInventoryGroup = value;
                    this.SendPropertyChanged("MaintenanceInventoryGroup");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceFaultCode", DbType="Bit NOT NULL")]
        public bool MaintenanceFaultCode
        {
            get
            {
                return this._MaintenanceFaultCode;
            }
            set
            {
                if ((this._MaintenanceFaultCode != value))
                {
                    this.SendPropertyChanging();
                    this._MaintenanceFaultCode = value;
                    this.SendPropertyChanged("MaintenanceFaultCode");
                }
            }
        }

        /// <summary>
        /// JobCardsNewJobCard through JobCardsQuotation are nine independent columns. Setting one
        /// never changes or announces another, so granting a whole group means nine assignments and
        /// up to nine notice pairs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCardsNewJobCard", DbType="Bit NOT NULL")]
        public bool JobCardsNewJobCard
        {
            get
            {
                return this._JobCardsNewJobCard;
            }
            set
            {
                if ((this._JobCardsNewJobCard != value))
                {
                    this.SendPropertyChanging();
                    this._JobCardsNewJobCard = value;
                    this.SendPropertyChanged("JobCardsNewJobCard");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCardsAmendJobCard", DbType="Bit NOT NULL")]
        public bool JobCardsAmendJobCard
        {
            get
            {
                return this._JobCardsAmendJobCard;
            }
            set
            {
                if ((this._JobCardsAmendJobCard != value))
                {
                    this.SendPropertyChanging();
                    this._JobCardsAmendJobCard = value;
                    this.SendPropertyChanged("JobCardsAmendJobCard");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCardsAssignJobToTech", DbType="Bit NOT NULL")]
        public bool JobCardsAssignJobToTech
        {
            get
            {
                return this._JobCardsAssignJobToTech;
            }
            set
            {
                if ((this._JobCardsAssignJobToTech != value))
                {
                    this.SendPropertyChanging();
                    this._JobCardsAssignJobToTech = value;
                    this.SendPropertyChanged("JobCardsAssignJobToTech");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCardsIssuePartsToJob", DbType="Bit NOT NULL")]
        public bool JobCardsIssuePartsToJob
        {
            get
            {
                return this._JobCardsIssuePartsToJob;
            }
            set
            {
                if ((this._JobCardsIssuePartsToJob != value))
                {
                    this.SendPropertyChanging();
                    this._JobCardsIssuePartsToJob = value;
                    this.SendPropertyChanged("JobCardsIssuePartsToJob");
                }
            }
        }

        /// <summary>
        /// Stored beside the other JobCards flags with no link to them. Setting it true neither
        /// sets nor announces any of the other eight.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCardsJobCardMaster", DbType="Bit NOT NULL")]
        public bool JobCardsJobCardMaster
        {
            get
            {
                return this._JobCardsJobCardMaster;
            }
            set
            {
                if ((this._JobCardsJobCardMaster != value))
                {
                    this.SendPropertyChanging();
                    this._JobCardsJobCardMaster = value;
                    this.SendPropertyChanged("JobCardsJobCardMaster");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCardsChangeBillingType", DbType="Bit NOT NULL")]
        public bool JobCardsChangeBillingType
        {
            get
            {
                return this._JobCardsChangeBillingType;
            }
            set
            {
                if ((this._JobCardsChangeBillingType != value))
                {
                    this.SendPropertyChanging();
                    this._JobCardsChangeBillingType = value;
                    this.SendPropertyChanged("JobCardsChangeBillingType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCardsTechnicianOverride", DbType="Bit NOT NULL")]
        public bool JobCardsTechnicianOverride
        {
            get
            {
                return this._JobCardsTechnicianOverride;
            }
            set
            {
                if ((this._JobCardsTechnicianOverride != value))
                {
                    this.SendPropertyChanging();
                    this._JobCardsTechnicianOverride = value;
                    this.SendPropertyChanged("JobCardsTechnicianOverride");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCardsInvoice", DbType="Bit NOT NULL")]
        public bool JobCardsInvoice
        {
            get
            {
                return this._JobCardsInvoice;
            }
            set
            {
                if ((this._JobCardsInvoice != value))
                {
                    this.SendPropertyChanging();
                    this._JobCardsInvoice = value;
                    this.SendPropertyChanged("JobCardsInvoice");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCardsQuotation", DbType="Bit NOT NULL")]
        public bool JobCardsQuotation
        {
            get
            {
                return this._JobCardsQuotation;
            }
            set
            {
                if ((this._JobCardsQuotation != value))
                {
                    this.SendPropertyChanging();
                    this._JobCardsQuotation = value;
                    this.SendPropertyChanged("JobCardsQuotation");
                }
            }
        }

        /// <summary>
        /// CustomerMaintenance, CustomerStatus, CustomerAccountInfo and CustomerMaster are four
        /// independent columns. A form that edits all four may raise four PropertyChanging notices.
        /// LINQ to SQL snapshots on the first, so the originals it keeps are the values from before
        /// the first of those edits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerMaintenance", DbType="Bit NOT NULL")]
        public bool CustomerMaintenance
        {
            get
            {
                return this._CustomerMaintenance;
            }
            set
            {
                if ((this._CustomerMaintenance != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerMaintenance = value;
                    this.SendPropertyChanged("CustomerMaintenance");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerStatus", DbType="Bit NOT NULL")]
        public bool CustomerStatus
        {
            get
            {
                return this._CustomerStatus;
            }
            set
            {
                if ((this._CustomerStatus != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerStatus = value;
                    this.SendPropertyChanged("CustomerStatus");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerAccountInfo", DbType="Bit NOT NULL")]
        public bool CustomerAccountInfo
        {
            get
            {
                return this._CustomerAccountInfo;
            }
            set
            {
                if ((this._CustomerAccountInfo != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerAccountInfo = value;
                    this.SendPropertyChanged("CustomerAccountInfo");
                }
            }
        }

        /// <summary>
        /// No member is marked IsVersion and this column keeps the default UpdateCheck. LINQ to SQL
        /// therefore puts its original value in the WHERE clause of each UPDATE. If another session
        /// changed it after this row was read, no row matches and SubmitChanges reports a change
        /// conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerMaster", DbType="Bit NOT NULL")]
        public bool CustomerMaster
        {
            get
            {
                return this._CustomerMaster;
            }
            set
            {
                if ((this._CustomerMaster != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerMaster = value;
                    this.SendPropertyChanged("CustomerMaster");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryMaintenance", DbType="Bit NOT NULL")]
        public bool InventoryMaintenance
        {
            get
            {
                return this._InventoryMaintenance;
            }
            set
            {
                if ((this._InventoryMaintenance != value))
                {
                    this.SendPropertyChanging();
                    this._InventoryMaintenance = value;
                    this.SendPropertyChanged("InventoryMaintenance");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryAmendCostPrice", DbType="Bit NOT NULL")]
        public bool InventoryAmendCostPrice
        {
            get
            {
                return this._InventoryAmendCostPrice;
            }
            set
            {
                if ((this._InventoryAmendCostPrice != value))
                {
                    this.SendPropertyChanging();
                    this._InventoryAmendCostPrice = value;
                    this.SendPropertyChanged("InventoryAmendCostPrice");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryStockAdjustment", DbType="Bit NOT NULL")]
        public bool InventoryStockAdjustment
        {
            get
            {
                return this._InventoryStockAdjustment;
            }
            set
            {
                // Trace: loading a row fills _InventoryStockAdjustment through the Storage field
                // with no events. A later edit from false to true is then the first notice, and
                // SubmitChanges writes true for this column. Members never assigned stay out of
                // the SET list of that UPDATE.
                if ((this._InventoryStockAdjustment != value))
                {
                    this.SendPropertyChanging();
                    this._InventoryStockAdjustment = value;
                    this.SendPropertyChanged("InventoryStockAdjustment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryChangeSellingPrice", DbType="Bit NOT NULL")]
        public bool InventoryChangeSellingPrice
        {
            get
            {
                return this._InventoryChangeSellingPrice;
            }
            set
            {
                if ((this._InventoryChangeSellingPrice != value))
                {
                    this.SendPropertyChanging();
                    this._InventoryChangeSellingPrice = value;
                    this.SendPropertyChanged("InventoryChangeSellingPrice");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierMaintenance", DbType="Bit NOT NULL")]
        public bool SupplierMaintenance
        {
            get
            {
                return this._SupplierMaintenance;
            }
            set
            {
                if ((this._SupplierMaintenance != value))
                {
                    this.SendPropertyChanging();
                    this._SupplierMaintenance = value;
                    this.SendPropertyChanged("SupplierMaintenance");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierStatus", DbType="Bit NOT NULL")]
        public bool SupplierStatus
        {
            get
            {
                return this._SupplierStatus;
            }
            set
            {
                if ((this._SupplierStatus != value))
                {
                    this.SendPropertyChanging();
                    this._SupplierStatus = value;
                    this.SendPropertyChanged("SupplierStatus");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierAccountInfo", DbType="Bit NOT NULL")]
        public bool SupplierAccountInfo
        {
            get
            {
                return this._SupplierAccountInfo;
            }
            set
            {
                if ((this._SupplierAccountInfo != value))
                {
                    this.SendPropertyChanging();
                    this._SupplierAccountInfo = value;
                    this.SendPropertyChanged("SupplierAccountInfo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierMaster", DbType="Bit NOT NULL")]
        public bool SupplierMaster
        {
            get
            {
                return this._SupplierMaster;
            }
            set
            {
                if ((this._SupplierMaster != value))
                {
                    this.SendPropertyChanging();
                    this._SupplierMaster = value;
                    this.SendPropertyChanged("SupplierMaster");
                }
            }
        }

        /// <summary>
        /// PurchaseOrderNew and PurchaseOrderAmend are plain flags. PurchaseOrderMaxValue, below,
        /// is stored next to them but neither setter reads it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderNew", DbType="Bit NOT NULL")]
        public bool PurchaseOrderNew
        {
            get
            {
                return this._PurchaseOrderNew;
            }
            set
            {
                if ((this._PurchaseOrderNew != value))
                {
                    this.SendPropertyChanging();
                    this._PurchaseOrderNew = value;
                    this.SendPropertyChanged("PurchaseOrderNew");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderAmend", DbType="Bit NOT NULL")]
        public bool PurchaseOrderAmend
        {
            get
            {
                return this._PurchaseOrderAmend;
            }
            set
            {
                if ((this._PurchaseOrderAmend != value))
                {
                    this.SendPropertyChanging();
                    this._PurchaseOrderAmend = value;
                    this.SendPropertyChanged("PurchaseOrderAmend");
                }
            }
        }

        /// <summary>
        /// Int without NOT NULL, so the member must be int?. Declaring it as plain int would make a
        /// NULL in the view fail to load.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderMaxValue", DbType="Int")]
        public int? PurchaseOrderMaxValue
        {
            get
            {
                return this._PurchaseOrderMaxValue;
            }
            set
            {
                // != on int? is lifted. Null to null is equal and silent, while null to 0 or 0 to
                // null counts as a change. For example, 5000 to null raises PropertyChanging,
                // stores null, then raises PropertyChanged("PurchaseOrderMaxValue").
                if ((this._PurchaseOrderMaxValue != value))
                {
                    this.SendPropertyChanging();
                    this._PurchaseOrderMaxValue = value;
                    this.SendPropertyChanged("PurchaseOrderMaxValue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRVNew", DbType="Bit NOT NULL")]
        public bool GRVNew
        {
            get
            {
                return this._GRVNew;
            }
            set
            {
                if ((this._GRVNew != value))
                {
                    this.SendPropertyChanging();
                    this._GRVNew = value;
                    this.SendPropertyChanged("GRVNew");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRVAmend", DbType="Bit NOT NULL")]
        public bool GRVAmend
        {
            get
            {
                return this._GRVAmend;
            }
            set
            {
                if ((this._GRVAmend != value))
                {
                    this.SendPropertyChanging();
                    this._GRVAmend = value;
                    this.SendPropertyChanged("GRVAmend");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNew", DbType="Bit NOT NULL")]
        public bool InvoiceNew
        {
            get
            {
                return this._InvoiceNew;
            }
            set
            {
                if ((this._InvoiceNew != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNew = value;
                    this.SendPropertyChanged("InvoiceNew");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAmend", DbType="Bit NOT NULL")]
        public bool InvoiceAmend
        {
            get
            {
                return this._InvoiceAmend;
            }
            set
            {
                if ((this._InvoiceAmend != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceAmend = value;
                    this.SendPropertyChanged("InvoiceAmend");
                }
            }
        }

        /// <summary>
        /// A yes or no right only. Unlike InvoiceMax, no amount or percentage is stored with it in
        /// this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDiscount", DbType="Bit NOT NULL")]
        public bool InvoiceDiscount
        {
            get
            {
                return this._InvoiceDiscount;
            }
            set
            {
                if ((this._InvoiceDiscount != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDiscount = value;
                    this.SendPropertyChanged("InvoiceDiscount");
                }
            }
        }

        /// <summary>
        /// Whole numbers only. A caller holding an amount such as 2500.75 must convert it to int
        /// before assigning, and the fraction is then lost.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceMax", DbType="Int")]
        public int? InvoiceMax
        {
            get
            {
                return this._InvoiceMax;
            }
            set
            {
                if ((this._InvoiceMax != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceMax = value;
                    this.SendPropertyChanged("InvoiceMax");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoicePriceOverride", DbType="Bit NOT NULL")]
        public bool InvoicePriceOverride
        {
            get
            {
                return this._InvoicePriceOverride;
            }
            set
            {
                if ((this._InvoicePriceOverride != value))
                {
                    this.SendPropertyChanging();
                    this._InvoicePriceOverride = value;
                    this.SendPropertyChanged("InvoicePriceOverride");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditNote", DbType="Bit NOT NULL")]
        public bool CreditNote
        {
            get
            {
                return this._CreditNote;
            }
            set
            {
                if ((this._CreditNote != value))
                {
                    this.SendPropertyChanging();
                    this._CreditNote = value;
                    this.SendPropertyChanged("CreditNote");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payment", DbType="Bit NOT NULL")]
        public bool Payment
        {
            get
            {
                return this._Payment;
            }
            set
            {
                if ((this._Payment != value))
                {
                    this.SendPropertyChanging();
                    this._Payment = value;
                    this.SendPropertyChanged("Payment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentCashUp", DbType="Bit NOT NULL")]
        public bool PaymentCashUp
        {
            get
            {
                return this._PaymentCashUp;
            }
            set
            {
                if ((this._PaymentCashUp != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentCashUp = value;
                    this.SendPropertyChanged("PaymentCashUp");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never takes this ntext column out of the original-value comparison in the
        /// UPDATE WHERE clause, because SQL Server cannot compare ntext with =. A concurrent edit
        /// that touches only Notes is therefore not reported as a conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NText", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                // The != test walks the full text up to the first difference, so a long note is
                // compared character by character on every assignment that keeps its opening
                // unchanged.
                if ((this._Notes != value))
                {
                    this.SendPropertyChanging();
                    this._Notes = value;
                    this.SendPropertyChanged("Notes");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductMaintenance", DbType="Bit NOT NULL")]
        public bool ProductMaintenance
        {
            get
            {
                return this._ProductMaintenance;
            }
            set
            {
                if ((this._ProductMaintenance != value))
                {
                    this.SendPropertyChanging();
                    this._ProductMaintenance = value;
                    this.SendPropertyChanged("ProductMaintenance");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDatabaseLocation", DbType="Bit NOT NULL")]
        public bool ChangeDatabaseLocation
        {
            get
            {
                return this._ChangeDatabaseLocation;
            }
            set
            {
                if ((this._ChangeDatabaseLocation != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeDatabaseLocation = value;
                    this.SendPropertyChanged("ChangeDatabaseLocation");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyInformation", DbType="Bit NOT NULL")]
        public bool CompanyInformation
        {
            get
            {
                return this._CompanyInformation;
            }
            set
            {
                if ((this._CompanyInformation != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyInformation = value;
                    this.SendPropertyChanged("CompanyInformation");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOverride", DbType="Bit NOT NULL")]
        public bool PaymentOverride
        {
            get
            {
                return this._PaymentOverride;
            }
            set
            {
                if ((this._PaymentOverride != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentOverride = value;
                    this.SendPropertyChanged("PaymentOverride");
                }
            }
        }

        /// <summary>
        /// Float maps to a 64-bit double, stored in binary. A cost computed as 0.1 + 0.2 is held as
        /// 0.30000000000000004, which differs from an assigned 0.3, so the setter treats that pair
        /// as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechniciansCost", DbType="Float")]
        public double? TechniciansCost
        {
            get
            {
                return this._TechniciansCost;
            }
            set
            {
                // != on double? is lifted, so two nulls are equal. NaN never equals itself,
                // however, so assigning double.NaN again raises both notices every time.
                if ((this._TechniciansCost != value))
                {
                    this.SendPropertyChanging();
                    this._TechniciansCost = value;
                    this.SendPropertyChanged("TechniciansCost");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountOverride", DbType="Bit NOT NULL")]
        public bool AccountOverride
        {
            get
            {
                return this._AccountOverride;
            }
            set
            {
                if ((this._AccountOverride != value))
                {
                    this.SendPropertyChanging();
                    this._AccountOverride = value;
                    this.SendPropertyChanged("AccountOverride");
                }
            }
        }

        /// <summary>
        /// Held as typed. "Main" and "main " are different values to this setter, and the mapping
        /// does no trimming or case folding.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultWarehouse", DbType="NVarChar(50)")]
        public string DefaultWarehouse
        {
            get
            {
                return this._DefaultWarehouse;
            }
            set
            {
                if ((this._DefaultWarehouse != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultWarehouse = value;
                    this.SendPropertyChanged("DefaultWarehouse");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceWarehouse", DbType="NVarChar(50)")]
        public string MaintenanceWarehouse
        {
            get
            {
                return this._MaintenanceWarehouse;
            }
            set
            {
                if ((this._MaintenanceWarehouse != value))
                {
                    this.SendPropertyChanging();
                    this._MaintenanceWarehouse = value;
                    this.SendPropertyChanged("MaintenanceWarehouse");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceLoanUnits", DbType="NVarChar(50)")]
        public string MaintenanceLoanUnits
        {
            get
            {
                return this._MaintenanceLoanUnits;
            }
            set
            {
                if ((this._MaintenanceLoanUnits != value))
                {
                    this.SendPropertyChanging();
                    this._MaintenanceLoanUnits = value;
                    this.SendPropertyChanged("MaintenanceLoanUnits");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarehouseTransfer", DbType="NVarChar(50)")]
        public string WarehouseTransfer
        {
            get
            {
                return this._WarehouseTransfer;
            }
            set
            {
                if ((this._WarehouseTransfer != value))
                {
                    this.SendPropertyChanging();
                    this._WarehouseTransfer = value;
                    this.SendPropertyChanged("WarehouseTransfer");
                }
            }
        }

        /// <summary>
        /// IBTIn and IBTOut are separate columns, so any of the four combinations can be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBTIn", DbType="Bit NOT NULL")]
        public bool IBTIn
        {
            get
            {
                return this._IBTIn;
            }
            set
            {
                if ((this._IBTIn != value))
                {
                    this.SendPropertyChanging();
                    this._IBTIn = value;
                    this.SendPropertyChanged("IBTIn");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBTOut", DbType="Bit NOT NULL")]
        public bool IBTOut
        {
            get
            {
                return this._IBTOut;
            }
            set
            {
                if ((this._IBTOut != value))
                {
                    this.SendPropertyChanging();
                    this._IBTOut = value;
                    this.SendPropertyChanged("IBTOut");
                }
            }
        }

        /// <summary>
        /// Salesman and ExternalSalesman are independent flags. The class allows both, either or
        /// neither to be true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salesman", DbType="Bit NOT NULL")]
        public bool Salesman
        {
            get
            {
                return this._Salesman;
            }
            set
            {
                if ((this._Salesman != value))
                {
                    this.SendPropertyChanging();
                    this._Salesman = value;
                    this.SendPropertyChanged("Salesman");
                }
            }
        }

        /// <summary>
        /// Wider than the other text columns at 255 characters. The setter checks neither length
        /// nor format, so any string, including an empty one, is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMail", DbType="NVarChar(255)")]
        public string EMail
        {
            get
            {
                return this._EMail;
            }
            set
            {
                if ((this._EMail != value))
                {
                    this.SendPropertyChanging();
                    this._EMail = value;
                    this.SendPropertyChanged("EMail");
                }
            }
        }

        /// <summary>
        /// IsSupervisor and SuperPassword are separate columns with no rule between them. Either
        /// can be set without the other, and each raises its own notices.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSupervisor", DbType="Bit NOT NULL")]
        public bool IsSupervisor
        {
            get
            {
                return this._IsSupervisor;
            }
            set
            {
                if ((this._IsSupervisor != value))
                {
                    this.SendPropertyChanging();
                    this._IsSupervisor = value;
                    this.SendPropertyChanged("IsSupervisor");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuperPassword", DbType="NVarChar(50)")]
        public string SuperPassword
        {
            get
            {
                return this._SuperPassword;
            }
            set
            {
                if ((this._SuperPassword != value))
                {
                    this.SendPropertyChanging();
                    this._SuperPassword = value;
                    this.SendPropertyChanged("SuperPassword");
                }
            }
        }

        /// <summary>
        /// Stored on its own. Setting IsMaster true turns on none of the other rights in this
        /// object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMaster", DbType="Bit NOT NULL")]
        public bool IsMaster
        {
            get
            {
                return this._IsMaster;
            }
            set
            {
                if ((this._IsMaster != value))
                {
                    this.SendPropertyChanging();
                    this._IsMaster = value;
                    this.SendPropertyChanged("IsMaster");
                }
            }
        }

        /// <summary>
        /// A nullable Bit column, hence bool?. Code reading it must decide what null means, for
        /// example through GetValueOrDefault(), which yields false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACAccess", DbType="Bit")]
        public bool? FACAccess
        {
            get
            {
                return this._FACAccess;
            }
            set
            {
                // Null to false counts as a change under lifted !=. Replacing an unset value with
                // an explicit false raises both notices, even though a GetValueOrDefault() reader
                // sees false before and after.
                if ((this._FACAccess != value))
                {
                    this.SendPropertyChanging();
                    this._FACAccess = value;
                    this.SendPropertyChanged("FACAccess");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACSuperVisor", DbType="Bit")]
        public bool? FACSuperVisor
        {
            get
            {
                return this._FACSuperVisor;
            }
            set
            {
                if ((this._FACSuperVisor != value))
                {
                    this.SendPropertyChanging();
                    this._FACSuperVisor = value;
                    this.SendPropertyChanged("FACSuperVisor");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACPassword", DbType="NVarChar(50)")]
        public string FACPassword
        {
            get
            {
                return this._FACPassword;
            }
            set
            {
                if ((this._FACPassword != value))
                {
                    this.SendPropertyChanging();
                    this._FACPassword = value;
                    this.SendPropertyChanged("FACPassword");
                }
            }
        }

        /// <summary>
        /// POSUser and POSOnly are independent columns. Nothing here ties one to the other, so any
        /// combination is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POSUser", DbType="Bit NOT NULL")]
        public bool POSUser
        {
            get
            {
                return this._POSUser;
            }
            set
            {
                if ((this._POSUser != value))
                {
                    this.SendPropertyChanging();
                    this._POSUser = value;
                    this.SendPropertyChanged("POSUser");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemConfig", DbType="Bit NOT NULL")]
        public bool SystemConfig
        {
            get
            {
                return this._SystemConfig;
            }
            set
            {
                if ((this._SystemConfig != value))
                {
                    this.SendPropertyChanging();
                    this._SystemConfig = value;
                    this.SendPropertyChanged("SystemConfig");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemMaintenance", DbType="Bit NOT NULL")]
        public bool SystemMaintenance
        {
            get
            {
                return this._SystemMaintenance;
            }
            set
            {
                if ((this._SystemMaintenance != value))
                {
                    this.SendPropertyChanging();
                    this._SystemMaintenance = value;
                    this.SendPropertyChanged("SystemMaintenance");
                }
            }
        }

        /// <summary>
        /// The ColumnAttribute gives no Name, so LINQ to SQL uses the member name as the column
        /// name. Renaming LegalyArmed would make it look for a different column in the view, and
        /// the PropertyChanged string would need the same new name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LegalyArmed", DbType="Bit NOT NULL")]
        public bool LegalyArmed
        {
            get
            {
                return this._LegalyArmed;
            }
            set
            {
                if ((this._LegalyArmed != value))
                {
                    this.SendPropertyChanging();
                    this._LegalyArmed = value;
                    this.SendPropertyChanged("LegalyArmed");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Training", DbType="Bit NOT NULL")]
        public bool Training
        {
            get
            {
                return this._Training;
            }
            set
            {
                if ((this._Training != value))
                {
                    this.SendPropertyChanging();
                    this._Training = value;
                    this.SendPropertyChanged("Training");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Accounting", DbType="Bit NOT NULL")]
        public bool Accounting
        {
            get
            {
                return this._Accounting;
            }
            set
            {
                if ((this._Accounting != value))
                {
                    this.SendPropertyChanging();
                    this._Accounting = value;
                    this.SendPropertyChanged("Accounting");
                }
            }
        }

        /// <summary>
        /// A column of its own, apart from the nine JobCards flags, and its name differs from them
        /// by one letter. Bindings and the PropertyChanged string must use this exact spelling.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCard", DbType="Bit NOT NULL")]
        public bool JobCard
        {
            get
            {
                return this._JobCard;
            }
            set
            {
                if ((this._JobCard != value))
                {
                    this.SendPropertyChanging();
                    this._JobCard = value;
                    this.SendPropertyChanged("JobCard");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stocktake", DbType="Bit NOT NULL")]
        public bool Stocktake
        {
            get
            {
                return this._Stocktake;
            }
            set
            {
                if ((this._Stocktake != value))
                {
                    this.SendPropertyChanging();
                    this._Stocktake = value;
                    this.SendPropertyChanged("Stocktake");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelPrinting", DbType="Bit NOT NULL")]
        public bool LabelPrinting
        {
            get
            {
                return this._LabelPrinting;
            }
            set
            {
                if ((this._LabelPrinting != value))
                {
                    this.SendPropertyChanging();
                    this._LabelPrinting = value;
                    this.SendPropertyChanged("LabelPrinting");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerLegal", DbType="Bit NOT NULL")]
        public bool CustomerLegal
        {
            get
            {
                return this._CustomerLegal;
            }
            set
            {
                if ((this._CustomerLegal != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerLegal = value;
                    this.SendPropertyChanged("CustomerLegal");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POSOnly", DbType="Bit NOT NULL")]
        public bool POSOnly
        {
            get
            {
                return this._POSOnly;
            }
            set
            {
                if ((this._POSOnly != value))
                {
                    this.SendPropertyChanging();
                    this._POSOnly = value;
                    this.SendPropertyChanged("POSOnly");
                }
            }
        }

        /// <summary>
        /// Nullable and separate from CommissionPerc1 to CommissionPerc3. Changing one of them
        /// never changes or announces the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionPerc", DbType="Float")]
        public double? CommissionPerc
        {
            get
            {
                return this._CommissionPerc;
            }
            set
            {
                if ((this._CommissionPerc != value))
                {
                    this.SendPropertyChanging();
                    this._CommissionPerc = value;
                    this.SendPropertyChanged("CommissionPerc");
                }
            }
        }

        /// <summary>
        /// DbType Date keeps only the calendar day, so a DateTime with a time of day loses that
        /// part once stored and read back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastCommPaid", DbType="Date")]
        public System.Nullable<System.DateTime> LastCommPaid
        {
            get
            {
                return this._LastCommPaid;
            }
            set
            {
                // != on DateTime? compares full tick values. Two instants on the same day at
                // different times count as a change here, even though the column would store the
                // same day for both.
                if ((this._LastCommPaid != value))
                {
                    this.SendPropertyChanging();
                    this._LastCommPaid = value;
                    this.SendPropertyChanged("LastCommPaid");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalSalesman", DbType="Bit NOT NULL")]
        public bool ExternalSalesman
        {
            get
            {
                return this._ExternalSalesman;
            }
            set
            {
                if ((this._ExternalSalesman != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalSalesman = value;
                    this.SendPropertyChanged("ExternalSalesman");
                }
            }
        }

        /// <summary>
        /// NChar(15) is fixed width, so SQL Server pads shorter values with spaces. "12345" comes
        /// back as "12345" followed by ten spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellNumber", DbType="NChar(15)")]
        public string CellNumber
        {
            get
            {
                return this._CellNumber;
            }
            set
            {
                // Because of that padding, assigning the unpadded "12345" to a value read back
                // with its ten spaces fails the equality test. It raises both notices and is
                // treated as an edit.
                if ((this._CellNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CellNumber = value;
                    this.SendPropertyChanged("CellNumber");
                }
            }
        }

        /// <summary>
        /// Only a stored switch. The target and rate properties below accept and announce values
        /// whether it is true or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableCommStruct", DbType="Bit NOT NULL")]
        public bool EnableCommStruct
        {
            get
            {
                return this._EnableCommStruct;
            }
            set
            {
                if ((this._EnableCommStruct != value))
                {
                    this.SendPropertyChanging();
                    this._EnableCommStruct = value;
                    this.SendPropertyChanged("EnableCommStruct");
                }
            }
        }

        /// <summary>
        /// Float NOT NULL maps to a plain double. The class places no order on the three targets,
        /// so SalesTarget2 set below SalesTarget1 is accepted as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTarget1", DbType="Float NOT NULL")]
        public double SalesTarget1
        {
            get
            {
                return this._SalesTarget1;
            }
            set
            {
                // Plain double comparison. 0.0 and -0.0 are equal, so switching between them is
                // silent, while NaN never equals itself and always raises both notices.
                if ((this._SalesTarget1 != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTarget1 = value;
                    this.SendPropertyChanged("SalesTarget1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTarget2", DbType="Float NOT NULL")]
        public double SalesTarget2
        {
            get
            {
                return this._SalesTarget2;
            }
            set
            {
                if ((this._SalesTarget2 != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTarget2 = value;
                    this.SendPropertyChanged("SalesTarget2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTarget3", DbType="Float NOT NULL")]
        public double SalesTarget3
        {
            get
            {
                return this._SalesTarget3;
            }
            set
            {
                if ((this._SalesTarget3 != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTarget3 = value;
                    this.SendPropertyChanged("SalesTarget3");
                }
            }
        }

        /// <summary>
        /// Each rate is paired with the target of the same number by name only. No code in this
        /// class links CommissionPerc1 to SalesTarget1 or checks that a rate lies in any range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionPerc1", DbType="Float NOT NULL")]
        public double CommissionPerc1
        {
            get
            {
                return this._CommissionPerc1;
            }
            set
            {
                if ((this._CommissionPerc1 != value))
                {
                    this.SendPropertyChanging();
                    this._CommissionPerc1 = value;
                    this.SendPropertyChanged("CommissionPerc1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionPerc2", DbType="Float NOT NULL")]
        public double CommissionPerc2
        {
            get
            {
                return this._CommissionPerc2;
            }
            set
            {
                if ((this._CommissionPerc2 != value))
                {
                    this.SendPropertyChanging();
                    this._CommissionPerc2 = value;
                    this.SendPropertyChanged("CommissionPerc2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionPerc3", DbType="Float NOT NULL")]
        public double CommissionPerc3
        {
            get
            {
                return this._CommissionPerc3;
            }
            set
            {
                // This is the last mapped property. A new column needs a field, a ColumnAttribute
                // whose Storage names that field, and a setter that keeps the changing, store,
                // changed order used throughout.
                if ((this._CommissionPerc3 != value))
                {
                    this.SendPropertyChanging();
                    this._CommissionPerc3 = value;
                    this.SendPropertyChanged("CommissionPerc3");
                }
            }
        }

        /// <summary>
        /// Field-like event that stays null until something subscribes. When this object is
        /// attached to a DataContext with change tracking on, LINQ to SQL subscribes to it to learn
        /// when to snapshot the original values.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised once per real change with the property's name. Windows Forms data binding listens
        /// through this interface to refresh the control showing that member.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual, so a derived type can add work before each change. An override
        /// that does not call this base method stops the change tracker from snapshotting, and the
        /// edits it misses are not written on submit.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscriber the event is null, and invoking it would throw
            // NullReferenceException. The test also makes a User that was never attached cost only
            // this check per assignment.
            if ((this.PropertyChanging != null))
            {
                // Always passes the shared empty-name arguments, whichever property is changing.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after each field store with the name of the property that changed. Like
        /// SendPropertyChanging, it is virtual and relies on the caller passing the exact property
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            // Same null test as SendPropertyChanging. Without any listener, a change still updates
            // the field but announces nothing.
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing notice, this builds new arguments on each call, because the
                // property name differs from one setter to the next.
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
