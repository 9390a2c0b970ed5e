/*
 * Drives the screen and its adapter end to end against a data folder: each test sets grid cells
 * and combos as a user would, clicks a toolbar tool through Screen.Ok, and compares the "Type:
 * message" text it returns, or what was stored, with what the rules require.
 */
using System;
using System.Linq;
using Erp.Adapters;
using Erp.UI.Controls.Combos;
using Ice.Core;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Xunit;

namespace ApplyRecurJrnls.Tests
{
    /// <summary>The rules the jobs rest on: the server's check before each run, the connection, the agent's parameters.</summary>
    public class RuleTests
    {
        [Fact]
        public void ServerRefusalStopsEveryRunBeforeItStarts()
        {
            using (var s = new Screen())
            {
                // Each refusal names the first unmet requirement, books before journal code,
                // whichever tool is clicked; choosing a schedule alone does not get past the
                // journal code.
                Assert.Equal("BusinessObjectException: Select at least one book.", Screen.Ok(() => s.Click("GenerateTool")));
                s.Grid.Rows[0].Cells["SelectedForProcess"].Value = true;
                Assert.Equal("BusinessObjectException: A journal code is required.", Screen.Ok(() => s.Click("ProcessTool")));
                s.Find<EpiUltraCombo>("cboSchedule").SelectedValue = 1L;
                Assert.Equal("BusinessObjectException: A journal code is required.", Screen.Ok(() => s.Click("GenerateTool")));

                // Stored holds no posted, agent or process task element, so none of the three
                // refused runs wrote anything.
                Assert.DoesNotContain(s.Stored.Elements(), e => new[] { "Posted", "AgentTask", "ProcessTask" }.Contains(e.Name.LocalName));
                Assert.NotEqual("SubmitProcess", s.Status);
            }
        }

        [Fact]
        public void ConnectingNeedsALaunchWithASession()
        {
            // Without a Launch that carries a session, BOConnect throws invalidSender, both when
            // called directly and when the form is shown.
            Assert.Equal("invalidSender", Assert.Throws<ApplicationException>(() => new ApplyRecurJrnlsAdapter(new object()).BOConnect()).Message);
            var form = new Launch().GetForm();
            Assert.Equal("ApplicationException: invalidSender", Screen.Ok(form.Show));
            form.Close();
        }

        [Fact]
        public void AgentParametersReplaceTheDataWithOrWithoutALocalParameterRow()
        {
            using (var s = new Screen())
            {
                s.Grid.Rows[0].Cells["SelectedForProcess"].Value = true;
                s.Find<JrnlCodeCombo>("cmbJrnlCode").SelectedValue = "GJ";
                s.Find<EpiUltraCombo>("cboSchedule").SelectedValue = 1L;
                Screen.Ok(() => s.Click("GenerateTool"));

                var adapter = new ApplyRecurJrnlsAdapter(new Launch { Session = new Session("tester", Example.Program.Company, s.DataFolder) });
                adapter.BOConnect();
                // Run both before and after GetNewParameters, so the agent's values must fill the
                // row whether or not a local parameter row already exists; the expected values are
                // schedule 1, task 1 and book MAIN.
                Action loadAndCheck = () =>
                {
                    adapter.GetParamsFromAgent("SystemTaskAgent", 1, 1);
                    Assert.Equal(new object[] { 1L, 1, "MAIN" }, new[] { "AgentSchedNum", "AgentTaskNum", "BookList" }.Select(c => adapter.ProcData.ApplyRecurJrnlParams.Rows[0][c]));
                };
                loadAndCheck();
                adapter.GetNewParameters();
                loadAndCheck();
            }
        }
    }
}
