/*
 * Checks the home page against seeded data in which EMPIDs 1 and 2 exist. It cuts the page HTML
 * into one block per employee, keyed by the number in its empid cell. The clone test adds a row on
 * every run, so it compares the key sets before and after rather than fixed counts.
 */
namespace CloningSample.Tests {
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Xunit;

    public class EmployeeTests
    {
        /// <summary>Each employee's part of the home page, by EMPID.</summary>
        private static Dictionary<int, string> Employees(string page) {
            // Each match runs lazily from an employee div to the next <hr />, and Singleline lets
            // it cross lines. A repeated EMPID makes ToDictionary throw. A block without an empid
            // cell makes int.Parse throw.
            return Regex.Matches(page, "<div class=\"employee\">(.*?)<hr />", RegexOptions.Singleline)
                .Cast<Match>()
                .ToDictionary(m => int.Parse(Regex.Match(m.Value, "<td class=\"empid\">(\\d+)</td>").Groups[1].Value), m => m.Value);
        }

        private static string WithoutEmpId(string employee) {
            // Strips the id cell and the clone URL, e.g. "/Home/Clone/7". These are the only parts
            // expected to differ between an employee and its copy.
            return Regex.Replace(employee, "<td class=\"empid\">\\d+</td>|/Home/Clone/\\d+", "");
        }

        [Fact]
        public void HomePageIsServed() {
            Assert.Contains("<h2>Employees</h2>", new Browser().Page("/"));
        }

        [Fact]
        public void HomePageListsEachEmployeeWithItsAddressesBaseSalariesAndDetails() {
            Dictionary<int, string> employees = Employees(new Browser().Page("/"));
            string ravi = employees[1];
            string anita = employees[2];

            Assert.Contains("<td>Ravi</td>", ravi);
            Assert.Contains("<td>ravi.kumar@example.com</td>", ravi);
            Assert.Contains("<td>12 MG Road</td>", ravi);
            Assert.Contains("<td>7 Lake View</td>", ravi);
            Assert.DoesNotContain("45 Marine Drive", ravi);
            // (?:(?!</tr>).)* never crosses a row end, so both detail triples must sit in the row
            // of the 720000 base salary.
            Assert.Matches("(?s)<td>720000</td>(?:(?!</tr>).)*360000 / 144000 / 36000(?:(?!</tr>).)*0 / 0 / 24000", ravi);

            Assert.Contains("<td>Anita</td>", anita);
            Assert.Contains("<td>45 Marine Drive</td>", anita);
            Assert.DoesNotContain("12 MG Road", anita);
            Assert.Matches("(?s)<td>540000</td>(?:(?!</tr>).)*270000 / 108000 / 27000", anita);
        }

        [Fact]
        public void CloneAddsACopyWithAllItsRecordsAndLeavesTheOriginal() {
            var browser = new Browser();
            Dictionary<int, string> before = Employees(browser.Page("/"));

            Dictionary<int, string> after = Employees(browser.Submit("/Home/Clone/1"));

            // Assert.Single fails unless exactly one new key appeared, and returns it.
            int clone = Assert.Single(after.Keys.Except(before.Keys));
            Assert.True(clone > before.Keys.Max());
            Assert.Equal(before.Count + 1, after.Count);
            // The original's block, ids included, must be unchanged by the clone.
            Assert.Equal(before[1], after[1]);
            Assert.Equal(WithoutEmpId(before[1]), WithoutEmpId(after[clone]));
        }
    }
}
