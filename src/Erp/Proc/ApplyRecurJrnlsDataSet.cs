/*
 * Builds the typed DataSet that the service and the screen exchange: the DataSet constructor
 * creates both tables, each table's constructor adds its columns through the shared AddColumn
 * helper, and the get-only properties give callers the same table objects that sit in Tables.
 * Callers then reach the columns by string name.
 */
namespace Erp.Proc
{
    using System;
    using System.Data;

    /// <summary>
    /// The data the recurring-journal service and the screen exchange: one parameter row
    /// (ApplyRecurJrnlParams) and the recurring books (ApplyRecurJrnlBooks, keyed on Company and
    /// BookID). Every column has a default, so a new row holds no DBNull.
    /// </summary>
    public class ApplyRecurJrnlsDataSet : DataSet
    {
        public ApplyRecurJrnlsDataSet()
        {
            DataSetName = "ApplyRecurJrnlsDataSet";
            // The table's name comes from its own base constructor, so
            // Tables["ApplyRecurJrnlParams"] and this property reach the same object.
            Tables.Add(ApplyRecurJrnlParams = new ApplyRecurJrnlParamsDataTable());
            Tables.Add(ApplyRecurJrnlBooks = new ApplyRecurJrnlBooksDataTable());
        }

        public ApplyRecurJrnlParamsDataTable ApplyRecurJrnlParams { get; }

        public ApplyRecurJrnlBooksDataTable ApplyRecurJrnlBooks { get; }

        internal static void AddColumn(DataTable table, string name, Type type, object defaultValue)
        {
            // The default fills every column that NewRow creates, and any trailing column that
            // Rows.Add(values) leaves out. For example, adding a book row with five values leaves
            // SysRowID at Guid.Empty and RowMod at "".
            table.Columns.Add(name, type).DefaultValue = defaultValue;
        }
    }

    public class ApplyRecurJrnlParamsDataTable : DataTable
    {
        public ApplyRecurJrnlParamsDataTable() : base("ApplyRecurJrnlParams")
        {
            // DateTime.Today is read once, when the table is built, so rows made on a later day
            // still default to the build day.
            ApplyRecurJrnlsDataSet.AddColumn(this, "SchedDateCutoff", typeof(DateTime), DateTime.Today);
            ApplyRecurJrnlsDataSet.AddColumn(this, "SchedDateCutoffToken", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "JournalCode", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "BookList", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "GroupList", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "AgentID", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "AgentSchedNum", typeof(long), 0L);
            ApplyRecurJrnlsDataSet.AddColumn(this, "AgentTaskNum", typeof(int), 0);
            ApplyRecurJrnlsDataSet.AddColumn(this, "RecurringTask", typeof(bool), false);
            ApplyRecurJrnlsDataSet.AddColumn(this, "ProcessID", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "ProcessTaskNum", typeof(int), 0);
        }

        /// <summary>
        /// Gives the number of rows, not columns; callers in this document read only Rows[0].
        /// </summary>
        public int Count => Rows.Count;
    }

    public class ApplyRecurJrnlBooksDataTable : DataTable
    {
        public ApplyRecurJrnlBooksDataTable() : base("ApplyRecurJrnlBooks")
        {
            ApplyRecurJrnlsDataSet.AddColumn(this, "Company", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "BookID", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "BookDescription", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "SelectedForProcess", typeof(bool), false);
            ApplyRecurJrnlsDataSet.AddColumn(this, "JrnlGroupPrefix", typeof(string), "");
            ApplyRecurJrnlsDataSet.AddColumn(this, "SysRowID", typeof(Guid), Guid.Empty);
            ApplyRecurJrnlsDataSet.AddColumn(this, "RowMod", typeof(string), "");
            // With this key, adding a second row with the same Company and BookID throws a
            // ConstraintException, and Rows.Find can look up a book by both values.
            PrimaryKey = new[] { Columns["Company"], Columns["BookID"] };
        }
    }
}
