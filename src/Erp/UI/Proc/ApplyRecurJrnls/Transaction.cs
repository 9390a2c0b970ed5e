/*
 * Drives the Apply Recurring Journals process screen: it binds the adapter's parameter and book
 * tables to views, connects the adapter, wires a journal-code search and column-change handlers,
 * then loads new parameters. The framework's overridable adapter hooks are routed to the adapter.
 * Run, submit-to-agent and save-task each validate the parameters first. Book rows are fetched on
 * request or rebuilt from a saved task's book and group lists. After each fetch the books view is
 * notified so bound controls refresh.
 */
namespace Erp.UI.Proc.ApplyRecurJrnls
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using Ice.Lib;
    using Ice.Lib.Framework;
    using Ice.Lib.Customization;
    using Ice.Lib.Searches;
    using Ice.Lib.ExtendedProps;
    using Ice.BO;
    using Ice;
    using Ice.Lib.Communications;
    using Ice.UI.FormFunctions;
    using Erp.UI.Controls;

    public class Transaction : Ice.Lib.Framework.EpiProcessTrans
    {
        /// <summary>
        /// Created in TransactionLoad; every hook below assumes that load has already run.
        /// </summary>
        private Erp.Adapters.ApplyRecurJrnlsAdapter adapter;

        #region Properties
        public EpiDataView ApplyRecurJrnlBooksView
        {
            get
            {
                return applyRecurJrnlBooksView;
            }
        }
        /// <summary>
        /// Bound to the adapter's book table in TransactionLoad and notified after each book fetch.
        /// </summary>
        EpiDataView applyRecurJrnlBooksView = new EpiDataView();
        #endregion
        public Transaction(object Sender)
            : base(Sender)
        {
        }

        public override void TransactionLoad()
        {
            // The transaction itself is the sender, so it is what BOConnect checks for a session.
            adapter = new Erp.Adapters.ApplyRecurJrnlsAdapter(this);

            base.PreTransactionLoad(this);
            
            // loadEpiDataViews...
            // BO DataSet Table to EpiDataView mapping
            this.loadEpiDataView(this.ReportParmsView, "ProcParam", adapter.ProcData.ApplyRecurJrnlParams, false);
            this.loadEpiDataView(applyRecurJrnlBooksView, "ApplyRecurJrnlBooks", adapter.ProcData.ApplyRecurJrnlBooks, false);

            // Runs after the views are bound but before any data is loaded, since every adapter
            // data call needs the service object.
            adapter.BOConnect();

            // RegisterContextHandler(BindingName, MenuLabel, delegate, Context)
            //  BindingName - "<EpiView[n].TableName.ColumnName>" 
            //  MenuLabel --- "<Text for the Search Menu Option(s)>"
            //  delegate ---- "<the function to call when user selects search from the context menu>" clicked
            //  Context ----- "<Applicable search/tasks: BaseSearch, FormQuery, Task, REF, Google, ALL>"

            this.RegisterContextHandler(
                "ProcParam.JournalCode",
                EpiString.GetString("JrnlCodeSearch"),
                new EpiTransaction.ContextClicked(this.JournalCodeSearchCall),
                "BaseSearch");

            adapter.ProcData.ApplyRecurJrnlParams.ColumnChanged += new DataColumnChangeEventHandler(ApplyRecurJrnlParams_ColumnChanged);
            adapter.ProcData.ApplyRecurJrnlBooks.ColumnChanged += new DataColumnChangeEventHandler(ApplyRecurJrnlBooks_ColumnChanged);
      
            // Called last, after the connection and the change handlers are in place.
            GetNewParameters();
        }
        public void GetBooks()
        {
            // Merges the full recurring book list, then notifies from row 0 so the grid redraws.
            adapter.GetRecurringBookList();
            applyRecurJrnlBooksView.Notify(new EpiNotifyArgs(this, 0, 0));
        }
        private void ApplyRecurJrnlBooks_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Ends the row edit on each column change, so every edit is committed to the row at
            // once instead of waiting for the row to lose focus.
            e.Row.EndEdit();
        }

        private void ApplyRecurJrnlParams_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
        }
        protected override void OnButtonClick(string EpiBinding)
        {
            // Only the submit binding is handled here; other buttons do nothing in this override.
            if (EpiBinding == "ReportParam.Submit")
            {
                base.RunDirect("Submit");
            }
        }
        private object JournalCodeSearchCall(object Sender, object CurrentValue)
        {
            try
            {
                DataSet ds;
                SearchOptions opts = new SearchOptions(SearchMode.ShowDialog);
                opts.DataSetMode = DataSetMode.RowsDataSet;
                opts.SelectMode = SelectMode.SingleSelect;
                // Keeps system journals out of the choices offered.
                opts.PreLoadSearchFilter = "SystemJournal = false";
                ds = (DataSet)ProcessCaller.LaunchSearch(this, "JrnlCodeAdapter", opts);
                if (ds != null)
                {
                    // Single-select mode means only the first row matters; if nothing was picked,
                    // the field keeps its current value.
                    if ((ds.Tables[0].Rows.Count > 0))
                    {
                        return ds.Tables[0].Rows[0]["JournalCode"];
                    }
                }
                return CurrentValue;
            }
            catch (Exception ex)
            {
                // A failed search shows the error and leaves the field unchanged instead of
                // clearing it.
                ExceptionBox.Show(ex);
                return CurrentValue;
            }
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }

        protected override void adapterRunDirect()
        {
            // PreValidateParam returns true or throws, so a validation failure raises an exception
            // before the process is run.
            if (adapter.PreValidateParam())
            {
                adapter.RunDirect();
            }
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            if (adapter.PreValidateParam())
            {
                adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
            }
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    
                    // Removing a new delegate with the same target and method detaches the handler
                    // that was added in TransactionLoad.
                    adapter.ProcData.ApplyRecurJrnlBooks.ColumnChanged -= new DataColumnChangeEventHandler(ApplyRecurJrnlBooks_ColumnChanged);

                    adapter.ProcData.ApplyRecurJrnlParams.ColumnChanged -= new DataColumnChangeEventHandler(ApplyRecurJrnlParams_ColumnChanged);
                }
                catch
                {
                    // Reached if, for example, the adapter was never created; the message names
                    // this form.
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);

        }

        #region Adapter Calls

        protected override void adapterClearDataSets()
        {
            try
            {
                adapter.clearData();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        protected override bool adapterGetDefaults()
        {
            // Loads saved defaults and then application defaults, and notifies the parameter view
            // only when a row exists to point at.
            bool retVal = adapter.GetApplicationDefaults();
            if (this.ReportParmsView.dataView.Count > 0)
            {
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }
            return retVal;
        }

        protected override bool adapterSaveDefaults()
        {
            return adapter.SaveDefaults();
        }

        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }

        /// <summary>
        /// Same steps as adapterGetDefaults, for use by other code in this assembly.
        /// </summary>
        internal bool adapterGetApplicationDefaults()
        {
            bool retVal = adapter.GetApplicationDefaults();
            if (this.ReportParmsView.dataView.Count > 0)
            {
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }
            return retVal;
        }

        protected override bool adapterGetNewParameters()
        {
            return adapter.GetNewParameters();
        }

        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
            // The book list is rebuilt only when the task definition left at least one parameter
            // row.
            if (this.ReportParmsView != null && this.ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }

        protected override void adapterSaveProcessTask()
        {
            if (adapter.PreValidateParam())
            {
                adapter.SaveProcessTask();
            }
        }

        private void loadParams()
        {
            // Reads the book and group lists from the first parameter row; a null column becomes
            // an empty string through ToString.
            adapter.GetSelectedRecurringBookList(this.ReportParmsView.dataView[0]["BookList"].ToString(),this.ReportParmsView.dataView[0]["GroupList"].ToString());
            applyRecurJrnlBooksView.Notify(new EpiNotifyArgs(this, 0, 0));
        }

        #endregion
    }

}
