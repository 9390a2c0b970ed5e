// Stand-in for the ERP application server's recurring-journal service (Erp.Proxy.Proc): a small
// working replacement over one XML data file (ApplyRecurJrnlsData.xml, shipped in stubs/ and
// copied to the session's data folder on first use). Books with recurring entries, journal codes,
// agent schedules and application defaults are read from it; postings, agent tasks, process
// tasks and saved defaults are written back to it, so a later launch sees them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Erp.Proc;
using Ice.Common;
using Ice.Core;

namespace Erp.Proxy.Proc
{
    public class ApplyRecurJrnlsImpl
    {
        public const string UriPath = "Erp/BO/ApplyRecurJrnls.svc";

        /// <summary>The date tokens, each resolved from the day it is used on.</summary>
        private static readonly Dictionary<string, Func<DateTime, DateTime>> DateTokens = new Dictionary<string, Func<DateTime, DateTime>>
        {
            ["Today"] = d => d,
            ["Yesterday"] = d => d.AddDays(-1),
            ["Tomorrow"] = d => d.AddDays(1),
            ["FirstDayOfMonth"] = d => d.AddDays(1 - d.Day),
            ["LastDayOfMonth"] = d => d.AddDays(1 - d.Day).AddMonths(1).AddDays(-1),
            ["LastDayOfPriorMonth"] = d => d.AddDays(-d.Day),
        };

        private readonly Session session;

        public ApplyRecurJrnlsImpl(Session session) { this.session = session; }

        public ApplyRecurJrnlsDataSet GetNewParameters()
        {
            var ds = new ApplyRecurJrnlsDataSet();
            ds.ApplyRecurJrnlParams.Rows.Add(ds.ApplyRecurJrnlParams.NewRow());
            return ds;
        }

        public string GetTokenList(string tokenDataType) => tokenDataType == "date" ? string.Join("~", DateTokens.Keys) : "";

        /// <summary>The books that have recurring entries, none selected.</summary>
        public ApplyRecurJrnlsDataSet GetRecurringBookList() => GetSelectedRecurringBookList("", "");

        /// <summary>The recurring books; those in the "~"-separated list are selected, with the prefix at the same place in groupList.</summary>
        public ApplyRecurJrnlsDataSet GetSelectedRecurringBookList(string bookList, string groupList)
        {
            var selected = bookList.Split('~');
            var groups = groupList.Split('~');
            var ds = new ApplyRecurJrnlsDataSet();
            foreach (var book in ServerData.Load(session).Root.Elements("Book").Where(b => b.Elements("Entry").Any()))
            {
                int at = Array.IndexOf(selected, (string)book.Attribute("BookID"));
                ds.ApplyRecurJrnlBooks.Rows.Add(session.CompanyID, (string)book.Attribute("BookID"), (string)book.Attribute("Description"),
                    at >= 0, at >= 0 && at < groups.Length ? groups[at] : "");
            }
            return ds;
        }

        public void PreValidateParam(ApplyRecurJrnlsDataSet ds)
        {
            var param = ds.ApplyRecurJrnlParams.Rows[0];
            if (SelectedBooks(ds).Length == 0)
                throw new BusinessObjectException("Select at least one book.");
            var journalCode = (string)param["JournalCode"];
            if (journalCode == "")
                throw new BusinessObjectException("A journal code is required.");
            if (!ServerData.JournalCodes(session).Rows.Cast<DataRow>().Any(c => (string)c["JournalCode"] == journalCode && !(bool)c["SystemJournal"]))
                throw new BusinessObjectException("Journal code " + journalCode + " is not a journal that can be posted to.");
            if (param["SchedDateCutoff"] == DBNull.Value && (string)param["SchedDateCutoffToken"] == "")
                throw new BusinessObjectException("A cutoff date or a date token is required.");
        }

        /// <summary>
        /// Posts, for each selected book, every recurring entry due on or before the cutoff into the
        /// journal with the book's group prefix, moves its next date on one period, and prints a
        /// line per book.
        /// </summary>
        public void RunDirect(ApplyRecurJrnlsDataSet ds)
        {
            var param = ds.ApplyRecurJrnlParams.Rows[0];
            var token = (string)param["SchedDateCutoffToken"];
            var cutoff = token != "" ? DateTokens[token](DateTime.Today) : (DateTime)param["SchedDateCutoff"];
            var data = ServerData.Load(session);
            foreach (var book in SelectedBooks(ds))
            {
                var bookID = (string)book["BookID"];
                var due = data.Root.Elements("Book").Single(b => (string)b.Attribute("BookID") == bookID)
                    .Elements("Entry").Where(e => (DateTime)e.Attribute("NextDate") <= cutoff).ToList();
                foreach (var entry in due)
                {
                    data.Root.Add(new XElement("Posted",
                        new XAttribute("BookID", bookID),
                        new XAttribute("JournalCode", param["JournalCode"]),
                        new XAttribute("GroupID", book["JrnlGroupPrefix"]),
                        new XAttribute("EntryID", entry.Attribute("EntryID").Value),
                        new XAttribute("Amount", entry.Attribute("Amount").Value),
                        new XAttribute("ApplyDate", (DateTime)entry.Attribute("NextDate"))));
                    entry.SetAttributeValue("NextDate", ((DateTime)entry.Attribute("NextDate")).AddMonths((int)entry.Attribute("Months")));
                }
                Console.WriteLine("{0}: {1} recurring entries up to {2:d} posted to journal {3}, group prefix '{4}'.",
                    bookID, due.Count, cutoff, param["JournalCode"], book["JrnlGroupPrefix"]);
            }
            ServerData.Save(session, data);
        }

        /// <summary>Stores the parameters as a new task on the agent schedule; its number goes into AgentTaskNum.</summary>
        public void SubmitToAgent(ApplyRecurJrnlsDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            var param = ds.ApplyRecurJrnlParams.Rows[0];
            param["AgentID"] = agentID;
            param["AgentSchedNum"] = agentSchedNum;
            param["ProcessID"] = processName;
            Store(ds, "AgentTask", "AgentTaskNum");
        }

        public ApplyRecurJrnlsDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            var task = ServerData.Load(session).Root.Elements("AgentTask")
                .FirstOrDefault(t => (long)t.Attribute("AgentSchedNum") == agentSchedNum && (int)t.Attribute("AgentTaskNum") == agentTaskNum)
                ?? throw new BusinessObjectException("Agent task " + agentTaskNum + " on schedule " + agentSchedNum + " was not found.");
            var ds = GetNewParameters();
            Read(task, ds.ApplyRecurJrnlParams.Rows[0]);
            return ds;
        }

        /// <summary>Stores the parameters as a new process task; its number goes into ProcessTaskNum.</summary>
        public void SaveProcessTask(string processID, ApplyRecurJrnlsDataSet ds)
        {
            ds.ApplyRecurJrnlParams.Rows[0]["ProcessID"] = processID;
            Store(ds, "ProcessTask", "ProcessTaskNum");
        }

        /// <summary>Fills the parameter row from the process task that its ProcessID and ProcessTaskNum name.</summary>
        public void GetParamTaskDef(ApplyRecurJrnlsDataSet ds)
        {
            var param = ds.ApplyRecurJrnlParams.Rows[0];
            var task = ServerData.Load(session).Root.Elements("ProcessTask")
                .FirstOrDefault(t => (string)t.Attribute("ProcessID") == (string)param["ProcessID"] && (int)t.Attribute("ProcessTaskNum") == (int)param["ProcessTaskNum"])
                ?? throw new BusinessObjectException("Process task " + param["ProcessTaskNum"] + " was not found.");
            Read(task, param);
        }

        public void SaveDefaults(ApplyRecurJrnlsDataSet ds)
        {
            var data = ServerData.Load(session);
            UserDefaults(data).Remove();
            data.Root.Add(Write("UserDefaults", ds.ApplyRecurJrnlParams.Rows[0], new XAttribute("UserID", session.UserID)));
            ServerData.Save(session, data);
        }

        /// <summary>Puts the user's saved parameters into the row, or fresh ones when none are saved.</summary>
        public void GetDefaults(ApplyRecurJrnlsDataSet ds)
        {
            var param = ds.ApplyRecurJrnlParams.Rows[0];
            var saved = UserDefaults(ServerData.Load(session)).FirstOrDefault();
            if (saved != null)
                Read(saved, param);
            else
                param.ItemArray = GetNewParameters().ApplyRecurJrnlParams.Rows[0].ItemArray;
        }

        public void RemoveDefaults(string paramSetID)
        {
            var data = ServerData.Load(session);
            UserDefaults(data).Remove();
            ServerData.Save(session, data);
        }

        /// <summary>Sets the columns that the company's application defaults name.</summary>
        public void GetApplicationDefaults(ApplyRecurJrnlsDataSet ds)
        {
            Read(ServerData.Load(session).Root.Element("ApplicationDefaults"), ds.ApplyRecurJrnlParams.Rows[0]);
        }

        private static DataRow[] SelectedBooks(ApplyRecurJrnlsDataSet ds) => ds.ApplyRecurJrnlBooks.Select("SelectedForProcess = true");

        private IEnumerable<XElement> UserDefaults(XDocument data) =>
            data.Root.Elements("UserDefaults").Where(d => (string)d.Attribute("UserID") == session.UserID);

        /// <summary>Fills BookList and GroupList from the selected books, numbers the task, and stores the parameter row.</summary>
        private void Store(ApplyRecurJrnlsDataSet ds, string element, string numberColumn)
        {
            var param = ds.ApplyRecurJrnlParams.Rows[0];
            var books = SelectedBooks(ds);
            param["BookList"] = string.Join("~", books.Select(b => b["BookID"]));
            param["GroupList"] = string.Join("~", books.Select(b => b["JrnlGroupPrefix"]));
            var data = ServerData.Load(session);
            param[numberColumn] = data.Root.Elements(element).Select(t => (int)t.Attribute(numberColumn)).DefaultIfEmpty().Max() + 1;
            data.Root.Add(Write(element, param));
            ServerData.Save(session, data);
        }

        private static XElement Write(string element, DataRow row, params object[] more) =>
            new XElement(element, row.Table.Columns.Cast<DataColumn>().Select(c => new XAttribute(c.ColumnName, row[c])), more);

        private static void Read(XElement element, DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                var value = element.Attribute(column.ColumnName);
                if (value != null)
                    row[column] = column.DataType == typeof(DateTime) ? (DateTime)value
                        : column.DataType == typeof(bool) ? (bool)value
                        : Convert.ChangeType(value.Value, column.DataType, CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>The server's data file in the session's data folder, and the tables other services read from it.</summary>
    internal static class ServerData
    {
        private const string FileName = "ApplyRecurJrnlsData.xml";

        internal static XDocument Load(Session session)
        {
            var path = Path.Combine(session.DataFolder, FileName);
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(session.DataFolder);
                using (var shipped = typeof(ServerData).Assembly.GetManifestResourceStream(FileName))
                using (var copy = File.Create(path))
                    shipped.CopyTo(copy);
            }
            return XDocument.Load(path);
        }

        internal static void Save(Session session, XDocument data) => data.Save(Path.Combine(session.DataFolder, FileName));

        internal static DataTable JournalCodes(Session session)
        {
            var table = new DataTable("JrnlCode");
            table.Columns.Add("JournalCode");
            table.Columns.Add("JrnlCodeDescription");
            table.Columns.Add("SystemJournal", typeof(bool));
            foreach (var code in Load(session).Root.Elements("JrnlCode"))
                table.Rows.Add((string)code.Attribute("JournalCode"), (string)code.Attribute("Description"), (bool)code.Attribute("SystemJournal"));
            return table;
        }

        internal static DataTable Schedules(Session session)
        {
            var table = new DataTable("SysAgentSched");
            table.Columns.Add("AgentSchedNum", typeof(long));
            table.Columns.Add("SchedDesc");
            foreach (var schedule in Load(session).Root.Elements("AgentSchedule"))
                table.Rows.Add((long)schedule.Attribute("AgentSchedNum"), (string)schedule.Attribute("SchedDesc"));
            return table;
        }
    }
}
