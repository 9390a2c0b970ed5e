// Stand-in for the Infragistics WinForms controls that the screen's designer code uses: plain
// System.Windows.Forms controls under the same names, with only the members that code sets or
// calls. The grid, combo, status bar and toolbars work; docking types are plain containers; the
// rest are properties that the designer sets and nothing reads.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum UIElementBorderStyle { Default, None, Rounded1 }

    public enum AutoCompleteMode { Default, Suggest }

    public class Appearance
    {
        public Color BackColor { get; set; }

        public object Image { get; set; }
    }
}

namespace Infragistics.Win.Misc { class NamespaceOnly { } }

namespace Infragistics.Win.UltraWinEditors { class NamespaceOnly { } }

namespace Infragistics.Win.UltraWinScrollBar { class NamespaceOnly { } }

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDown, DropDownList }

    public enum HeaderClickAction { Default, SortSingle }

    public enum ViewStyle { MultiBand, SingleBand }

    public enum ViewStyleBand { Vertical, OutlookGroupBy }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }

        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }

        public string Key { get; }

        public ColumnHeader Header { get; } = new ColumnHeader();

        public bool Hidden { get; set; }

        public int Width { get; set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns) => AddRange(columns.Cast<UltraGridColumn>());
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored, so every band stands alone; in Infragistics it names the parent
        /// band that makes this one a child band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Key = key; }

        public string Key { get; }

        public bool ColHeadersVisible { get; set; }

        public UltraGridOverride Override { get; } = new UltraGridOverride();

        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();

        public int MaxBandDepth { get; set; }

        public UltraGridOverride Override { get; } = new UltraGridOverride();

        public ViewStyle ViewStyle { get; set; }

        public ViewStyleBand ViewStyleBand { get; set; }

        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>A DataGridView with no add-row that hides and sizes the columns its band lists.</summary>
    public class UltraGrid : DataGridView
    {
        public UltraGrid() { AllowUserToAddRows = false; }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        /// <summary>A cell's edit (a click on a check box, each keystroke) reaches the bound row as it is made.</summary>
        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseUp(e);
            CommitCell(this, e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.TextChanged -= CommitCell;
            e.Control.TextChanged += CommitCell;
        }

        private void CommitCell(object sender, EventArgs e)
        {
            if (IsCurrentCellInEditMode)
                CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>A reload of the rows under an open edit ends it unwritten, so the grid shows the new values.</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (DataSource is DataView view)
                view.Table.RowChanged += (s, a) =>
                {
                    if (IsCurrentCellInEditMode && !Equals(CurrentCell.FormattedValue, CurrentCell.EditedFormattedValue))
                        CancelEdit();
                };
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            var column = DisplayLayout.BandsSerializer.SelectMany(b => b.Columns)
                .FirstOrDefault(c => c.Key == e.Column.DataPropertyName);
            if (column != null)
            {
                e.Column.Visible = !column.Hidden;
                if (column.Width > 0)
                    e.Column.Width = column.Width;
            }
        }
    }

    /// <summary>A ComboBox; its value is SelectedValue.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public new AutoCompleteMode AutoCompleteMode { get; set; }

        public new UltraComboStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown;
            set => base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel : ToolStripStatusLabel
    {
        public string Key { get; set; }

        public PanelSizingMode SizingMode
        {
            get => Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic;
            set => Spring = value == PanelSizingMode.Spring;
        }

        public PanelStyle Style
        {
            // Text is written once, when Style is assigned, and any style but Date, Text included,
            // writes the time; in Infragistics, Date and Time panels keep showing the current date
            // or time, and a Text panel shows its own Text.
            set => Text = value == PanelStyle.Date ? DateTime.Now.ToShortDateString() : DateTime.Now.ToShortTimeString();
        }
    }

    public class UltraStatusPanelsCollection
    {
        private readonly ToolStripItemCollection items;

        internal UltraStatusPanelsCollection(ToolStripItemCollection items) { this.items = items; }

        public UltraStatusPanel this[string key] => items.OfType<UltraStatusPanel>().First(p => p.Key == key);

        public void AddRange(UltraStatusPanel[] panels) => items.AddRange(panels);
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar() { Panels = new UltraStatusPanelsCollection(Items); }

        public UltraStatusPanelsCollection Panels { get; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { Visible, SplitButton }

    public enum StateButtonMenuDisplayStyle { Default, ShowCheckState }

    public enum ToolDisplayStyle { Default, TextOnlyAlways }

    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>What all instances of one tool key share; Visible reaches every item shown.</summary>
    public class SharedProps
    {
        private readonly List<ToolStripItem> items = new List<ToolStripItem>();
        private bool visible = true;

        /// <summary>
        /// Caption is copied into an item only when Show creates it, so a later change leaves shown
        /// items as they were, unlike Infragistics, where a shared caption change reaches every
        /// instance.
        /// </summary>
        public string Caption { get; set; }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                items.ForEach(i => i.Visible = value);
            }
        }

        /// <summary>
        /// No image from these appearances reaches an item, which shows its caption only;
        /// Infragistics draws the appearance's image on the tool.
        /// </summary>
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();

        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();

        /// <summary>
        /// Shortcut is stored but bound to no key, unlike Infragistics, where pressing it raises
        /// ToolClick for the tool.
        /// </summary>
        public Shortcut Shortcut { get; set; }

        public ToolDisplayStyle DisplayStyle { get; set; }

        internal ToolStripItem Show(ToolStripItem item)
        {
            items.Add(item);
            item.Text = Caption;
            item.Visible = visible;
            return item;
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }

        public string Key { get; }

        public SharedProps SharedPropsInternal { get; } = new SharedProps();

        public SharedProps SharedProps => SharedPropsInternal;

        public InstanceProps InstanceProps { get; } = new InstanceProps();

        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// optionSetKey is ignored; Infragistics uses it to group state buttons into an option set.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] => Find(t => t.Key == key);
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }

        public string Key { get; }

        public string Text { get; set; }

        public int DockedColumn { get; set; }

        public int DockedRow { get; set; }

        public Size FloatingSize { get; set; }

        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();

        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }

        public ToolBase Tool { get; }
    }

    /// <summary>
    /// Shows each toolbar as a ToolStrip in the top dock area when its form loads. A tool placed on
    /// a toolbar or menu takes the caption and visibility of the root tool with its key, and its
    /// click raises ToolClick with that tool.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private ContainerControl container;

        public UltraToolbarsManager(IContainer container) { container?.Add(this); }

        public event EventHandler<ToolClickEventArgs> ToolClick;

        public int DesignerFlags { get; set; }

        public Type DockWithinContainerBaseType { get; set; }

        public int ShowFullMenusDelay { get; set; }

        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();

        public ToolsCollection Tools { get; } = new ToolsCollection();

        public ContainerControl DockWithinContainer
        {
            get => container;
            set
            {
                // The container must be a Form, because the toolbars are built on its Load event
                // and appear only then; Infragistics also docks within other container controls
                // such as a UserControl.
                container = value;
                ((Form)value).Load += (s, e) => ShowToolbars();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void ShowToolbars()
        {
            // Every toolbar goes into the top dock area whatever its docked row, column or
            // floating size; Infragistics places toolbars by these settings.
            var area = container.Controls.OfType<UltraToolbarsDockArea>()
                .First(a => a.ToolbarsManager == this && a.DockedPosition == DockedPosition.Top);
            foreach (var toolbar in Enumerable.Reverse(Toolbars).Where(t => t.NonInheritedTools.Count > 0))
            {
                var strip = new ToolStrip { Name = toolbar.Key, Text = toolbar.Text, Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                toolbar.NonInheritedTools.ForEach(t => strip.Items.Add(Item(t, true)));
                area.Controls.Add(strip);
            }
            area.Height = area.Controls.Cast<Control>().Sum(c => c.Height);
        }

        private ToolStripItem Item(ToolBase instance, bool onToolbar)
        {
            var tool = Tools[instance.Key] ?? instance;
            ToolStripItem item;
            if (tool is PopupMenuTool popup)
            {
                var menu = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
                popup.Tools.ForEach(t => menu.DropDownItems.Add(Item(t, false)));
                item = menu;
            }
            else
            {
                item = onToolbar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            }
            item.Name = tool.Key;
            return tool.SharedProps.Show(item);
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;

        public DockedPosition DockedPosition
        {
            get => dockedPosition;
            set
            {
                dockedPosition = value;
                Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }

        public UltraToolbarsManager ToolbarsManager { get; set; }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    using Infragistics.Win.UltraWinTabs;

    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }

    public enum ChildPaneStyle { Default, TabGroup }

    public enum Location { Top, Bottom }

    public enum DockAreaLayoutStyle { Default, FillContainer }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }

        public TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int index, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }

        public string Key { get; set; }

        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }

        public ChildPaneStyle ChildPaneStyle { get; set; }

        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();

        public Size UnfilledSize { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container) { container?.Add(this); }

        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();

        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();

        public bool UseDefaultContextMenus { get; set; }

        public Control HostControl { get; set; }

        public DockAreaLayoutStyle LayoutStyle { get; set; }

        public bool ShowCloseButton { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public DockableWindow() { Dock = DockStyle.Fill; }

        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Panel
    {
        public AutoHideControl() { Visible = false; }

        public UltraDockManager Owner { get; set; }
    }
}
