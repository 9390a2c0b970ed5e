using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Controls.Combos;
using Ice.Lib.Framework;
using Xunit;

namespace ApplyRecurJrnls.Tests
{
    /// <summary>Jobs 1 to 5, 12 and 13: the screen opened as the example opens it, used as a user would.</summary>
    public class ScreenTests
    {
        [Fact]
        public void OpenShowsBooksCombosAndDefaults()
        {
            using (var s = new Screen())
            {
                Assert.Equal("Apply Recurring Journals", s.Form.Text);
                Assert.Equal(new[] { "Main Book", "Consolidation Book" }, s.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BookDescription"].Value));
                Assert.Equal(new[] { "BookDescription", "SelectedForProcess", "JrnlGroupPrefix" }, s.Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                Assert.Contains("Today", Values(s.Find<EpiTokenDate>("tdSchedDate").CboTokenDate));
                Assert.Equal(new object[] { 0L, 1L, 2L }, Values(s.Find<EpiUltraCombo>("cboSchedule")));
                Assert.Equal(new object[] { "GJ", "RJ" }, Values(s.Find<JrnlCodeCombo>("cmbJrnlCode")));
                Assert.Equal("RJ", s.Param["JournalCode"]);
                Assert.Equal("SystemTaskAgent", s.Param["AgentID"]);
                Assert.All(s.Tools("PrintTool").Concat(s.Tools("PrintPreviewTool")), t => Assert.False(t.Available));
                Assert.True(s.Tools("GenerateTool").First().Available);
                Assert.True(s.Find<Control>("baseStatusBar").Visible);
            }
        }

        private static object[] Values(ComboBox combo) => combo.Items.Cast<DataRowView>().Select(r => r[combo.ValueMember]).ToArray();
    }
}
