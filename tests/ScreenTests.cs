/*
 * Opens the screen through the Screen helper, one fresh data folder per test, and drives it
 * through its controls, toolbar keys and grid clicks as a user would. Each test then reads the
 * outcome back from the bound dataset's parameter and book rows, the status bar, captured console
 * output or the XML file the server side writes in the data folder. Modal message boxes and search
 * dialogs are answered through Screen.Dialog or Screen.Ok, which poll for the dialog while the
 * click that opened it is still blocked.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Controls.Combos;
using Ice.Lib.Framework;
using Xunit;

namespace ApplyRecurJrnls.Tests
{
    /// <summary>The screen opened as the example opens it and used as a user would: open, edit, search, generate, delete, close.</summary>
    public class ScreenTests
    {
        [Fact]
        public void OpenShowsBooksCombosAndDefaults()
        {
            using (var s = new Screen())
            {
                Assert.Equal("Apply Recurring Journals", s.Form.Text);
                // The books grid lists its rows in this order, so later tests can use row 0 for
                // the main book and row 1 for the consolidation book.
                Assert.Equal(new[] { "Main Book", "Consolidation Book" }, s.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BookDescription"].Value));
                Assert.Equal(new[] { "BookDescription", "SelectedForProcess", "JrnlGroupPrefix" }, s.Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                Assert.Contains("Today", Values(s.Find<EpiTokenDate>("tdSchedDate").CboTokenDate));
                Assert.Equal(new object[] { 0L, 1L, 2L }, Values(s.Find<EpiUltraCombo>("cboSchedule")));
                Assert.Equal(new object[] { "GJ", "RJ" }, Values(s.Find<JrnlCodeCombo>("cmbJrnlCode")));
                // A fresh launch leaves the journal code blank and fills the agent with
                // SystemTaskAgent.
                Assert.Equal(new object[] { "", "SystemTaskAgent" }, new[] { s.Param["JournalCode"], s.Param["AgentID"] });
                // Print tools are checked through every toolbar and menu copy of each key, so a
                // single visible copy makes this fail.
                Assert.All(s.Tools("PrintTool").Concat(s.Tools("PrintPreviewTool")), t => Assert.False(t.Available));
                Assert.True(s.Tools("GenerateTool").First().Available);
                Assert.True(s.Find<Control>("baseStatusBar").Visible);
            }
        }

        [Fact]
        public void EditsLandInTheRowsAtOnce()
        {
            using (var s = new Screen())
            {
                var cutoff = s.Find<EpiTokenDate>("tdSchedDate");
                cutoff.DateEditor.Value = new DateTime(2027, 1, 31);
                cutoff.CboTokenDate.SelectedValue = "LastDayOfMonth";
                s.Find<JrnlCodeCombo>("cmbJrnlCode").SelectedValue = "GJ";
                s.Find<EpiUltraCombo>("cboSchedule").SelectedValue = 2L;
                s.Find<EpiCheckBox>("chkRecurring").Checked = true;
                s.ClickCell(1, "SelectedForProcess");
                s.TypeInCell(1, "JrnlGroupPrefix", "RC");

                // Each control writes straight into its own parameter column, including the token
                // picked beside the date and the boolean from the check box.
                Assert.Equal(new object[] { new DateTime(2027, 1, 31), "LastDayOfMonth", "GJ", 2L, true },
                    new[] { "SchedDateCutoff", "SchedDateCutoffToken", "JournalCode", "AgentSchedNum", "RecurringTask" }.Select(c => s.Param[c]));
                // Looks the book row up through the table's primary key rather than by grid
                // position.
                var book = s.Data.ApplyRecurJrnlBooks.Rows.Find(new[] { "MAIN", "CONSOL" });
                Assert.Equal(new object[] { true, "RC" }, new[] { book["SelectedForProcess"], book["JrnlGroupPrefix"] });
                // No row may be left holding a Proposed version, meaning each edit was ended and
                // committed as soon as it was made, even the prefix typed into a cell still in
                // edit mode.
                Assert.False(s.Param.HasVersion(DataRowVersion.Proposed) || book.HasVersion(DataRowVersion.Proposed));
            }
        }

        [Fact]
        public void JournalCodeSearchPicksOrKeeps()
        {
            using (var s = new Screen())
            {
                var search = s.Find<JrnlCodeCombo>("cmbJrnlCode").ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "JrnlCodeSearch");
                string[] listed = null;
                // PerformClick blocks inside the search dialog's modal loop, so the reply lambda
                // is what picks GJ and presses OK while the dialog is open.
                Screen.Dialog(search.PerformClick, d =>
                {
                    var list = d.Controls.OfType<ListBox>().Single();
                    listed = list.Items.Cast<DataRowView>().Select(r => (string)r["JournalCode"]).ToArray();
                    list.SelectedValue = "GJ";
                    ((Button)d.AcceptButton).PerformClick();
                });
                // The list was read before the choice, so this checks what the search offered, not
                // what was picked.
                Assert.Equal(new[] { "GJ", "RJ" }, listed);
                Assert.Equal("GJ", s.Param["JournalCode"]);

                // Picking RJ and then cancelling must leave the value chosen in the first search
                // untouched.
                Screen.Dialog(search.PerformClick, d =>
                {
                    d.Controls.OfType<ListBox>().Single().SelectedValue = "RJ";
                    ((Button)d.CancelButton).PerformClick();
                });
                Assert.Equal("GJ", s.Param["JournalCode"]);
            }
        }

        [Fact]
        public void GenerateNowPostsTheDueEntriesOfTheSelectedBooks()
        {
            using (var s = new Screen())
            {
                s.Find<EpiTokenDate>("tdSchedDate").DateEditor.Value = new DateTime(2026, 12, 20);
                s.Find<JrnlCodeCombo>("cmbJrnlCode").SelectedValue = "RJ";
                s.Grid.Rows[0].Cells["SelectedForProcess"].Value = true;
                s.Grid.Rows[0].Cells["JrnlGroupPrefix"].Value = "RJ";
                var printed = new StringWriter();
                var console = Console.Out;
                // Console output is redirected to capture the per-book summary, and restored in
                // finally so a failing generate does not swallow output from later tests.
                Console.SetOut(printed);
                try { s.Click("GenerateTool"); } finally { Console.SetOut(console); }

                var posted = s.Stored.Elements("Posted").ToList();
                // Only row 0, the main book, was selected, so every posted entry carries MAIN, the
                // chosen journal code and the typed group prefix.
                Assert.Equal(new[] { "MAIN RJ RJ 1", "MAIN RJ RJ 2" }, posted.Select(p => string.Join(" ", (string)p.Attribute("BookID"), (string)p.Attribute("JournalCode"), (string)p.Attribute("GroupID"), (string)p.Attribute("EntryID"))));
                // The first stored book's entries must show these NextDate values once generation
                // has run.
                Assert.Equal(new[] { new DateTime(2026, 12, 1), new DateTime(2027, 3, 15) }, s.Stored.Elements("Book").First().Elements("Entry").Select(e => (DateTime)e.Attribute("NextDate")));
                Assert.StartsWith("MAIN: 2 recurring entries", printed.ToString());
                Assert.Equal("SubmitProcess", s.Status);
            }
        }

        [Fact]
        public void GenerateOnAScheduleSubmitsToTheAgent()
        {
            using (var s = new Screen())
            {
                s.Grid.Rows[1].Cells["SelectedForProcess"].Value = true;
                s.Find<JrnlCodeCombo>("cmbJrnlCode").SelectedValue = "GJ";
                s.Find<EpiUltraCombo>("cboSchedule").SelectedValue = 1L;
                s.Find<EpiCheckBox>("chkRecurring").Checked = true;
                string statusDuringRun = null;
                // With a schedule chosen, generating submits to the agent and reports the task
                // number in a message box instead of posting.
                var reported = Screen.Dialog(() => s.Click("GenerateTool"), d =>
                {
                    // The status is read while the message box is still open, which shows the text
                    // set during the run before it is replaced.
                    statusDuringRun = s.Status;
                    ((Button)d.AcceptButton).PerformClick();
                });

                Assert.Equal("Message: AgentTaskSubmitted 1", reported);
                Assert.Equal("Submitting", statusDuringRun);
                var task = s.Stored.Element("AgentTask");
                // BookList holds only CONSOL because only row 1 was selected.
                Assert.Equal(new[] { "1", "1", "true", "CONSOL" }, new[] { "AgentSchedNum", "AgentTaskNum", "RecurringTask", "BookList" }.Select(a => (string)task.Attribute(a)));
                // A scheduled submit posts nothing itself.
                Assert.Empty(s.Stored.Elements("Posted"));
            }
        }

        [Fact]
        public void DeleteRemovesTheBookPickedInTheGrid()
        {
            using (var s = new Screen())
            {
                // The current cell picks which book row the delete tool removes.
                s.Grid.CurrentCell = s.Grid.Rows[1].Cells["BookDescription"];
                s.Click("DeleteTool");
                // Select with no arguments skips deleted rows, so only the main book remains.
                Assert.Equal(new[] { "MAIN" }, s.Data.ApplyRecurJrnlBooks.Select().Select(r => r["BookID"]));
            }
        }

        [Fact]
        public void CloseSetsExitAndDetachesTheHandlers()
        {
            // No using block here, since the exit tool itself closes and disposes the form.
            var s = new Screen();
            var param = s.Param;
            s.Click("ExitTool");
            Application.DoEvents();

            Assert.True(s.Form.IsDisposed);
            // The private trans field is read through reflection to see the last transaction
            // event.
            var trans = (EpiTransaction)s.Form.GetType().GetField("trans", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s.Form);
            Assert.Equal(TransactionEvent.Exit, trans.CurrentEvent);
            // After close, editing the parameter row keeps a Proposed version, the reverse of the
            // check in EditsLandInTheRowsAtOnce, so no handler still ends its edits.
            param.BeginEdit();
            param["JournalCode"] = "GJ";
            Assert.True(param.HasVersion(DataRowVersion.Proposed));
        }

        /// <summary>
        /// Reads each item's value through the combo's ValueMember column, so the result holds
        /// keys, not display text.
        /// </summary>
        private static object[] Values(ComboBox combo) => combo.Items.Cast<DataRowView>().Select(r => r[combo.ValueMember]).ToArray();
    }
}
