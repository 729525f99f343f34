/*
 * Exercises the running site's account pages over HTTP. Each visitor is a separate Browser, so
 * cookies never leak between steps that must be anonymous. Every test registers a fresh random
 * user name, so tests do not collide with each other or with earlier runs against the same
 * membership store. Results are judged from page text (the welcome markup and the form errors) or,
 * where a redirect itself matters, from the status and Location of a raw Post.
 */
namespace CloningSample.Tests {
    using System;
    using System.Linq;
    using System.Net.Http;
    using Xunit;

    public class AccountTests
    {
        private const string Password = "secret1";
        private const string Incorrect = "The user name or password provided is incorrect.";

        private static string NewUserName() {
            // "user" plus 12 hex digits of a GUID, 16 characters in all.
            return "user" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        private static string Welcome(string userName) {
            // Markup a logged-on page shows. Finding it proves the auth cookie was set and
            // accepted.
            return "Welcome <b>" + userName + "</b>!";
        }

        private static string Register(Browser browser, string userName, string password, string confirmPassword) {
            // The e-mail is random too, so DuplicateEmail never fires by accident.
            return browser.Submit("/Account/Register", "UserName", userName, "Email", Guid.NewGuid().ToString("N") + "@example.com", "Password", password, "ConfirmPassword", confirmPassword);
        }

        private static Browser Registered(string userName) {
            var browser = new Browser();
            // Registration redirects home and Submit follows it, so the returned page already
            // shows the new user logged on.
            Assert.Contains(Welcome(userName), Register(browser, userName, Password, Password));
            return browser;
        }

        private static string LogOn(Browser browser, string userName, string password) {
            return browser.Submit("/Account/LogOn", "UserName", userName, "Password", password);
        }

        private static string AuthCookie(HttpResponseMessage response) {
            return response.Headers.GetValues("Set-Cookie").Single(c => c.Contains("AUTH=")).ToLowerInvariant();
        }

        [Fact]
        public void RegisterCreatesTheUserAndLogsOn() {
            string userName = NewUserName();
            Registered(userName);
            // A fresh Browser has no cookies, so the welcome can only come from the stored
            // password.
            Assert.Contains(Welcome(userName), LogOn(new Browser(), userName, Password));
        }

        [Fact]
        public void RegisterReportsEachBrokenRuleOnTheFormAndCreatesNobody() {
            var browser = new Browser();
            string userName = NewUserName();

            // The apostrophes are expected HTML-encoded as &#39; in the rendered message.
            Assert.Contains("The User name field is required.", Register(browser, "", Password, Password));
            Assert.Contains("&#39;Password&#39; must be at least 6 characters long.", Register(browser, userName, "abc", "abc"));
            // The mismatch must show inside the summary div, not only next to a field.
            Assert.Matches("(?s)<div class=\"validation-summary-errors\">.*<li>The password and confirmation password do not match.</li>",
                Register(browser, userName, Password, "secret2"));
            // After three rejected forms the name still cannot log on, so none of them created a
            // user.
            Assert.Contains(Incorrect, LogOn(browser, userName, Password));

            string existing = NewUserName();
            Registered(existing);
            // A second registration of the same name is answered with the DuplicateUserName text.
            Assert.Contains("User name already exists. Please enter a different user name.", Register(new Browser(), existing, Password, Password));
        }

        [Fact]
        public void LogOffThenLogOnChecksThePassword() {
            string userName = NewUserName();
            Browser browser = Registered(userName);

            // Get does not follow redirects, so LogOff's 302 Found is seen directly.
            Assert.Equal(System.Net.HttpStatusCode.Found, browser.Get("/Account/LogOff").StatusCode);
            Assert.DoesNotContain("Welcome", browser.Page("/"));
            Assert.Contains(Incorrect, LogOn(browser, userName, "wrong-password"));
            Assert.Contains(Welcome(userName), LogOn(browser, userName, Password));
        }

        [Fact]
        public void RememberMeMakesTheLogOnCookiePersistent() {
            string userName = NewUserName();
            Registered(userName);

            HttpResponseMessage session = new Browser().Post("/Account/LogOn", "UserName", userName, "Password", Password, "RememberMe", "false");
            HttpResponseMessage remembered = new Browser().Post("/Account/LogOn", "UserName", userName, "Password", Password, "RememberMe", "true");

            // The cookie is lowercased by AuthCookie, so the match ignores case. Only the
            // RememberMe cookie carries an expiry.
            Assert.DoesNotContain("expires=", AuthCookie(session));
            Assert.Contains("expires=", AuthCookie(remembered));
        }

        [Fact]
        public void LogOnFollowsAReturnUrlOnlyOnTheSite() {
            string userName = NewUserName();
            Registered(userName);

            // The return URLs are URL-encoded. The local one is followed and the absolute one
            // falls back to "/".
            HttpResponseMessage local = new Browser().Post("/Account/LogOn?ReturnUrl=%2fAccount%2fChangePassword", "UserName", userName, "Password", Password);
            HttpResponseMessage external = new Browser().Post("/Account/LogOn?ReturnUrl=http%3a%2f%2fexample.com%2f", "UserName", userName, "Password", Password);

            Assert.Equal("/Account/ChangePassword", local.Headers.Location.OriginalString);
            Assert.Equal("/", external.Headers.Location.OriginalString);
        }

        [Fact]
        public void ChangePasswordNeedsTheCurrentPasswordAndThenOnlyTheNewOneLogsOn() {
            // An anonymous request to an [Authorize] action is sent to the log-on page carrying
            // its own path as ReturnUrl.
            Assert.StartsWith("/Account/LogOn?ReturnUrl=", new Browser().Get("/Account/ChangePassword").Headers.Location.OriginalString);

            string userName = NewUserName();
            Browser browser = Registered(userName);
            Assert.Contains("The current password is incorrect or the new password is invalid.",
                browser.Submit("/Account/ChangePassword", "OldPassword", "wrong-password", "NewPassword", "secret2", "ConfirmPassword", "secret2"));
            Assert.Contains("Your password has been changed successfully.",
                browser.Submit("/Account/ChangePassword", "OldPassword", Password, "NewPassword", "secret2", "ConfirmPassword", "secret2"));

            // After the change the old password is refused.
            Assert.Contains(Incorrect, LogOn(new Browser(), userName, Password));
            Assert.Contains(Welcome(userName), LogOn(new Browser(), userName, "secret2"));
        }
    }
}
