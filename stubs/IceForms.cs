// Stand-in for the ERP client framework's forms and controls: the base form that loads the
// transaction and binds the Epi controls to its views, the panels, the Epi controls themselves
// (on the Infragistics stand-ins and System.Windows.Forms), and plain dialogs for messages,
// errors and searches.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// On load it calls TransactionLoad once, binds each Epi control to the transaction's views
    /// ("View.Column", an emptied control giving the column's default; a grid to the whole view), hangs the registered context handlers on the
    /// bound control's menu, then calls SetDisplay and OnFormLoaded. Tool clicks come to the
    /// OnClick methods; an exception from any of them is shown in an ExceptionBox.
    /// </summary>
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private readonly HashSet<EpiDataView> boundViews = new HashSet<EpiDataView>();

        public EpiBaseForm() { }

        public EpiBaseForm(IEpiTransaction trans) { this.trans = (EpiTransaction)trans; }

        public string EpiGuid { get; set; }

        public object LaunchFormOpts { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (trans != null)
            {
                Run(() =>
                {
                    trans.TransactionLoad();
                    Bind(Controls);
                    SetDisplay();
                    OnFormLoaded();
                });
            }
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            trans?.Dispose();
        }

        /// <summary>
        /// Takes the form's toolbars: their clicks come here, and a process screen gets the
        /// process and default-settings tools. The tools keep blank images.
        /// </summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            if (trans is EpiProcessTrans)
            {
                var tools = new ToolBase[]
                {
                    Tool("ProcessTool", "Save as Process Task"), Tool("DefSaveTool", "Save Defaults"),
                    Tool("DefGetTool", "Get Defaults"), Tool("DefRemoveTool", "Remove Defaults"), Tool("ClearTool", "Clear"),
                };
                var toolbar = new UltraToolbar("Process Tools");
                toolbar.NonInheritedTools.AddRange(tools);
                manager.Tools.AddRange(tools);
                manager.Toolbars.Add(toolbar);
            }
            manager.ToolClick += (s, e) => Run(() => OnToolClick(e.Tool.Key));
        }

        protected virtual void SetDisplay() { }

        protected virtual void OnFormLoaded() { }

        protected virtual void OnClickNew() { }

        protected virtual void OnClickNew(string newButtonText) { }

        protected virtual void OnClickSave() { }

        protected virtual void OnClickDelete() { }

        protected virtual void OnClickUndo() { }

        protected virtual void OnClickClear() { }

        protected virtual void OnClickSearch(SearchOptions options) { }

        protected virtual void OnClickMiscTool(string ToolKey) { }

        private static ButtonTool Tool(string key, string caption) => new ButtonTool(key) { SharedPropsInternal = { Caption = caption } };

        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        private void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "SaveTool": OnClickSave(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        private void Bind(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control.Text.StartsWith("@@"))
                    control.Text = control.Text.Substring(2);
                switch (control)
                {
                    case EpiUltraGrid grid:
                        var view = View(grid.EpiBinding);
                        grid.DataSource = view.dataView;
                        grid.CurrentCellChanged += (s, e) => trans.LastView = view;
                        break;
                    case EpiTokenDate tokenDate:
                        BindValue(tokenDate.DateEditor, "Value", tokenDate.EpiBinding);
                        BindValue(tokenDate.CboTokenDate, "SelectedValue", tokenDate.EpiBindingToken);
                        break;
                    case EpiUltraCombo combo:
                        combo.OnBound(trans);
                        BindValue(combo, "SelectedValue", combo.EpiBinding);
                        break;
                    case EpiCheckBox checkBox:
                        BindValue(checkBox, "Checked", checkBox.EpiBinding);
                        break;
                    default:
                        Bind(control.Controls);
                        break;
                }
            }
        }

        private void BindValue(Control control, string property, string binding)
        {
            var parts = binding.Split('.');
            var view = View(parts[0]);
            var dataBinding = control.DataBindings.Add(property, view.dataView, parts[1], true, DataSourceUpdateMode.OnPropertyChanged);
            dataBinding.DataSourceNullValue = view.dataView.Table.Columns[parts[1]].DefaultValue;
            foreach (var handler in trans.ContextHandlers.Where(h => h.Binding == binding))
            {
                var menu = control.ContextMenuStrip ?? (control.ContextMenuStrip = new ContextMenuStrip());
                menu.Items.Add(handler.Label, null, (s, e) => Run(() =>
                {
                    var row = view.dataView[view.Row].Row;
                    row[parts[1]] = handler.Handler(control, row[parts[1]]);
                }));
            }
        }

        /// <summary>The named view; its current row follows the bound controls, and Notify refreshes them.</summary>
        private EpiDataView View(string name)
        {
            var view = trans.EpiDataViews[name];
            if (boundViews.Add(view))
            {
                var position = (CurrencyManager)BindingContext[view.dataView];
                position.PositionChanged += (s, e) => view.Row = position.Position;
                view.EpiViewNotification += (s, e) =>
                {
                    if (position.Count > 0)
                        position.Position = Math.Min(view.Row, position.Count - 1);
                    position.Refresh();
                };
            }
            return view;
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }

        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager(null);

        public string EpiSelectedSheet { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }

        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize
    {
        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public string EpiLabel { get; set; }

        public string DBColumn { get; set; }

        public Color BackColorInternal
        {
            get => BackColor;
            set => BackColor = value;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiUltraCombo : UltraCombo
    {
        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public string EpiLabel { get; set; }

        public string DBColumn { get; set; }

        public bool RetrieveOnActivate { get; set; }

        /// <summary>The columns the list shows; a ComboBox shows one.</summary>
        public void SetColumnFilter(string[] columns) => DisplayMember = columns[0];

        /// <summary>Called by the form before it binds the combo, to load its own list.</summary>
        protected internal virtual void OnBound(EpiTransaction trans) { }
    }

    public class EpiUltraGrid : UltraGrid
    {
        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public string[] BaseCurrencyCols { get; set; }

        public string[] DisabledColumns { get; set; }

        public string[] DocCurrencyCols { get; set; }

        public string[] PreserveColSettings { get; set; }
    }

    /// <summary>A date with a date token beside it; the form binds each to its own column.</summary>
    public class EpiTokenDate : UserControl
    {
        public EpiTokenDate()
        {
            DateEditor = new DateTimePicker { Format = DateTimePickerFormat.Short, Dock = DockStyle.Left, Width = 100 };
            CboTokenDate = new EpiUltraCombo { DropDownStyle = UltraComboStyle.DropDownList, Dock = DockStyle.Fill };
            Controls.Add(CboTokenDate);
            Controls.Add(DateEditor);
        }

        public DateTimePicker DateEditor { get; }

        public EpiUltraCombo CboTokenDate { get; }

        public string EpiBinding { get; set; }

        public string EpiBindingToken { get; set; }

        public string EpiGuid { get; set; }

        public string EpiLabel { get; set; }

        public string DBColumn { get; set; }

        public bool IsBackgroundTransparent { get; set; }
    }

    /// <summary>Plain modal dialogs: a body above OK (and Cancel).</summary>
    internal static class Dialogs
    {
        internal static Label Text(string text) => new Label { Text = text, Padding = new Padding(8) };

        internal static DialogResult Show(string title, Control body, bool canCancel)
        {
            using (var dialog = new Form { Text = title, ClientSize = new Size(340, 200), StartPosition = FormStartPosition.CenterScreen })
            {
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.Add(ok);
                dialog.AcceptButton = ok;
                if (canCancel)
                {
                    var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                    buttons.Controls.Add(cancel);
                    dialog.CancelButton = cancel;
                }
                body.Dock = DockStyle.Fill;
                dialog.Controls.Add(body);
                dialog.Controls.Add(buttons);
                return dialog.ShowDialog();
            }
        }
    }
}
