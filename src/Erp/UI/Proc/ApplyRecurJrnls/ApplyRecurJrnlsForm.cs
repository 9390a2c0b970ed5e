/*
 * Hosts a docked window with menus, toolbars and a status bar around one main panel, and hands all
 * data work to a Transaction object. The constructor builds the controls, casts and wires the
 * transaction, and creates the retrieval sequencer and the token date table. OnFormLoaded then
 * loads application defaults and, depending on the launch arguments, agent parameters, a process
 * task definition or books. SetDisplay fills the combos from the transaction, and the toolbar
 * handlers route Generate, save-defaults, load-defaults and remove-defaults clicks to transaction
 * methods. InitializeComponent must run before anything touches the status bar panels or the
 * toolbars manager.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data;

using Ice.Lib.UI;
using Ice.Lib.Report;
using Ice.Lib;

using Ice.Lib.Framework;
using Ice.Lib.Searches;

using Ice.Common;

using Ice.UI.FormFunctions;

#region using statements for Winform controls
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolbars;
#endregion using statements for Windform controls

namespace Erp.UI.Proc.ApplyRecurJrnls
{
    /// <summary>
    /// Desc: forms
    /// </summary>
    public class ApplyRecurJrnlsForm : Ice.Lib.Framework.EpiBaseForm
    {
        #region Controls

        private global::Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private global::Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        
        private System.ComponentModel.IContainer components;
        
        #endregion
        
		#region Constructors and destructors

		/// <summary>
		/// This constructor only builds the controls; it leaves trans, retrieverSet and dtTokenDate
		/// unassigned.
		/// </summary>
		public ApplyRecurJrnlsForm(Ice.Lib.Framework.Win2WebArgs args)
		{
			InitializeComponent();
		}

		public ApplyRecurJrnlsForm(Ice.Lib.Framework.EpiTransaction iTrans) :
		    base(iTrans)
		{
			// InitializeComponent must come first, because the "sbpStatus" panel read below is
			// created there.
			InitializeComponent();
			// The cast throws InvalidCastException if iTrans is not a Transaction.
			this.trans = ((Transaction)(iTrans));
			this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
			base.SetupToolbarImages(this.baseToolbarsManager);
			
			// add program initialization code here
			this.retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);
			
			// The table starts empty; SetupCombos fills it with the date token list.
			this.dtTokenDate = new System.Data.DataTable();
		}
		#endregion

		//override IEpiForm so that we can grab the pass in parameters. and getReport
		protected override void OnFormLoaded()
		{

			// Defaults load first on every path, so agent or task parameters loaded afterwards
			// take precedence over them.
			this.trans.adapterGetApplicationDefaults();

			// A ReportArgs launch reads saved agent parameters, a ProcessArgs launch reads a
			// process task definition, and any other launch, null included, only loads books.
			if (LaunchFormOpts != null && LaunchFormOpts is ReportArgs)
			{
				ReportArgs theArgs = (ReportArgs)LaunchFormOpts;

				this.trans.GetParamsFromAgent(theArgs.agentID, theArgs.angetSchedNum, theArgs.agentTaskNum);
				this.trans.GetBooks();
			}
			else if (LaunchFormOpts != null && LaunchFormOpts is ProcessArgs)
			{
				ProcessArgs theArgs = (ProcessArgs)LaunchFormOpts;
				// Unlike the other two branches, this one does not call GetBooks.
				this.trans.GetParamTaskDef(theArgs.processCompany, theArgs.processSystemCode, theArgs.processID, theArgs.taskNum);
			}
			else
			{
                this.trans.GetBooks();
            }
			// The base load runs only after the parameters have been loaded.
			base.OnFormLoaded();
		}


		protected override void Dispose(bool disposing )
		{
			if (disposing)
			{
				try
				{
					// This removes the Load handler attached in InitializeComponent. If removal
					// fails, a message with the form name is shown and disposal carries on.
					this.Load -= new EventHandler(this.ReportForm_Load);
				}
				catch
				{
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private global::Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private global::Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
		private MainPanel mainPanel1;
		private Transaction trans;
		private System.Data.DataTable dtTokenDate;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ApplyRecurJrnlsFormUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ApplyRecurJrnlsFormUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ApplyRecurJrnlsFormUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ApplyRecurJrnlsFormUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _ApplyRecurJrnlsFormAutoHideControl;


		//Designer code -- Do not modify contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel sbpStatus = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel sbpCompany = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel sbpDate = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel sbpTime = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar Standard_Tools = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool Copy = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool Paste = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool NewTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool CutTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool NewTool_2_Ribbon_Instance6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool SaveTool_2_Ribbon_Instance6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool_2_Ribbon_Instance6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool CutTool_2_Ribbon_Instance6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool_2_Ribbon_Instance6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool_2_Ribbon_Instance6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool_2_Ribbon_Instance6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool_2_Ribbon_Instance6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool_2_Ribbon_Instance6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool_Tools = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool_Tools_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool_Tools_Tools = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool_Tools_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool_Tools_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");

			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool_Tools_Tools = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool29_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool ApplyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyRecurJrnlsForm));
			this.mainPanel1 = new Erp.UI.Proc.ApplyRecurJrnls.MainPanel();
			this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._ApplyRecurJrnlsFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ApplyRecurJrnlsFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ApplyRecurJrnlsFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ApplyRecurJrnlsFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ApplyRecurJrnlsFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel1
			// 
			this.mainPanel1.AutoScroll = true;
			this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
			this.mainPanel1.EpiSelectedSheet = null;
			this.mainPanel1.Location = new System.Drawing.Point(0, 18);
			this.mainPanel1.Name = "mainPanel1";
			this.mainPanel1.Size = new System.Drawing.Size(529, 356);
			this.mainPanel1.TabIndex = 41;
			// 
			// baseStatusBar
			// 
			this.baseStatusBar.Location = new System.Drawing.Point(0, 420);
			this.baseStatusBar.Name = "baseStatusBar";
			sbpStatus.Key = "sbpStatus";
			sbpStatus.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			sbpCompany.Key = "sbpCompany";
			sbpCompany.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			sbpDate.Key = "sbpDate";
			sbpDate.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			sbpDate.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			sbpTime.Key = "sbpTime";
			sbpTime.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			sbpTime.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            sbpStatus,
            sbpCompany,
            sbpDate,
            sbpTime});
			this.baseStatusBar.Size = new System.Drawing.Size(529, 20);
			this.baseStatusBar.TabIndex = 0;
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.DesignerFlags = 1;
			this.baseToolbarsManager.DockWithinContainer = this;
			this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
			this.baseToolbarsManager.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool22,
            popupMenuTool23,
            popupMenuTool27,
            popupMenuTool28,
            popupMenuTool21,
            popupMenuTool29,
            popupMenuTool24});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
			Standard_Tools.DockedColumn = 0;
			Standard_Tools.DockedRow = 1;
			Standard_Tools.FloatingSize = new System.Drawing.Size(210, 22);
			PrintTool.InstanceProps.IsFirstInGroup = true;
			CutTool.InstanceProps.IsFirstInGroup = true;
			Standard_Tools.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool,
            DeleteTool,
            PrintTool,
            PrintPreviewTool,
            GenerateTool,
            CutTool,
            Copy,
            Paste});
			Standard_Tools.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(Standard_Tools, "ultraToolbar2");
			ultraToolbar2.DockedColumn = 1;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraToolbar2, "ultraToolbar3");
			this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            Standard_Tools,
            ultraToolbar2});
			popupMenuTool22_Tools.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
			resources.ApplyResources(popupMenuTool22_Tools.SharedPropsInternal, "popupMenuTool22.SharedPropsInternal");
			popupMenuTool22_Tools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool_Tools,
            DeleteTool_Tools,
            PrintTool_Tools,
            PrintPreviewTool_Tools,
            GenerateTool_Tools,
            ExitTool});
			popupMenuTool22_Tools.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool23_Tools.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
			resources.ApplyResources(popupMenuTool23_Tools.SharedPropsInternal, "popupMenuTool23.SharedPropsInternal");
			CutTool_Tools.InstanceProps.IsFirstInGroup = true;
			popupMenuTool23_Tools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CutTool_Tools,
            CopyTool,
            PasteTool});
			popupMenuTool23_Tools.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool24_Tools.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
			resources.ApplyResources(popupMenuTool24_Tools.SharedPropsInternal, "popupMenuTool24.SharedPropsInternal");
			popupMenuTool24_Tools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AboutTool});
			popupMenuTool24_Tools.ForceApplyResources = "SharedPropsInternal";
			appearance46.Image = 0;
			NewTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesLarge.Appearance = appearance46;
			appearance47.Image = 0;
			NewTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesSmall.Appearance = appearance47;
			resources.ApplyResources(NewTool_2_Ribbon_Instance6.SharedPropsInternal, "buttonTool61.SharedPropsInternal");
			NewTool_2_Ribbon_Instance6.ForceApplyResources = "SharedPropsInternal";
			appearance48.Image = 2;
			SaveTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesLarge.Appearance = appearance48;
			appearance49.Image = 2;
			SaveTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesSmall.Appearance = appearance49;
			resources.ApplyResources(SaveTool_2_Ribbon_Instance6.SharedPropsInternal, "buttonTool62.SharedPropsInternal");
			SaveTool_2_Ribbon_Instance6.ForceApplyResources = "SharedPropsInternal";
			appearance50.Image = 3;
			DeleteTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesLarge.Appearance = appearance50;
			appearance51.Image = 3;
			DeleteTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesSmall.Appearance = appearance51;
			resources.ApplyResources(DeleteTool_2_Ribbon_Instance6.SharedPropsInternal, "buttonTool63.SharedPropsInternal");
			DeleteTool_2_Ribbon_Instance6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
			DeleteTool_2_Ribbon_Instance6.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(ExitTool_2.SharedPropsInternal, "buttonTool64.SharedPropsInternal");
			ExitTool_2.ForceApplyResources = "SharedPropsInternal";
			appearance52.Image = 4;
			CutTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesLarge.Appearance = appearance52;
			appearance53.Image = 4;
			CutTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesSmall.Appearance = appearance53;
			resources.ApplyResources(CutTool_2_Ribbon_Instance6.SharedPropsInternal, "buttonTool65.SharedPropsInternal");
			CutTool_2_Ribbon_Instance6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			CutTool_2_Ribbon_Instance6.ForceApplyResources = "SharedPropsInternal";
			appearance54.Image = 5;
			CopyTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesLarge.Appearance = appearance54;
			appearance55.Image = 5;
			CopyTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesSmall.Appearance = appearance55;
			resources.ApplyResources(CopyTool_2_Ribbon_Instance6.SharedPropsInternal, "buttonTool66.SharedPropsInternal");
			CopyTool_2_Ribbon_Instance6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			CopyTool_2_Ribbon_Instance6.ForceApplyResources = "SharedPropsInternal";
			appearance56.Image = 6;
			PasteTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesLarge.Appearance = appearance56;
			appearance57.Image = 6;
			PasteTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesSmall.Appearance = appearance57;
			resources.ApplyResources(PasteTool_2_Ribbon_Instance6.SharedPropsInternal, "buttonTool67.SharedPropsInternal");
			PasteTool_2_Ribbon_Instance6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			PasteTool_2_Ribbon_Instance6.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(AboutTool_2_Ribbon_Instance6.SharedPropsInternal, "buttonTool68.SharedPropsInternal");
			AboutTool_2_Ribbon_Instance6.ForceApplyResources = "SharedPropsInternal";
			appearance58.Image = 8;
			PrintTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesLarge.Appearance = appearance58;
			appearance59.Image = 8;
			PrintTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesSmall.Appearance = appearance59;
			resources.ApplyResources(PrintTool_2_Ribbon_Instance6.SharedPropsInternal, "buttonTool69.SharedPropsInternal");
			PrintTool_2_Ribbon_Instance6.ForceApplyResources = "SharedPropsInternal";
			appearance60.Image = 7;
			PrintPreviewTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesLarge.Appearance = appearance60;
			appearance61.Image = 7;
			PrintPreviewTool_2_Ribbon_Instance6.SharedPropsInternal.AppearancesSmall.Appearance = appearance61;
			resources.ApplyResources(PrintPreviewTool_2_Ribbon_Instance6.SharedPropsInternal, "buttonTool70.SharedPropsInternal");
			PrintPreviewTool_2_Ribbon_Instance6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
			PrintPreviewTool_2_Ribbon_Instance6.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool21_Tools.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
			resources.ApplyResources(popupMenuTool21_Tools.SharedPropsInternal, "popupMenuTool25.SharedPropsInternal");
			CustomizeTool_Tools.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.ShowCheckState;
			popupMenuTool21_Tools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool_Tools,
            SaveCustomTool_Tools_Tools,
            TransUIUtilTool_Tools,
            RefreshTranslationTool_Tools,
            OptionsTool,
            ResetLayoutsTool_Tools});
			popupMenuTool21_Tools.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(SaveCustomTool_Tools.SharedPropsInternal, "buttonTool76.SharedPropsInternal");
			SaveCustomTool_Tools.ForceApplyResources = "SharedPropsInternal";
			CustomizeTool_Tools_Tools.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.ShowCheckState;
			resources.ApplyResources(CustomizeTool_Tools_Tools.SharedPropsInternal, "stateButtonTool4.SharedPropsInternal");
			CustomizeTool_Tools_Tools.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(logoTool.SharedPropsInternal, "buttonTool77.SharedPropsInternal");
			logoTool.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(TransUIUtilTool_Tools_Tools.SharedPropsInternal, "buttonTool78.SharedPropsInternal");
			TransUIUtilTool_Tools_Tools.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(RefreshTranslationTool_Tools_Tools.SharedPropsInternal, "buttonTool79.SharedPropsInternal");
			RefreshTranslationTool_Tools_Tools.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(OptionsTool_Tools.SharedPropsInternal, "buttonTool80.SharedPropsInternal");
			OptionsTool_Tools.ForceApplyResources = "SharedPropsInternal";
			appearance43.Image = resources.GetObject("appearance43.Image");
			PrimarySearchTool_Tools.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
			PrimarySearchTool_Tools.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			resources.ApplyResources(ResetLayoutsTool_Tools_Tools.SharedPropsInternal, "buttonTool82.SharedPropsInternal");
			ResetLayoutsTool_Tools_Tools.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool25.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Visible;
			resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
			controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool27_Tools.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
			resources.ApplyResources(popupMenuTool27_Tools.SharedPropsInternal, "popupMenuTool27.SharedPropsInternal");
			popupMenuTool27_Tools.SharedPropsInternal.Visible = false;
			popupMenuTool27_Tools.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool28_Tools.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
			resources.ApplyResources(popupMenuTool28_Tools.SharedPropsInternal, "popupMenuTool28.SharedPropsInternal");
			popupMenuTool28_Tools.SharedPropsInternal.Visible = false;
			popupMenuTool28_Tools.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool29_Tools.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
			resources.ApplyResources(popupMenuTool29_Tools.SharedPropsInternal, "popupMenuTool29.SharedPropsInternal");
			popupMenuTool29_Tools.SharedPropsInternal.Visible = false;
			popupMenuTool29_Tools.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool30.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Visible;
			popupMenuTool30.SharedPropsInternal.Visible = false;
			resources.ApplyResources(UndoTool.SharedPropsInternal, "buttonTool83.SharedPropsInternal");
			UndoTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			UndoTool.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(ApplyTool.SharedPropsInternal, "buttonTool84.SharedPropsInternal");
			ApplyTool.ForceApplyResources = "SharedPropsInternal";
			this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool22_Tools,
            popupMenuTool23_Tools,
            popupMenuTool24_Tools,
            NewTool_2_Ribbon_Instance6,
            SaveTool_2_Ribbon_Instance6,
            DeleteTool_2_Ribbon_Instance6,
            ExitTool_2,
            CutTool_2_Ribbon_Instance6,
            CopyTool_2_Ribbon_Instance6,
            PasteTool_2_Ribbon_Instance6,
            AboutTool_2_Ribbon_Instance6,
            PrintTool_2_Ribbon_Instance6,
            PrintPreviewTool_2_Ribbon_Instance6,
            popupMenuTool21_Tools,
            SaveCustomTool_Tools,
            CustomizeTool_Tools_Tools,
            logoTool,
            TransUIUtilTool_Tools_Tools,
            RefreshTranslationTool_Tools_Tools,
            OptionsTool_Tools,
            PrimarySearchTool_Tools,
            ResetLayoutsTool_Tools_Tools,
            popupMenuTool25,
            controlContainerTool2,
            popupMenuTool27_Tools,
            popupMenuTool28_Tools,
            popupMenuTool29_Tools,
            popupMenuTool30,
            UndoTool,
            ApplyTool});
			// 
			// _ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left
			// 
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 46);
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left.Name = "_ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left";
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 374);
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right
			// 
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(529, 46);
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right.Name = "_ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right";
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 374);
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top
			// 
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top.Name = "_ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top";
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(529, 46);
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom
			// 
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 420);
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom.Name = "_ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom";
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(529, 0);
			this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
			// 
			// baseDockManager
			// 
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.mainPanel1;
			dockableControlPane1.Key = "mainPanel";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
			dockableControlPane1.Size = new System.Drawing.Size(536, 364);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(529, 374);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(536, 429);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _ApplyRecurJrnlsFormUnpinnedTabAreaLeft
			// 
			this._ApplyRecurJrnlsFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._ApplyRecurJrnlsFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ApplyRecurJrnlsFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 46);
			this._ApplyRecurJrnlsFormUnpinnedTabAreaLeft.Name = "_ApplyRecurJrnlsFormUnpinnedTabAreaLeft";
			this._ApplyRecurJrnlsFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._ApplyRecurJrnlsFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 374);
			this._ApplyRecurJrnlsFormUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _ApplyRecurJrnlsFormUnpinnedTabAreaRight
			// 
			this._ApplyRecurJrnlsFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._ApplyRecurJrnlsFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ApplyRecurJrnlsFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(529, 46);
			this._ApplyRecurJrnlsFormUnpinnedTabAreaRight.Name = "_ApplyRecurJrnlsFormUnpinnedTabAreaRight";
			this._ApplyRecurJrnlsFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._ApplyRecurJrnlsFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 374);
			this._ApplyRecurJrnlsFormUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _ApplyRecurJrnlsFormUnpinnedTabAreaTop
			// 
			this._ApplyRecurJrnlsFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._ApplyRecurJrnlsFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ApplyRecurJrnlsFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 46);
			this._ApplyRecurJrnlsFormUnpinnedTabAreaTop.Name = "_ApplyRecurJrnlsFormUnpinnedTabAreaTop";
			this._ApplyRecurJrnlsFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._ApplyRecurJrnlsFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(529, 0);
			this._ApplyRecurJrnlsFormUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _ApplyRecurJrnlsFormUnpinnedTabAreaBottom
			// 
			this._ApplyRecurJrnlsFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._ApplyRecurJrnlsFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ApplyRecurJrnlsFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 420);
			this._ApplyRecurJrnlsFormUnpinnedTabAreaBottom.Name = "_ApplyRecurJrnlsFormUnpinnedTabAreaBottom";
			this._ApplyRecurJrnlsFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._ApplyRecurJrnlsFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(529, 0);
			this._ApplyRecurJrnlsFormUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _ApplyRecurJrnlsFormAutoHideControl
			// 
			this._ApplyRecurJrnlsFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ApplyRecurJrnlsFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._ApplyRecurJrnlsFormAutoHideControl.Name = "_ApplyRecurJrnlsFormAutoHideControl";
			this._ApplyRecurJrnlsFormAutoHideControl.Owner = this.baseDockManager;
			this._ApplyRecurJrnlsFormAutoHideControl.TabIndex = 10;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 46);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(529, 374);
			this.windowDockingArea1.TabIndex = 31;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.mainPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(529, 374);
			this.dockableWindow3.TabIndex = 36;
			// 
			// ApplyRecurJrnlsForm
			// 
			this.ClientSize = new System.Drawing.Size(529, 440);
			this.Controls.Add(this._ApplyRecurJrnlsFormAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._ApplyRecurJrnlsFormUnpinnedTabAreaTop);
			this.Controls.Add(this._ApplyRecurJrnlsFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._ApplyRecurJrnlsFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._ApplyRecurJrnlsFormUnpinnedTabAreaRight);
			this.Controls.Add(this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._ApplyRecurJrnlsForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.baseStatusBar);
			this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
			this.Name = "ApplyRecurJrnlsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			this.Load += new EventHandler(this.ReportForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.ResumeLayout(false);
		}


		// The main entry point for the application.
		[STAThread]
		public static void Main()
		{
		}
		
		// Method to Initialize a new record

		protected override void OnClickNew(string newButtonText)
		{
		}

		/// <summary>
		/// Method to Initialize a new record
		/// </summary>
		protected override void OnClickNew()
		{
			try
			{
				// The active sheet key is read, but its value is discarded.
				string activatedCat = Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(this.mainPanel1);
			}
			catch{}
		}


		private void Undo()
		{
		}
		protected override void OnClickUndo()
		{
			Undo();
		}
		// 
		// Menu and Toolbar related functionality
		// 
		protected override void OnClickSave()
		{
		}

		protected override void OnClickDelete()
		{
			try 
			{
				this.trans.Delete();
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}

		// This function is called to apply filter to the search

		protected override void OnClickSearch(SearchOptions options)
		{
			try
			{
				// Only the dataset mode is set; no filter is added to the search.
				options.DataSetMode = DataSetMode.RowsDataSet;
			}
			catch{}
		}


		/// <summary>
		/// Method to discard selected entity upon click
		/// </summary>
		protected override void OnClickClear()
		{
			try
			{
				// Clear reloads defaults and then books, the same steps as DefGetTool.
				trans.adapterGetApplicationDefaults();
				trans.GetBooks();
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}
		private void SetupCombos()
		{

            // The "date" token list feeds dtTokenDate, and that table becomes the source of the
            // schedule-date token combo.
            string tokenDateList = this.trans.GetTokenList("date");
            FormFunctions.ComboFillDescrp(tokenDateList, dtTokenDate, mainPanel1.detailPanel1.tdSchedDate.CboTokenDate, true);


			// The journal code search leaves out system journals.
			this.mainPanel1.detailPanel1.cmbJrnlCode.SearchFilter = "SystemJournal = false";
			// The schedule combo shows SchedDesc and stores AgentSchedNum from trans.Schedules.
			this.mainPanel1.detailPanel1.cboSchedule.DataSource = this.trans.Schedules;
            this.mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
            this.mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            mainPanel1.detailPanel1.cboSchedule.SetColumnFilter(new string[] { "SchedDesc" });

			// Notifying the current row after binding lets the newly bound controls show its
			// values.
			this.trans.ReportParmsView.Notify(new EpiNotifyArgs(this, this.trans.ReportParmsView.Row, this.trans.ReportParmsView.Column));

		}

		protected override void SetDisplay()
		{
			base.SetDisplay();
			// The combos are rebuilt each time SetDisplay runs, after the base display setup.
			this.SetupCombos();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The Exit event is set before the base close logic runs. A BusinessObjectException
			// from the base cancels the close and keeps the form open.
			this.trans.SetCurrentEvent(TransactionEvent.Exit);
			try
			{
				base.OnClosing(e);
			}
			catch(BusinessObjectException )
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// adjust print buttons
		/// </summary>
		/// 
		private void ReportForm_Load(object sender, System.EventArgs e)
		{
			EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager);
            // Print and preview are hidden after AdjustReportToolBar, so they stay hidden whatever
            // that call sets.
            this.baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;
		}

		protected override void OnClickMiscTool(string ToolKey)
		{
			switch (ToolKey)
			{
				case "GenerateTool":
					// The "Submitting" status is removed as soon as RunDirect returns.
					using (this.trans.PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("Submitting"), true))
					{
						this.trans.RunDirect("Generate");
					}
					this.trans.PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("SubmitProcess"), true);
					break;
				case "ProcessTool":
					this.trans.SaveProcessTask();
					break;
				case "DefSaveTool":
                    this.trans.SaveDefaults();
					break;
				case "DefGetTool":
                    this.trans.adapterGetApplicationDefaults();
					this.trans.GetBooks();
					break;
				case "DefRemoveTool":
                    // The empty string is passed as the only argument.
                    this.trans.RemoveDefaults("");
					break;
			}
			// The base handler runs for every key, including the keys handled above.
			base.OnClickMiscTool(ToolKey);
		}
        

    }
}
