/*
 * Declares the entity classes of efclonesampleModel and registers three one-to-many relationships
 * with the Entity Framework: Employee to EmpAddress, Employee to EmpBaseSal, and EmpBaseSal to
 * EmpSalDetail. Each child has at most one parent, and all three are flagged as foreign-key
 * associations. Scalar setters send every write through ReportPropertyChanging and
 * ReportPropertyChanged so that a tracking context sees it. Navigation properties keep no fields;
 * they go through the entity's RelationshipManager by relationship and role name, and those names
 * must match these registrations exactly. Static Create methods return detached entities with only
 * the key set.
 */
[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("efclonesampleModel", "FK_EmpAddress_Employee", "Employee", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::CloningSample.Models.Employee), "EmpAddress", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::CloningSample.Models.EmpAddress), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("efclonesampleModel", "FK_EmpBaseSal_Employee", "Employee", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::CloningSample.Models.Employee), "EmpBaseSal", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::CloningSample.Models.EmpBaseSal), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("efclonesampleModel", "FK_EmpSalDetail_EmpBaseSal", "EmpBaseSal", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::CloningSample.Models.EmpBaseSal), "EmpSalDetail", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::CloningSample.Models.EmpSalDetail), true)]

namespace CloningSample.Models {
    
    /// <summary>
    /// Address row keyed by AID. IsReference=true makes the data contract serializer write each
    /// object once and refer back to it later, so the link between an employee and its addresses
    /// does not recurse without end.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="efclonesampleModel", Name="EmpAddress")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class EmpAddress : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Only the key is set; every other property stays null until assigned. The entity is
        /// untracked until it is added, for example with AddToEmpAddresses on the context.
        /// </summary>
        public static EmpAddress CreateEmpAddress(int aID) {
            EmpAddress empAddress = new EmpAddress();
            empAddress.AID = aID;
            return empAddress;
        }
    
        private int _AID;

        /// <summary>
        /// EntityKeyProperty=true together with IsNullable=false makes AID the required value that
        /// identifies the row within EmpAddresses.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AID {
            get {
                return _AID;
            }
            set {
                // The Entity Framework refuses key changes on an entity it is tracking. This guard
                // lets an assignment of the same value, such as 5 over 5, pass without reaching
                // the change tracker.
                if (_AID != value) {
                    // The change is reported before the field is written so the tracker can see
                    // the old value; the Changed call afterwards completes the edit and raises
                    // PropertyChanged.
                    ReportPropertyChanging("AID");
                    _AID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AID");
                }
            }
        }
    
        private string _AddressLN1;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLN1 {
            get {
                return _AddressLN1;
            }
            // Non-key setters have no equality guard, so assigning the current value still reports
            // a change to the tracker and raises the change events.
            set {
                ReportPropertyChanging("AddressLN1");
                // The true argument allows null, matching IsNullable=true. Every string property
                // in this file uses the same call.
                _AddressLN1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AddressLN1");
            }
        }
    
        private string _AddressLN2;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLN2 {
            get {
                return _AddressLN2;
            }
            set {
                ReportPropertyChanging("AddressLN2");
                _AddressLN2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AddressLN2");
            }
        }
    
        private string _City;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return _City;
            }
            set {
                ReportPropertyChanging("City");
                _City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
            }
        }
    
        private string _State;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return _State;
            }
            set {
                ReportPropertyChanging("State");
                _State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State");
            }
        }
    
        /// <summary>
        /// Three states: null when no value is stored, otherwise true or false.
        /// </summary>
        private global::System.Nullable<bool> _IsPrimary;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsPrimary {
            get {
                return _IsPrimary;
            }
            set {
                ReportPropertyChanging("IsPrimary");
                // For a nullable value, SetValidValue returns its argument, null included, so any
                // of the three states is stored.
                _IsPrimary = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsPrimary");
            }
        }
    
        /// <summary>
        /// Nullable, so an address can exist without an employee id, in line with the zero-or-one
        /// Employee end of FK_EmpAddress_Employee.
        /// </summary>
        private global::System.Nullable<int> _EMPID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> EMPID {
            get {
                return _EMPID;
            }
            set {
                ReportPropertyChanging("EMPID");
                _EMPID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPID");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("efclonesampleModel", "FK_EmpAddress_Employee", "Employee")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::CloningSample.Models.Employee Employee {
            // Reads through the EntityReference. On a tracked entity with lazy loading on, the
            // first read may query the database, and the result is null when no employee is
            // linked.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CloningSample.Models.Employee>("efclonesampleModel.FK_EmpAddress_Employee", "Employee").Value;
            }
            // Assigning an Employee also places this address in that employee's EmpAddresses
            // collection, and assigning null removes the link from both ends.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CloningSample.Models.Employee>("efclonesampleModel.FK_EmpAddress_Employee", "Employee").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::CloningSample.Models.Employee> EmployeeReference {
            // Returns the EntityReference itself, for callers that need Load, IsLoaded or the
            // EntityKey rather than the loaded Employee.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CloningSample.Models.Employee>("efclonesampleModel.FK_EmpAddress_Employee", "Employee");
            }
            set {
                // A null assignment is ignored. A non-null reference goes to
                // InitializeRelatedReference, which lets a serializer restore this DataMember.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::CloningSample.Models.Employee>("efclonesampleModel.FK_EmpAddress_Employee", "Employee", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Base salary row keyed by SalID. It is the child of at most one Employee and the parent of
    /// any number of EmpSalDetail rows.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="efclonesampleModel", Name="EmpBaseSal")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class EmpBaseSal : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Same pattern as CreateEmpAddress: only the key is set, and the entity is untracked until
        /// added, for example with AddToEmpBaseSals.
        /// </summary>
        public static EmpBaseSal CreateEmpBaseSal(int salID) {
            EmpBaseSal empBaseSal = new EmpBaseSal();
            empBaseSal.SalID = salID;
            return empBaseSal;
        }
    
        private int _SalID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SalID {
            get {
                return _SalID;
            }
            set {
                // Key guard as on AID: only a real change of SalID reaches the tracker.
                if (_SalID != value) {
                    ReportPropertyChanging("SalID");
                    _SalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SalID");
                }
            }
        }
    
        /// <summary>
        /// The property name keeps this exact casing, and the strings passed to
        /// ReportPropertyChanging and ReportPropertyChanged must equal it, or the tracker cannot
        /// match the change to the property.
        /// </summary>
        private global::System.Nullable<int> _EMpid;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> EMpid {
            get {
                return _EMpid;
            }
            set {
                ReportPropertyChanging("EMpid");
                _EMpid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMpid");
            }
        }
    
        /// <summary>
        /// Null means no amount is stored, which is not the same as 0.0.
        /// </summary>
        private global::System.Nullable<double> _TotalCTC;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> TotalCTC {
            get {
                return _TotalCTC;
            }
            set {
                ReportPropertyChanging("TotalCTC");
                _TotalCTC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalCTC");
            }
        }
    
        /// <summary>
        /// Same nullable double pattern as TotalCTC. This class only stores the value and derives
        /// nothing from it.
        /// </summary>
        private global::System.Nullable<double> _FLexiBenifit;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> FLexiBenifit {
            get {
                return _FLexiBenifit;
            }
            set {
                ReportPropertyChanging("FLexiBenifit");
                _FLexiBenifit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FLexiBenifit");
            }
        }
    
        /// <summary>
        /// Holds a full DateTime, not a bare year number, and is null when unset.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _FromYear;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FromYear {
            get {
                return _FromYear;
            }
            set {
                ReportPropertyChanging("FromYear");
                _FromYear = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FromYear");
            }
        }
    
        /// <summary>
        /// Stored independently of FromYear; no ordering between the two dates is checked here, and
        /// either may be null.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ToYear;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ToYear {
            get {
                return _ToYear;
            }
            set {
                ReportPropertyChanging("ToYear");
                _ToYear = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ToYear");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("efclonesampleModel", "FK_EmpSalDetail_EmpBaseSal", "EmpSalDetail")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::CloningSample.Models.EmpSalDetail> EmpSalDetails {
            // Returns the live EntityCollection for this salary. Adding a detail to it also sets
            // that detail's EmpBaseSal, because both ends share one relationship.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::CloningSample.Models.EmpSalDetail>("efclonesampleModel.FK_EmpSalDetail_EmpBaseSal", "EmpSalDetail");
            }
            set {
                // Only a non-null collection is used; InitializeRelatedCollection binds a
                // collection created apart from any entity to this salary's end, for example when
                // a serializer restores it.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::CloningSample.Models.EmpSalDetail>("efclonesampleModel.FK_EmpSalDetail_EmpBaseSal", "EmpSalDetail", value);
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("efclonesampleModel", "FK_EmpBaseSal_Employee", "Employee")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::CloningSample.Models.Employee Employee {
            // Same lookup as EmpAddress.Employee, but over FK_EmpBaseSal_Employee. Lazy loading
            // may query the database on the first read of a tracked entity.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CloningSample.Models.Employee>("efclonesampleModel.FK_EmpBaseSal_Employee", "Employee").Value;
            }
            // Setting it moves this salary into the new employee's EmpBaseSals, and setting null
            // detaches it from any employee.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CloningSample.Models.Employee>("efclonesampleModel.FK_EmpBaseSal_Employee", "Employee").Value = value;
            }
        }
        /// <summary>
        /// Exposes the reference object. As on EmpAddress.EmployeeReference, the setter ignores
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::CloningSample.Models.Employee> EmployeeReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CloningSample.Models.Employee>("efclonesampleModel.FK_EmpBaseSal_Employee", "Employee");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::CloningSample.Models.Employee>("efclonesampleModel.FK_EmpBaseSal_Employee", "Employee", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Root entity keyed by EMPID. It is the parent end of both FK_EmpAddress_Employee and
    /// FK_EmpBaseSal_Employee and has no reference property of its own.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="efclonesampleModel", Name="Employee")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Employee : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Only the key is set, so the new employee has no addresses or salaries until some are
        /// linked to it.
        /// </summary>
        public static Employee CreateEmployee(int eMPID) {
            Employee employee = new Employee();
            employee.EMPID = eMPID;
            return employee;
        }
    
        private int _EMPID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EMPID {
            get {
                return _EMPID;
            }
            set {
                // Same key guard as the other entities. EmpAddress.EMPID is a separate nullable
                // property on another class, not this key.
                if (_EMPID != value) {
                    ReportPropertyChanging("EMPID");
                    _EMPID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMPID");
                }
            }
        }
    
        /// <summary>
        /// FirstName, LastName, MailId and Sex accept null and any string; no length or format rule
        /// is applied in this class.
        /// </summary>
        private string _FirstName;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return _FirstName;
            }
            set {
                ReportPropertyChanging("FirstName");
                _FirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
    
        private string _LastName;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return _LastName;
            }
            set {
                ReportPropertyChanging("LastName");
                _LastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastName");
            }
        }
    
        private string _MailId;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailId {
            get {
                return _MailId;
            }
            set {
                ReportPropertyChanging("MailId");
                _MailId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MailId");
            }
        }
    
        /// <summary>
        /// Stored as a nullable double, so a fractional value such as 30.5 is kept as given and
        /// null means no value.
        /// </summary>
        private global::System.Nullable<double> _Age;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Age {
            get {
                return _Age;
            }
            set {
                ReportPropertyChanging("Age");
                _Age = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Age");
            }
        }
    
        private string _Sex;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Sex {
            get {
                return _Sex;
            }
            set {
                ReportPropertyChanging("Sex");
                _Sex = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sex");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("efclonesampleModel", "FK_EmpAddress_Employee", "EmpAddress")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::CloningSample.Models.EmpAddress> EmpAddresses {
            get {
                // With lazy loading on the context, enumerating this collection on a tracked
                // employee can load its addresses the first time. On a detached employee it holds
                // only what was added in memory.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::CloningSample.Models.EmpAddress>("efclonesampleModel.FK_EmpAddress_Employee", "EmpAddress");
            }
            set {
                // Null is ignored; a non-null collection created apart from any entity is bound to
                // this employee's end.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::CloningSample.Models.EmpAddress>("efclonesampleModel.FK_EmpAddress_Employee", "EmpAddress", value);
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("efclonesampleModel", "FK_EmpBaseSal_Employee", "EmpBaseSal")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::CloningSample.Models.EmpBaseSal> EmpBaseSals {
            get {
                // Each salary returned here points back to this employee through its Employee
                // property. Reaching that salary's EmpSalDetails is a further load per salary when
                // lazy loading is used.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::CloningSample.Models.EmpBaseSal>("efclonesampleModel.FK_EmpBaseSal_Employee", "EmpBaseSal");
            }
            set {
                // Null is ignored here as in the other collection setters of this file.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::CloningSample.Models.EmpBaseSal>("efclonesampleModel.FK_EmpBaseSal_Employee", "EmpBaseSal", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Salary detail row keyed by DSalID, the last link of the chain from Employee to EmpBaseSal to
    /// EmpSalDetail.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="efclonesampleModel", Name="EmpSalDetail")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class EmpSalDetail : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Only the key is set. The detail can be added with AddToEmpSalDetails, or by adding it to
        /// the EmpSalDetails collection of an EmpBaseSal that is tracked.
        /// </summary>
        public static EmpSalDetail CreateEmpSalDetail(int dSalID) {
            EmpSalDetail empSalDetail = new EmpSalDetail();
            empSalDetail.DSalID = dSalID;
            return empSalDetail;
        }
    
        private int _DSalID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DSalID {
            get {
                return _DSalID;
            }
            set {
                // Key guard as on the other entities: only a real change of DSalID reaches the
                // tracker.
                if (_DSalID != value) {
                    ReportPropertyChanging("DSalID");
                    _DSalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DSalID");
                }
            }
        }
    
        /// <summary>
        /// SalId here and SalID on EmpBaseSal are distinct properties of different classes, and
        /// each setter reports under its own exact name.
        /// </summary>
        private global::System.Nullable<int> _SalId;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SalId {
            get {
                return _SalId;
            }
            set {
                ReportPropertyChanging("SalId");
                _SalId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SalId");
            }
        }
    
        /// <summary>
        /// Basic, HRA and Bonus are stored independently. Nothing in this class sums them or
        /// relates them to EmpBaseSal.TotalCTC.
        /// </summary>
        private global::System.Nullable<double> _Basic;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Basic {
            get {
                return _Basic;
            }
            set {
                ReportPropertyChanging("Basic");
                _Basic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Basic");
            }
        }
    
        private global::System.Nullable<double> _HRA;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> HRA {
            get {
                return _HRA;
            }
            set {
                ReportPropertyChanging("HRA");
                _HRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HRA");
            }
        }
    
        private global::System.Nullable<double> _Bonus;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Bonus {
            get {
                return _Bonus;
            }
            set {
                ReportPropertyChanging("Bonus");
                _Bonus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Bonus");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("efclonesampleModel", "FK_EmpSalDetail_EmpBaseSal", "EmpBaseSal")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::CloningSample.Models.EmpBaseSal EmpBaseSal {
            get {
                // From a detail, detail.EmpBaseSal.Employee reaches the employee in two hops, and
                // each hop may trigger its own lazy load.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CloningSample.Models.EmpBaseSal>("efclonesampleModel.FK_EmpSalDetail_EmpBaseSal", "EmpBaseSal").Value;
            }
            // Reassigning moves this detail out of its old salary's EmpSalDetails and into the new
            // one's.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CloningSample.Models.EmpBaseSal>("efclonesampleModel.FK_EmpSalDetail_EmpBaseSal", "EmpBaseSal").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::CloningSample.Models.EmpBaseSal> EmpBaseSalReference {
            get {
                // The reference object for this end, used for Load or IsLoaded checks without
                // reading Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::CloningSample.Models.EmpBaseSal>("efclonesampleModel.FK_EmpSalDetail_EmpBaseSal", "EmpBaseSal");
            }
            set {
                // Null is ignored, matching the other reference setters in this file.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::CloningSample.Models.EmpBaseSal>("efclonesampleModel.FK_EmpSalDetail_EmpBaseSal", "EmpBaseSal", value);
                }
            }
        }
    }
}
