/*
 * Lays out a panel for picking books, a posting date cutoff, a journal code and an agent schedule.
 * InitializeComponent, run by the constructor, binds the date, journal, schedule and recurring
 * controls to ProcParam columns, and fills the books grid from a table of a local dataset.
 */
using Erp.Proc;
using Erp.UI;
using Erp.UI.Controls;
using Ice.Lib;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinGrid;
namespace Erp.UI.Proc.ApplyRecurJrnls {
    public class DetailPanel : EpiBasePanel
    {
        #region EpiDesigner Generated Controls
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiLabel lblSchedule;
        private Ice.Lib.Framework.EpiGroupBox grpBooks;
        private Ice.Lib.Framework.EpiGroupBox grpRecurEntries;
        public Erp.UI.Controls.Combos.JrnlCodeCombo cmbJrnlCode;
        private Ice.Lib.Framework.EpiLabel lblJournal;
        private Ice.Lib.Framework.EpiLabel lblSchedDateCutoff;
        /// <summary>
        /// Writes to two ProcParam columns: the cutoff date and its token.
        /// </summary>
        internal Ice.Lib.Framework.EpiTokenDate tdSchedDate;
        private EpiUltraGrid grdBooks;
        private Erp.Proc.ApplyRecurJrnlsDataSet applyRecurJrnlDataSet1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region EpiDesigner Generated Methods
        public DetailPanel() : base() {
            InitializeComponent();

        }

        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Init and layout are suspended for every control first and resumed only at the end, so
        /// all settings apply together.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ApplyRecurJrnlBooks", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SelectedForProcess");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JrnlGroupPrefix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            this.grpBooks = new Ice.Lib.Framework.EpiGroupBox();
            this.grdBooks = new Ice.Lib.Framework.EpiUltraGrid();
            this.applyRecurJrnlDataSet1 = new Erp.Proc.ApplyRecurJrnlsDataSet();
            this.grpRecurEntries = new Ice.Lib.Framework.EpiGroupBox();
            this.tdSchedDate = new Ice.Lib.Framework.EpiTokenDate();
            this.cmbJrnlCode = new Erp.UI.Controls.Combos.JrnlCodeCombo();
            this.lblJournal = new Ice.Lib.Framework.EpiLabel();
            this.lblSchedDateCutoff = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBooks)).BeginInit();
            this.grpBooks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applyRecurJrnlDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecurEntries)).BeginInit();
            this.grpRecurEntries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJrnlCode)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRecurring);
            this.groupBox1.Controls.Add(this.cboSchedule);
            this.groupBox1.Controls.Add(this.chkRecurring);
            this.groupBox1.Controls.Add(this.lblSchedule);
            this.groupBox1.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.groupBox1.Location = new System.Drawing.Point(9, 292);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 57);
            this.groupBox1.TabIndex = 291;
            // 
            // lblRecurring
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lblRecurring.Appearance = appearance1;
            this.lblRecurring.EpiGuid = "f19c0ea3-293c-4bf3-b172-ae7d749e053f";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurring.Location = new System.Drawing.Point(345, 22);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(111, 16);
            this.lblRecurring.TabIndex = 1;
            this.lblRecurring.Text = "@@Recurring";
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ProcParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "b5457582-002c-449e-967c-0379907fe5ec";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(139, 16);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(186, 22);
            this.cboSchedule.TabIndex = 0;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ProcParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d5930179-ea2b-43af-99a7-354478efb868";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(329, 22);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 1;
            // 
            // lblSchedule
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.lblSchedule.Appearance = appearance5;
            this.lblSchedule.EpiGuid = "dd3c1abb-7a0c-4816-9c13-aadb9401eeff";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(6, 16);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(127, 20);
            this.lblSchedule.TabIndex = 102;
            this.lblSchedule.Text = "@@Agent Schedule";
            // 
            // grpBooks
            // 
            this.grpBooks.Controls.Add(this.grdBooks);
            this.grpBooks.EpiGuid = "c04f9081-f479-41af-9e63-ee79192c2abe";
            this.grpBooks.Location = new System.Drawing.Point(9, 12);
            this.grpBooks.Name = "grpBooks";
            this.grpBooks.Size = new System.Drawing.Size(462, 193);
            this.grpBooks.TabIndex = 292;
            this.grpBooks.Text = "@@Books";
            // 
            // grdBooks
            // 
            this.grdBooks.BaseCurrencyCols = new string[0];
            this.grdBooks.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdBooks.DataSource = this.applyRecurJrnlDataSet1.ApplyRecurJrnlBooks;
            this.grdBooks.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 187;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn11,
            ultraGridColumn10,
            ultraGridColumn5});
            this.grdBooks.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdBooks.DisplayLayout.MaxBandDepth = 1;
            this.grdBooks.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdBooks.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdBooks.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdBooks.DocCurrencyCols = new string[0];
            this.grdBooks.EpiBinding = "ApplyRecurJrnlBooks";
            this.grdBooks.EpiGuid = "370d9dd7-add7-4ebe-bb1b-6c4f697e7af9";
            this.grdBooks.Location = new System.Drawing.Point(6, 25);
            this.grdBooks.Name = "grdBooks";
            this.grdBooks.PreserveColSettings = new string[0];
            this.grdBooks.Size = new System.Drawing.Size(450, 162);
            this.grdBooks.TabIndex = 0;
            this.grdBooks.Text = "epiUltraGrid1";
            // 
            // applyRecurJrnlDataSet1
            // 
            this.applyRecurJrnlDataSet1.DataSetName = "ApplyRecurJrnlsDataSet";
            this.applyRecurJrnlDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grpRecurEntries
            // 
            this.grpRecurEntries.Controls.Add(this.tdSchedDate);
            this.grpRecurEntries.Controls.Add(this.cmbJrnlCode);
            this.grpRecurEntries.Controls.Add(this.lblJournal);
            this.grpRecurEntries.Controls.Add(this.lblSchedDateCutoff);
            this.grpRecurEntries.EpiGuid = "3ab74ba1-660e-4299-ac03-003d336ffa76";
            this.grpRecurEntries.Location = new System.Drawing.Point(9, 211);
            this.grpRecurEntries.Name = "grpRecurEntries";
            this.grpRecurEntries.Size = new System.Drawing.Size(462, 75);
            this.grpRecurEntries.TabIndex = 293;
            this.grpRecurEntries.Text = "@@Recurring Entries";
            // 
            // tdSchedDate
            // 
            this.tdSchedDate.BackColor = System.Drawing.Color.Transparent;
            this.tdSchedDate.DBColumn = null;
            this.tdSchedDate.EpiBinding = "ProcParam.SchedDateCutoff";
            this.tdSchedDate.EpiBindingToken = "ProcParam.SchedDateCutoffToken";
            this.tdSchedDate.EpiGuid = "c4ac4c1b-14d2-4aa8-861e-3f59be22accd";
            this.tdSchedDate.EpiLabel = "lblSchedDateCutoff";
            this.tdSchedDate.IsBackgroundTransparent = true;
            this.tdSchedDate.Location = new System.Drawing.Point(223, 13);
            this.tdSchedDate.Name = "tdSchedDate";
            this.tdSchedDate.Size = new System.Drawing.Size(208, 21);
            this.tdSchedDate.TabIndex = 3;
            // 
            // cmbJrnlCode
            // 
            this.cmbJrnlCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbJrnlCode.DBColumn = "JournalCode";
            this.cmbJrnlCode.DescColumnName = "JrnlCodeDescription";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbJrnlCode.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbJrnlCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbJrnlCode.EpiAltSearchMethod = null;
            this.cmbJrnlCode.EpiBinding = "ProcParam.JournalCode";
            this.cmbJrnlCode.EpiGuid = "13659d8c-b063-4cde-b713-c36a131fa654";
            this.cmbJrnlCode.EpiLabel = "lblJournal";
            this.cmbJrnlCode.Location = new System.Drawing.Point(223, 39);
            this.cmbJrnlCode.Name = "cmbJrnlCode";
            this.cmbJrnlCode.Size = new System.Drawing.Size(203, 22);
            this.cmbJrnlCode.TabIndex = 2;
            // 
            // lblJournal
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.lblJournal.Appearance = appearance6;
            this.lblJournal.EpiGuid = "4209785f-2a96-4d95-837d-e3f2d033447b";
            this.lblJournal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblJournal.Location = new System.Drawing.Point(97, 39);
            this.lblJournal.Name = "lblJournal";
            this.lblJournal.Size = new System.Drawing.Size(120, 20);
            this.lblJournal.TabIndex = 1;
            this.lblJournal.Text = "@@Journal";
            // 
            // lblSchedDateCutoff
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.lblSchedDateCutoff.Appearance = appearance7;
            this.lblSchedDateCutoff.EpiGuid = "e2cb7a76-4d0a-4d54-aac1-c97de64561bd";
            this.lblSchedDateCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedDateCutoff.Location = new System.Drawing.Point(6, 13);
            this.lblSchedDateCutoff.Name = "lblSchedDateCutoff";
            this.lblSchedDateCutoff.Size = new System.Drawing.Size(211, 20);
            this.lblSchedDateCutoff.TabIndex = 0;
            this.lblSchedDateCutoff.Text = "@@Scheduled Posting Date Cutoff";
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpRecurEntries);
            this.Controls.Add(this.grpBooks);
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(484, 352);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.grpBooks, 0);
            this.Controls.SetChildIndex(this.grpRecurEntries, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBooks)).EndInit();
            this.grpBooks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applyRecurJrnlDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecurEntries)).EndInit();
            this.grpRecurEntries.ResumeLayout(false);
            this.grpRecurEntries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJrnlCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
