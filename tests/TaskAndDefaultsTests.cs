/*
 * Saves process tasks, agent tasks and user defaults through the screen's tools, then checks what
 * lands in the data folder's XML file and what a later launch or later tool restores from it.
 * Tests that reopen keep the first screen's data folder and pass it, with launch arguments naming
 * the saved task, to a second Screen, so both launches share one stored file. The defaults tests
 * save, change and then restore values within a single launch and compare parameter rows, control
 * values and grid cells.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Controls.Combos;
using Ice.Lib.Framework;
using Ice.Lib.Report;
using Xunit;

namespace ApplyRecurJrnls.Tests
{
    /// <summary>Process tasks, agent tasks and default settings, across launches.</summary>
    public class TaskAndDefaultsTests
    {
        [Fact]
        public void ProcessTaskIsSavedAndReopensWithItsBooks()
        {
            // Kept outside the first using block so the second launch reads the file the first one
            // wrote.
            string dataFolder;
            using (var s = new Screen())
            {
                dataFolder = s.DataFolder;
                s.Find<JrnlCodeCombo>("cmbJrnlCode").SelectedValue = "GJ";
                s.Grid.Rows[0].Cells["SelectedForProcess"].Value = true;
                s.Grid.Rows[1].Cells["SelectedForProcess"].Value = true;
                s.Grid.Rows[1].Cells["JrnlGroupPrefix"].Value = "CN";
                // Saving a process task shows a message box that Ok closes, returning its title
                // and text.
                Assert.Equal("Message: ProcessTaskSaved 1", Screen.Ok(() => s.Click("ProcessTool")));
                var task = s.Stored.Element("ProcessTask");
                // Selected books and their group prefixes are joined with tildes in matching
                // order; the main book has no prefix, so GroupList ends with an empty item after
                // CN.
                Assert.Equal(new[] { "Erp.UIProc.ApplyRecurJrnls", "CONSOL~MAIN", "CN~" }, new[] { "ProcessID", "BookList", "GroupList" }.Select(a => (string)task.Attribute(a)));
            }

            // Launching with process arguments that name task 1 reloads that saved task instead of
            // opening blank.
            var options = new ProcessArgs { processCompany = Example.Program.Company, processSystemCode = "Erp", processID = "Erp.UIProc.ApplyRecurJrnls", taskNum = 1 };
            using (var s = new Screen(options, dataFolder))
            {
                Assert.Equal("GJ", s.Param["JournalCode"]);
                // Both books come back selected with their prefixes; the main book's blank prefix
                // leaves a trailing space in its joined text.
                Assert.Equal(new[] { "Main Book True ", "Consolidation Book True CN" },
                    s.Grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells["BookDescription"].Value, r.Cells["SelectedForProcess"].Value, r.Cells["JrnlGroupPrefix"].Value)));
            }
        }

        [Fact]
        public void AgentTaskReopensWithItsParameters()
        {
            string dataFolder;
            using (var s = new Screen())
            {
                dataFolder = s.DataFolder;
                s.Find<EpiTokenDate>("tdSchedDate").CboTokenDate.SelectedValue = "LastDayOfPriorMonth";
                s.Find<JrnlCodeCombo>("cmbJrnlCode").SelectedValue = "GJ";
                s.Find<EpiUltraCombo>("cboSchedule").SelectedValue = 2L;
                s.Find<EpiCheckBox>("chkRecurring").Checked = true;
                s.Grid.Rows[0].Cells["SelectedForProcess"].Value = true;
                Assert.Equal("Message: AgentTaskSubmitted 1", Screen.Ok(() => s.Click("GenerateTool")));
            }

            // Agent arguments pick schedule 2 and task 1, matching what the first launch
            // submitted; the field name angetSchedNum is used as the library spells it.
            using (var s = new Screen(new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 2, agentTaskNum = 1 }, dataFolder))
            {
                Assert.Equal(new object[] { "LastDayOfPriorMonth", "GJ", 2L, true },
                    new[] { "SchedDateCutoffToken", "JournalCode", "AgentSchedNum", "RecurringTask" }.Select(c => s.Param[c]));
                // The token must reach the date control as well as the parameter row.
                Assert.Equal("LastDayOfPriorMonth", s.Find<EpiTokenDate>("tdSchedDate").CboTokenDate.SelectedValue);
                // Book selection does not come back when reopening an agent task.
                Assert.Equal(new object[] { false, false }, s.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SelectedForProcess"].Value));
            }
        }

        [Fact]
        public void SaveDefaultsStoresTheParameters()
        {
            using (var s = new Screen())
            {
                s.Find<EpiCheckBox>("chkRecurring").Checked = true;
                s.Click("DefSaveTool");
                var saved = s.Stored.Element("UserDefaults");
                // Defaults are stored per user, here the session's tester user, with the check box
                // saved as true.
                Assert.Equal(new[] { "tester", "true" }, new[] { "UserID", "RecurringTask" }.Select(a => (string)saved.Attribute(a)));
            }
        }

        [Fact]
        public void GetDefaultsAndClearRestoreTheSavedParameters()
        {
            using (var s = new Screen())
            {
                var token = s.Find<EpiTokenDate>("tdSchedDate").CboTokenDate;
                var schedule = s.Find<EpiUltraCombo>("cboSchedule");
                token.SelectedValue = "Tomorrow";
                schedule.SelectedValue = 1L;
                s.Click("DefSaveTool");
                // Both tools must give the same result, so each pass first changes every value
                // away from the saved ones to make the restore visible.
                foreach (var tool in new[] { "DefGetTool", "ClearTool" })
                {
                    token.SelectedValue = "Today";
                    schedule.SelectedValue = 2L;
                    s.Find<JrnlCodeCombo>("cmbJrnlCode").SelectedValue = "GJ";
                    s.Grid.Rows[0].Cells["SelectedForProcess"].Value = true;
                    s.Click(tool);
                    // The journal code goes back to blank because it was never saved with the
                    // defaults.
                    Assert.Equal(new object[] { "Tomorrow", 1L, "" }, new[] { "SchedDateCutoffToken", "AgentSchedNum", "JournalCode" }.Select(c => s.Param[c]));
                    Assert.Equal(new object[] { "Tomorrow", 1L }, new[] { token.SelectedValue, schedule.SelectedValue });
                    // Both tools also clear the book selections in the grid.
                    Assert.Equal(new object[] { false, false }, s.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SelectedForProcess"].Value));
                }
            }
        }

        [Fact]
        public void GetDefaultsAndClearDropAnEditLeftOpenInTheGrid()
        {
            using (var s = new Screen())
            {
                var book = s.Data.ApplyRecurJrnlBooks.Rows[0];
                // TypeInCell leaves the prefix cell in edit mode, and the checkbox click follows,
                // so an edit is open when the tool runs.
                s.TypeInCell(0, "JrnlGroupPrefix", "ZZ");
                s.ClickCell(0, "SelectedForProcess");
                s.Click("DefGetTool");
                // The open edit is dropped rather than committed: the row keeps no selection and a
                // blank prefix.
                Assert.Equal(new object[] { false, "" }, new[] { book["SelectedForProcess"], book["JrnlGroupPrefix"] });
                s.TypeInCell(0, "JrnlGroupPrefix", "ZZ");
                s.Click("ClearTool");
                Assert.Equal("", book["JrnlGroupPrefix"]);
                // After clear, the grid still answers clicks and toggles the row to selected.
                s.ClickCell(0, "SelectedForProcess");
                Assert.Equal(true, book["SelectedForProcess"]);
            }
        }

        [Fact]
        public void RemoveDefaultsLeavesFreshParametersAndApplicationDefaults()
        {
            using (var s = new Screen())
            {
                s.Find<EpiTokenDate>("tdSchedDate").CboTokenDate.SelectedValue = "Tomorrow";
                s.Find<JrnlCodeCombo>("cmbJrnlCode").SelectedValue = "GJ";
                s.Click("DefSaveTool");
                s.Click("DefRemoveTool");
                // Removing defaults deletes the stored element altogether.
                Assert.Null(s.Stored.Element("UserDefaults"));
                s.Click("DefGetTool");
                // With no saved defaults, getting them yields a new parameter row: the current
                // date, blank token, schedule 0, blank journal code and the default agent.
                Assert.Equal(new object[] { DateTime.Today, "", 0L, "", "SystemTaskAgent" },
                    new[] { "SchedDateCutoff", "SchedDateCutoffToken", "AgentSchedNum", "JournalCode", "AgentID" }.Select(c => s.Param[c]));
            }
        }
    }
}
