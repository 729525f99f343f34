/*
 * Entity Framework ObjectContext for the efclonesampleEntities container, giving access to its
 * four entity sets. Each set property creates its ObjectSet on first read and reuses it for the
 * life of the context. Each AddTo method queues a new entity for insert under its set name. All
 * three constructors turn on lazy loading, so navigation properties of tracked entities fetch
 * related rows when first read.
 */
namespace CloningSample.Models {
    
    public class efclonesampleEntities : System.Data.Objects.ObjectContext {
        /// <summary>
        /// Uses the connection string named efclonesampleEntities from the application
        /// configuration.
        /// </summary>
        public efclonesampleEntities()
            : base("name=efclonesampleEntities", "efclonesampleEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The second argument is the default container name, used to resolve unqualified set names
        /// such as "EmpAddresses".
        /// </summary>
        public efclonesampleEntities(string connectionString)
            : base(connectionString, "efclonesampleEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public efclonesampleEntities(System.Data.EntityClient.EntityConnection connection)
            : base(connection, "efclonesampleEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        private System.Data.Objects.ObjectSet<EmpAddress> _EmpAddresses;
    
        public System.Data.Objects.ObjectSet<EmpAddress> EmpAddresses {
            get {
                // Cached after the first call, so repeated reads return the same ObjectSet, which
                // is bound to this context.
                if ((_EmpAddresses == null)) {
                    _EmpAddresses = base.CreateObjectSet<EmpAddress>("EmpAddresses");
                }
                return _EmpAddresses;
            }
        }
    
        private System.Data.Objects.ObjectSet<EmpBaseSal> _EmpBaseSals;
    
        public System.Data.Objects.ObjectSet<EmpBaseSal> EmpBaseSals {
            get {
                if ((_EmpBaseSals == null)) {
                    _EmpBaseSals = base.CreateObjectSet<EmpBaseSal>("EmpBaseSals");
                }
                return _EmpBaseSals;
            }
        }
    
        private System.Data.Objects.ObjectSet<Employee> _Employees;
    
        public System.Data.Objects.ObjectSet<Employee> Employees {
            get {
                if ((_Employees == null)) {
                    _Employees = base.CreateObjectSet<Employee>("Employees");
                }
                return _Employees;
            }
        }
    
        private System.Data.Objects.ObjectSet<EmpSalDetail> _EmpSalDetails;
    
        public System.Data.Objects.ObjectSet<EmpSalDetail> EmpSalDetails {
            get {
                if ((_EmpSalDetails == null)) {
                    _EmpSalDetails = base.CreateObjectSet<EmpSalDetail>("EmpSalDetails");
                }
                return _EmpSalDetails;
            }
        }
        /// <summary>
        /// The string must equal the entity set name. Nothing is written to the database until
        /// SaveChanges is called on the context.
        /// </summary>
        public void AddToEmpAddresses(EmpAddress empAddress) {
            base.AddObject("EmpAddresses", empAddress);
        }
        public void AddToEmpBaseSals(EmpBaseSal empBaseSal) {
            base.AddObject("EmpBaseSals", empBaseSal);
        }
        public void AddToEmployees(Employee employee) {
            base.AddObject("Employees", employee);
        }
        public void AddToEmpSalDetails(EmpSalDetail empSalDetail) {
            base.AddObject("EmpSalDetails", empSalDetail);
        }
    }
}
