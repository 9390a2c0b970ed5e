using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.Proc;
using Erp.UI.Proc.ApplyRecurJrnls;
using Ice.Core;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ApplyRecurJrnls.Tests
{
    /// <summary>The screen opened as the example opens it, in a data folder of its own, and what a user does on it.</summary>
    public sealed class Screen : IDisposable
    {
        public Screen(object launchOptions = null, string dataFolder = null)
        {
            DataFolder = dataFolder ?? Path.Combine(Path.GetTempPath(), "ApplyRecurJrnlsTest-" + Guid.NewGuid().ToString("N"));
            Form = (ApplyRecurJrnlsForm)Example.Program.Open(new Session("tester", Example.Program.Company, DataFolder), launchOptions);
            Form.Show();
            Application.DoEvents();
        }

        public string DataFolder { get; }

        public ApplyRecurJrnlsForm Form { get; }

        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public DataGridView Grid => Find<DataGridView>("grdBooks");

        public ApplyRecurJrnlsDataSet Data => (ApplyRecurJrnlsDataSet)((DataView)Grid.DataSource).Table.DataSet;

        public DataRow Param => Data.ApplyRecurJrnlParams.Rows[0];

        public string Status => Find<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>("baseStatusBar").Panels["sbpStatus"].Text;

        /// <summary>What the stand-in server has stored: its data file.</summary>
        public XElement Stored => XDocument.Load(Path.Combine(DataFolder, "ApplyRecurJrnlsData.xml")).Root;

        /// <summary>Every item of the form's toolbars and menus with the tool's key.</summary>
        public IEnumerable<ToolStripItem> Tools(string key) => Strips(Form).SelectMany(s => Items(s.Items)).Where(i => i.Name == key);

        public void Click(string toolKey) => Tools(toolKey).First().PerformClick();

        /// <summary>Clicks a cell of the books grid with the mouse.</summary>
        public void ClickCell(int row, string column)
        {
            var cell = Grid.GetCellDisplayRectangle(Grid.Columns[column].Index, row, false);
            var args = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid, new object[] { args });
        }

        /// <summary>Clicks a cell of the books grid and types text into it, leaving it in edit mode.</summary>
        public void TypeInCell(int row, string column, string text)
        {
            ClickCell(row, column);
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = text;
        }

        /// <summary>Does what opens a modal dialog, lets reply answer it, and returns the dialog's title and text.</summary>
        public static string Dialog(Action open, Action<Form> reply)
        {
            string text = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                text = dialog.Text + ": " + string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text));
                reply(dialog);
            };
            timer.Start();
            open();
            timer.Dispose();
            return text;
        }

        /// <summary>Does what opens a message or error box, closes it with OK, and returns its title and text.</summary>
        public static string Ok(Action open) => Dialog(open, d => ((Button)d.AcceptButton).PerformClick());

        private static IEnumerable<ToolStrip> Strips(Control control) =>
            (control is ToolStrip strip ? new[] { strip } : new ToolStrip[0]).Concat(control.Controls.Cast<Control>().SelectMany(Strips));

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : new ToolStripItem[0]));

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Close();
            Application.DoEvents();
        }
    }
}
