// Stand-in for the ERP's shared journal code combo (Erp.UI.Controls): an EpiUltraCombo over the
// server's journal codes, showing their descriptions, filtered by SearchFilter.
using System.Data;
using Erp.Proxy.Proc;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class JrnlCodeCombo : EpiUltraCombo
    {
        private readonly DataView codes = new DataView();

        public string DescColumnName { get; set; }

        public object EpiAltSearchMethod { get; set; }

        public string SearchFilter
        {
            get => codes.RowFilter;
            set => codes.RowFilter = value;
        }

        protected internal override void OnBound(EpiTransaction trans)
        {
            codes.Table = ServerData.JournalCodes(trans.Session);
            ValueMember = DBColumn;
            DisplayMember = DescColumnName;
            DataSource = codes;
        }
    }
}
