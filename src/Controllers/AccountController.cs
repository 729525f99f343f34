/*
 * Handles the account forms. The GET actions only render their views. Each POST action checks
 * ModelState first, and when that fails or the membership provider refuses, it shows the same view
 * again with the posted model so the entries and errors reappear. On success it sets or clears the
 * forms authentication cookie and then redirects. Failed user creation is reported through
 * ErrorCodeToString.
 */
namespace CloningSample.Controllers {
    using System.Web.Mvc;
    using System.Web.Security;
    using CloningSample.Models;

    /// <summary>
    /// Register, log on, log off and change password, against the configured membership provider
    /// and forms authentication.
    /// </summary>
    public class AccountController : Controller
    {
        public ActionResult LogOn() {
            return View();
        }

        /// <summary>
        /// RememberMe makes the forms cookie persistent. A return URL is followed only when it
        /// points at this site.
        /// </summary>
        [HttpPost]
        public ActionResult LogOn(LogOnModel model, string returnUrl) {
            // If binding or validation recorded any error, the provider is never asked and the
            // form is shown again.
            if (ModelState.IsValid) {
                if (Membership.ValidateUser(model.UserName, model.Password)) {
                    FormsAuthentication.SetAuthCookie(model.UserName, model.RememberMe);
                    if (Url.IsLocalUrl(returnUrl)) {
                        return Redirect(returnUrl);
                    }
                    return RedirectToAction("Index", "Home");
                }
                // The empty key makes this a form-level error shown in the validation summary.
                // Unknown names and wrong passwords get the same text.
                ModelState.AddModelError("", "The user name or password provided is incorrect.");
            }
            return View(model);
        }

        public ActionResult LogOff() {
            FormsAuthentication.SignOut();
            return RedirectToAction("Index", "Home");
        }

        public ActionResult Register() {
            return View();
        }

        [HttpPost]
        public ActionResult Register(RegisterModel model) {
            if (ModelState.IsValid) {
                MembershipCreateStatus status;
                // Question and answer are null and isApproved is true, so the account can log on
                // at once. The outcome comes back through status rather than an exception.
                Membership.CreateUser(model.UserName, model.Password, model.Email, null, null, true, null, out status);
                if (status == MembershipCreateStatus.Success) {
                    // false gives a session cookie with no expiry.
                    FormsAuthentication.SetAuthCookie(model.UserName, false);
                    return RedirectToAction("Index", "Home");
                }
                ModelState.AddModelError("", ErrorCodeToString(status));
            }
            return View(model);
        }

        [Authorize]
        public ActionResult ChangePassword() {
            return View();
        }

        /// <summary>
        /// The provider checks the current password before it stores the new one.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ActionResult ChangePassword(ChangePasswordModel model) {
            if (ModelState.IsValid) {
                // The name comes from the forms cookie that [Authorize] requires. A false result
                // covers both a wrong current password and a new password the provider rejects.
                if (Membership.GetUser(User.Identity.Name, true).ChangePassword(model.OldPassword, model.NewPassword)) {
                    return RedirectToAction("ChangePasswordSuccess");
                }
                ModelState.AddModelError("", "The current password is incorrect or the new password is invalid.");
            }
            return View(model);
        }

        public ActionResult ChangePasswordSuccess() {
            return View();
        }

        /// <summary>
        /// Only duplicate names and e-mails get their own text. Every other status is named in the
        /// message, e.g. "(InvalidPassword)".
        /// </summary>
        private static string ErrorCodeToString(MembershipCreateStatus status) {
            switch (status) {
                case MembershipCreateStatus.DuplicateUserName:
                    return "User name already exists. Please enter a different user name.";
                case MembershipCreateStatus.DuplicateEmail:
                    return "A user name for that e-mail address already exists. Please enter a different e-mail address.";
                default:
                    return "The user could not be created (" + status + ").";
            }
        }
    }
}
