/*
 * Edits the caller's overlap table for one promotion bill. On load, every saved promotion is
 * fetched with an empty filter and the bill itself is dropped. The rest are shown, with those
 * already in the table checked. On OK, the table's rows are replaced by the checked rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.RPromoEx
{
    /// <summary>
    /// Picks the promotions that stack with this one. The other saved promotions are listed, those
    /// already in the overlap table checked; OK leaves exactly the checked ones in the table, and
    /// cancelling changes nothing.
    /// </summary>
    public partial class FormGetOverlap : PickListForm
    {
        private readonly string _billId;
        private readonly DataTable _overlap;

        public FormGetOverlap(string billId, DataTable overlap)
        {
            InitializeComponent();
            _billId = billId;
            _overlap = overlap;
        }

        private void FormGetOverlap_Load(object sender, EventArgs e)
        {
            DataTable bills = KS2_RPromoEx.Find(new RPromoExFilter().GetFilter()).Tables[0];
            // Renamed so the list's key has the same column name as the overlap table, which Mark
            // compares on and Accept copies into.
            bills.Columns["RPromoID"].ColumnName = "OverlapRPromoID";
            DataTable list = new DataView(bills).ToTable(false, "OverlapRPromoID", "Manual_ID", "Description", "Priority", "Remark");
            // Looping over a Select() array rather than Rows lets rows be removed inside the loop;
            // dropping the bill's own id keeps a promotion from stacking with itself.
            foreach (DataRow row in list.Select())
            {
                if (row["OverlapRPromoID"].ToString() == _billId)
                {
                    list.Rows.Remove(row);
                }
            }
            ShowList(Mark(list, "OverlapRPromoID", _overlap), new Dictionary<string, string>
            {
                { "OverlapRPromoID", "叠加单号" }, { "Manual_ID", "手工单号" }, { "Description", "促销描述" }, { "Priority", "优先等级" }, { "Remark", "备注" },
            });
        }

        protected override bool Accept()
        {
            // Clearing first means unchecking every row leaves the table empty.
            _overlap.Rows.Clear();
            foreach (DataRow row in Checked((DataTable)dgList.DataSource, "KS2_RPromoExOverlap").Rows)
            {
                DataRow overlap = _overlap.NewRow();
                // Columns are copied by name, so the overlap table needs every column of the list:
                // OverlapRPromoID, Manual_ID, Description, Priority and Remark.
                foreach (DataColumn column in row.Table.Columns)
                {
                    overlap[column.ColumnName] = row[column];
                }
                _overlap.Rows.Add(overlap);
            }
            return true;
        }
    }
}
