/*
 * Prints shipped directory entries through DirectoryPrintFunctionality into a viewer and checks
 * the printed lines. Print resets the data, sets user 1 and the source and entity type in
 * GlobalRepository, runs the report, and requires a watermark on the first page. It orders each
 * page's text top to bottom, then left to right. The tests find a heading and read the lines right
 * after it, so neighbouring lines follow the printed reading order.
 */
using System;
using System.Linq;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Viewer;
using ellaDor.LDM.Business.Lite;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.UI.Plugins.Directory.Printing.Reports;
using Xunit;

namespace LDM.Tests
{
    public class DirectoryPrintTests
    {
        /// <summary>
        /// Prints a shipped entity as the main program does for user 1 and returns the printed
        /// lines of all pages.
        /// </summary>
        private static string[] Print(string sourceDB, int entityID, int entityTypeCode)
        {
            // Each call starts again from the shipped data.
            TestEnvironment.ResetData();
            Database.Reload();
            GlobalRepository.Common.UserId = 1;
            // The source and entity type go both into GlobalRepository and into the RunReport
            // call.
            GlobalRepository.ComprehensiveSearch.SourceDB = sourceDB;
            GlobalRepository.ComprehensiveSearch.EntityTypeCode = entityTypeCode;
            using (Viewer viewer = new Viewer())
            {
                new DirectoryPrintFunctionality().RunReport(sourceDB, entityID, entityTypeCode, viewer);
                Assert.NotNull(viewer.Document.Pages[0].Watermark);
                // Text boxes on the same line tie on Top and are then ordered by Left.
                return viewer.Document.Pages.SelectMany(p => p.Items.OfType<PageText>().OrderBy(t => t.Top).ThenBy(t => t.Left)).Select(t => t.Text.Trim()).ToArray();
            }
        }

        [Fact]
        public void LawyerPrintsContactAnnotationsBiographyAndFirm()
        {
            string[] lines = Print("LAW", 1001, 1);

            Assert.Contains("Robert J. Allen, Esq.", lines);
            Assert.Contains("Office: (217) 555-0142 Ext: 12", lines);
            Assert.Contains("Fax: (217) 555-0143", lines);
            Assert.Contains("rallen@allenbaker.example", lines);
            int annotations = Array.IndexOf(lines, "Annotations");
            // Two lines after the Annotations heading come the author and date, then the note; the
            // other note must not print.
            Assert.Equal("John Smith on " + new DateTime(2024, 2, 12).ToShortDateString() + ":", lines[annotations + 2]);
            Assert.Equal("Prefers contact by e-mail before hearings.", lines[annotations + 3]);
            Assert.DoesNotContain("Met at the bar association dinner.", lines);
            Assert.Contains("Born: Springfield, Illinois, 1968", lines);
            Assert.Equal("Allen & Baker LLP", lines[Array.IndexOf(lines, "Law Firm") + 1]);
        }

        [Fact]
        public void MaskedEntityPrintsOnlyItsName()
        {
            // Entity 1002 is masked, so only its name and the placeholder print, with no e-mail,
            // biography or firm.
            string[] lines = Print("LAW", 1002, 1);

            Assert.Contains("Susan K. Moore", lines);
            Assert.Contains("<<Details not available>>", lines);
            Assert.DoesNotContain("smoore@allenbaker.example", lines);
            Assert.DoesNotContain("Biography", lines);
            Assert.DoesNotContain("Law Firm", lines);
        }

        [Fact]
        public void CourtPrintsJudgesStaffAndJurisdiction()
        {
            // Source GOV with entity type 3 prints a court, here entry 2001.
            string[] lines = Print("GOV", 2001, 3);

            Assert.Contains("Circuit Court of the Ninth District", lines);
            int judges = Array.IndexOf(lines, "Judges");
            // Judges print in the order shown, each followed by a title in parentheses.
            Assert.Equal("Hon. Jane A. Smith (Presiding Judge)", lines[judges + 1]);
            Assert.Equal("Hon. Michael T. Brown, Jr. (Associate Judge)", lines[judges + 2]);
            Assert.Equal("Laura Chen (Clerk of Court)", lines[Array.IndexOf(lines, "Personnel") + 1]);
            int jurisdiction = Array.IndexOf(lines, "Jurisdiction");
            Assert.Equal("Counties of Adams, Brown", lines[jurisdiction + 1]);
            Assert.Equal("Serving civil, criminal and family matters", lines[jurisdiction + 2]);
            Assert.DoesNotContain("Lawyers", lines);
        }
    }
}
