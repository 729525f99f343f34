namespace CloningSample.Controllers {
    using System.Linq;
    using System.Web.Mvc;
    using CloningSample.Models;

    /// <summary>
    /// Lists the employees with their records and clones an employee's whole graph. The context
    /// lives as long as the controller, so the view can still lazy-load navigation properties.
    /// </summary>
    public class HomeController : Controller
    {
        private efclonesampleEntities db = new efclonesampleEntities();

        public ActionResult Index() {
            return View(db.Employees.OrderBy(e => e.EMPID).ToList());
        }

        /// <summary>
        /// Copies the employee's scalar values and, through the navigation properties, a new row
        /// for each address, base salary and salary detail. Keys are left to the store, and the
        /// copies' foreign keys follow their new parents when the graph is saved.
        /// </summary>
        [HttpPost]
        public ActionResult Clone(int id) {
            Employee original = db.Employees.First(e => e.EMPID == id);
            Employee copy = new Employee {
                FirstName = original.FirstName,
                LastName = original.LastName,
                MailId = original.MailId,
                Age = original.Age,
                Sex = original.Sex
            };
            foreach (EmpAddress address in original.EmpAddresses) {
                copy.EmpAddresses.Add(new EmpAddress {
                    AddressLN1 = address.AddressLN1,
                    AddressLN2 = address.AddressLN2,
                    City = address.City,
                    State = address.State,
                    IsPrimary = address.IsPrimary
                });
            }
            foreach (EmpBaseSal baseSal in original.EmpBaseSals) {
                EmpBaseSal baseSalCopy = new EmpBaseSal {
                    TotalCTC = baseSal.TotalCTC,
                    FLexiBenifit = baseSal.FLexiBenifit,
                    FromYear = baseSal.FromYear,
                    ToYear = baseSal.ToYear
                };
                foreach (EmpSalDetail detail in baseSal.EmpSalDetails) {
                    baseSalCopy.EmpSalDetails.Add(new EmpSalDetail {
                        Basic = detail.Basic,
                        HRA = detail.HRA,
                        Bonus = detail.Bonus
                    });
                }
                copy.EmpBaseSals.Add(baseSalCopy);
            }
            db.AddToEmployees(copy);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
