// Stand-in for the ERP client framework (the host) around a task screen: the session, the launch,
// the transaction and its views, the process transaction that runs the adapter hooks, strings,
// searches and the launch options. Only the members that the screen's files call, plus what the
// host itself needs to run them.
using System;
using System.Collections.Generic;
using System.Data;
using Erp.Proxy.Proc;
using Ice.Core;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Core
{
    /// <summary>The signed-in user's session: user, company and the stand-in server's data folder.</summary>
    public class Session
    {
        public Session(string userID, string companyID, string dataFolder)
        {
            UserID = userID;
            CompanyID = companyID;
            DataFolder = dataFolder;
        }

        public string UserID { get; }

        public string CompanyID { get; }

        public string DataFolder { get; }
    }
}

namespace Ice.Common
{
    /// <summary>The error a service raises when it refuses a request.</summary>
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Data { class NamespaceOnly { } }

namespace Ice.BO { class NamespaceOnly { } }

namespace Ice.UI.FormFunctions { class NamespaceOnly { } }

namespace Ice.Lib.BusObj { class NamespaceOnly { } }

namespace Ice.Lib.ExtendedProps { class NamespaceOnly { } }

namespace Ice.Lib.Communications { class NamespaceOnly { } }

namespace Ice.Lib.Customization { class NamespaceOnly { } }

namespace Ice.Lib.UI { class NamespaceOnly { } }

namespace Erp.Contracts { class NamespaceOnly { } }

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog }

    public enum DataSetMode { RowsDataSet }

    public enum SelectMode { SingleSelect }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode) { }

        public DataSetMode DataSetMode { get; set; }

        public SelectMode SelectMode { get; set; }

        public string PreLoadSearchFilter { get; set; }
    }
}

namespace Ice.Lib.Report
{
    /// <summary>Launch options of a screen started from an agent task.</summary>
    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    public static class EpiReportFunctions
    {
        /// <summary>The stand-in host has no report toolbar of its own to adjust.</summary>
        public static void AdjustReportToolBar(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager manager) { }
    }
}

namespace Ice.Lib.Framework
{
    /// <summary>Launch options of a screen started from a saved process task.</summary>
    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }

    public class Win2WebArgs { }

    public interface ILaunch
    {
        Session Session { get; }
    }

    /// <summary>
    /// What the host calls to open a screen: it sets Session and LaunchFormOptions, then asks for
    /// the form, which the launch builds over its transaction.
    /// </summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public Session Session { get; set; }

        public object LaunchFormOptions { get; set; }

        public EpiBaseForm GetForm()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOptions;
            return lForm;
        }

        protected abstract void InitializeLaunch();
    }

    public static class EpiString
    {
        /// <summary>No string table is written: a key stands for its own text.</summary>
        public static string GetString(string key) => key;
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; }

        public int Column { get; }
    }

    /// <summary>A named view over one table, with the current row the screen works on.</summary>
    public class EpiDataView
    {
        public DataView dataView;

        public event EventHandler<EpiNotifyArgs> EpiViewNotification;

        public int Row { get; set; }

        public int Column { get; set; }

        /// <summary>Moves to the given row and tells the bound controls to refresh.</summary>
        public void Notify(EpiNotifyArgs args)
        {
            Row = args.Row;
            Column = args.Column;
            EpiViewNotification?.Invoke(this, args);
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public enum TransactionEvent { None, Exit }

    public interface IEpiTransaction { }

    /// <summary>
    /// The screen's transaction: it takes the launch's Session, holds the named views that the
    /// form binds, and the context-menu handlers registered on bindings.
    /// </summary>
    public abstract class EpiTransaction : IEpiTransaction, ILaunch, IDisposable
    {
        public delegate object ContextClicked(object Sender, object CurrentValue);

        internal readonly Dictionary<string, EpiDataView> EpiDataViews = new Dictionary<string, EpiDataView>();
        internal readonly List<(string Binding, string Label, ContextClicked Handler)> ContextHandlers =
            new List<(string, string, ContextClicked)>();

        protected EpiTransaction(object sender)
        {
            Session = (sender as ILaunch)?.Session;
        }

        public Session Session { get; }

        public string Name => GetType().FullName;

        public TransactionEvent CurrentEvent { get; private set; }

        /// <summary>The view the user last moved in; Delete removes its current row.</summary>
        internal EpiDataView LastView { get; set; }

        public virtual void TransactionLoad() { }

        /// <summary>The host's own setup before a transaction binds its views: none here.</summary>
        protected void PreTransactionLoad(EpiTransaction trans) { }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool isChildView)
        {
            view.dataView = new DataView(table);
            EpiDataViews[viewName] = view;
        }

        public void RegisterContextHandler(string binding, string label, ContextClicked handler, string context)
        {
            ContextHandlers.Add((binding, label, handler));
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent) => CurrentEvent = transactionEvent;

        public void Delete()
        {
            var view = LastView;
            if (view != null && view.Row >= 0 && view.Row < view.dataView.Count)
                view.dataView[view.Row].Delete();
        }

        protected virtual void OnButtonClick(string EpiBinding) { }

        public void Dispose() => Dispose(true);

        public virtual void Dispose(bool disposing) { }
    }

    /// <summary>
    /// A transaction that runs a server process: the parameter view, the agent schedules, status
    /// text, and the public calls that run the adapter hooks the screen fills in.
    /// </summary>
    public abstract class EpiProcessTrans : EpiTransaction
    {
        private readonly Stack<string> statusTexts = new Stack<string>();
        private DataTable schedules;

        protected EpiProcessTrans(object sender) : base(sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        public UltraStatusPanel StatusPanel { get; set; }

        /// <summary>The agent schedules (AgentSchedNum, SchedDesc); 0 runs now.</summary>
        public DataTable Schedules => schedules ?? (schedules = ServerData.Schedules(Session));

        private DataRow ParamRow => ReportParmsView.dataView[0].Row;

        /// <summary>Shows text on the status panel until the returned object is disposed.</summary>
        public IDisposable PushDisposableStatusText(string text, bool refresh)
        {
            statusTexts.Push(StatusPanel.Text);
            StatusPanel.Text = text;
            if (refresh)
                StatusPanel.Owner?.Update();
            return new StatusText(() => StatusPanel.Text = statusTexts.Pop());
        }

        public bool GetNewParameters() => adapterGetNewParameters();

        public string GetTokenList(string tokenDataType) => adapterGetTokenList(tokenDataType);

        /// <summary>Runs now when no agent schedule is chosen, else submits to the agent.</summary>
        public void RunDirect(string processName)
        {
            var row = ParamRow;
            if ((long)row["AgentSchedNum"] == 0)
            {
                adapterRunDirect();
                return;
            }
            adapterSubmitToAgent((string)row["AgentID"], (long)row["AgentSchedNum"], (int)row["AgentTaskNum"]);
            EpiMessageBox.Show(EpiString.GetString("AgentTaskSubmitted") + " " + row["AgentTaskNum"]);
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
            EpiMessageBox.Show(EpiString.GetString("ProcessTaskSaved") + " " + ParamRow["ProcessTaskNum"]);
        }

        public bool SaveDefaults() => adapterSaveDefaults();

        public bool RemoveDefaults(string paramSetID) => adapterRemoveDefaults(paramSetID);

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) =>
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);

        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
        {
            ParamRow["ProcessID"] = processID;
            ParamRow["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
        }

        protected abstract string adapterGetTokenList(string tokenDataType);

        protected abstract void adapterRunDirect();

        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);

        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);

        protected abstract void adapterClearDataSets();

        protected abstract bool adapterGetDefaults();

        protected abstract bool adapterSaveDefaults();

        protected abstract bool adapterRemoveDefaults(string paramSetID);

        protected abstract bool adapterGetNewParameters();

        protected abstract void adapterGetParamTaskDef();

        protected abstract void adapterSaveProcessTask();

        private class StatusText : IDisposable
        {
            private readonly Action pop;

            public StatusText(Action pop) { this.pop = pop; }

            public void Dispose() => pop();
        }
    }

    public static class WCFServiceSupport
    {
        /// <summary>The stand-in server runs in this process: the service is made over the session.</summary>
        public static T CreateImpl<T>(Session session, string uriPath) => (T)Activator.CreateInstance(typeof(T), session);
    }

    public static class ProcessCaller
    {
        /// <summary>
        /// Shows a search; returns a DataSet whose first table holds the picked row, or null when
        /// cancelled. The stand-in knows the journal code search only.
        /// </summary>
        public static object LaunchSearch(object sender, string searchName, SearchOptions options)
        {
            if (searchName != "JrnlCodeAdapter")
                throw new NotSupportedException(searchName);
            var codes = new DataView(ServerData.JournalCodes(((EpiTransaction)sender).Session), options.PreLoadSearchFilter, "JournalCode", DataViewRowState.CurrentRows);
            var list = new System.Windows.Forms.ListBox { DataSource = codes, DisplayMember = "JrnlCodeDescription", ValueMember = "JournalCode" };
            if (Dialogs.Show(searchName, list, true) != System.Windows.Forms.DialogResult.OK || list.SelectedIndex < 0)
                return null;
            var picked = codes.Table.Clone();
            picked.ImportRow(codes[list.SelectedIndex].Row);
            var result = new DataSet();
            result.Tables.Add(picked);
            return result;
        }
    }

    public static class FormFunctions
    {
        public static string GetActiveSheetKey(EpiDockManagerPanel panel) => panel.EpiSelectedSheet;

        /// <summary>Fills a combo with the "~"-separated codes and their texts, a blank first if asked.</summary>
        public static void ComboFillDescrp(string codeList, DataTable table, EpiUltraCombo combo, bool addBlank)
        {
            if (table.Columns.Count == 0)
            {
                table.Columns.Add("Code");
                table.Columns.Add("Description");
            }
            table.Clear();
            if (addBlank)
                table.Rows.Add("", "");
            foreach (var code in codeList.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
                table.Rows.Add(code, EpiString.GetString(code));
            combo.ValueMember = "Code";
            combo.DisplayMember = "Description";
            combo.DataSource = table;
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex) => Dialogs.Show(ex.GetType().Name, Dialogs.Text(ex.Message), false);
    }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static void Show(string text) => Framework.Dialogs.Show("Message", Framework.Dialogs.Text(text), false);
    }
}
