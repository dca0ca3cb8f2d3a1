/*
 * Drives a DateRangeSelector hosted on a shown form through its start and end options, date
 * pickers and drop-down OK button, checking the range and description label with AssertRange after
 * each step. The child controls are found by name once, up front, and kept, because opening the
 * drop-down moves the options panel onto another form. A timer closes the warning that OK raises
 * for a start after the end, since the warning blocks the click until it is closed.
 */
using System;
using System.Windows.Forms;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.Structures;
using ellaDor.LDM.UI.Plugins.OutlookSync.Helpers.Controls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using Options = ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.DateRangeOptions;

namespace LDM.Tests
{
    public class DateRangeSelectorTests
    {
        [Fact]
        public void OptionsAndPickersSetTheRangeAndOkRefusesAStartAfterTheEnd()
        {
            using (Form form = new Form())
            {
                DateRangeSelector selector = new DateRangeSelector();
                form.Controls.Add(selector);
                form.Show();
                // Controls.Find searches all nested controls and the first match is used; a
                // missing name throws when indexed.
                Func<string, Control> find = name => selector.Controls.Find(name, true)[0];
                UltraOptionSet optStart = (UltraOptionSet)find("optRangeStart");
                UltraOptionSet optEnd = (UltraOptionSet)find("optRangeEnd");
                UltraDateTimeEditor dtpStart = (UltraDateTimeEditor)find("dtpStartDate");
                UltraDateTimeEditor dtpEnd = (UltraDateTimeEditor)find("dtpEndDate");
                Control panel = find("pnlDateRange");
                Control label = find("lblRangeDescription");
                Button ok = (Button)find("btnOK");

                DateTime min = new DateTime(2020, 1, 1), max = new DateTime(2020, 12, 31);
                // The first range bounds Earliest and Latest, and the second is the starting
                // range, shown with a specific start and Latest as its end.
                selector.Configure(new DateRange(min, max), new DateRange(new DateTime(2020, 3, 1), max), Options.SpecificDate, Options.Latest);
                Assert.Equal("From " + new DateTime(2020, 3, 1).ToShortDateString() + " to Latest", label.Text);

                optStart.Value = Options.Earliest;
                AssertRange(selector, min, max, "From Earliest to Latest");
                optEnd.Value = Options.Today;
                // Today ends at its last second: today plus one day, less one second, which is
                // 23:59:59.
                AssertRange(selector, min, DateTime.Today.AddDays(1).AddSeconds(-1), "From Earliest to Today");
                optEnd.Value = Options.SpecificDate;
                dtpEnd.Value = new DateTime(2020, 6, 30);
                optStart.Value = Options.SpecificDate;
                // A start of 1 July, after the 30 June end, is still taken into DateRange; only OK
                // checks the order.
                dtpStart.Value = new DateTime(2020, 7, 1);
                DateTime july1 = new DateTime(2020, 7, 1), june30 = new DateTime(2020, 6, 30), june1 = new DateTime(2020, 6, 1);
                AssertRange(selector, july1, june30, "From " + july1.ToShortDateString() + " to " + june30.ToShortDateString());

                // OK with the start after the end shows the warning and keeps the options open.
                ((Button)find("drpDateRange")).PerformClick();
                Assert.NotSame(form, panel.FindForm());
                string warning = null;
                using (Timer closer = new Timer())
                {
                    closer.Interval = 200;
                    closer.Tick += delegate
                    {
                        foreach (Form open in Application.OpenForms)
                            if (open.Modal)
                            {
                                warning = open.Text;
                                open.Close();
                                return;
                            }
                    };
                    // PerformClick does not return while the warning is open; on each tick the
                    // timer closes the first modal form it finds and keeps its title.
                    closer.Start();
                    ok.PerformClick();
                }
                Assert.Equal("Date Selection is invalid", warning);
                Assert.True(panel.Visible);
                // After the refusal, the panel stays shown and stays off the test form.
                Assert.NotSame(form, panel.FindForm());

                dtpStart.Value = june1;
                ok.PerformClick();
                AssertRange(selector, june1, june30, "From " + june1.ToShortDateString() + " to " + june30.ToShortDateString());
                Assert.False(panel.Visible);
                // Once the range is accepted, the panel is hidden and put back inside the
                // selector.
                Assert.Same(selector, panel.Parent);
            }
        }

        private static void AssertRange(DateRangeSelector selector, DateTime start, DateTime end, string description)
        {
            // Dates are compared exactly, time of day included.
            Assert.Equal(start, selector.DateRange.StartDate);
            Assert.Equal(end, selector.DateRange.EndDate);
            Assert.Equal(description, selector.Controls.Find("lblRangeDescription", true)[0].Text);
        }
    }
}
