using System.Data;
using Regent.Windows;

namespace Torvoza.Kingshop.RPromoEx
{
    /// <summary>
    /// The list's filter: bill number, manual number, description and a bill-date range. An empty
    /// field matches all.
    /// </summary>
    public partial class RPromoExFilter : UserControlRegent
    {
        public RPromoExFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One row in a "Filter" table: RPromoID, Manual_ID, Description, BeginDate and EndDate, DBNull
        /// where a date is empty.
        /// </summary>
        public DataSet GetFilter()
        {
            DataSet ds = new DataSet();
            DataTable filter = ds.Tables.Add("Filter");
            filter.Columns.Add("RPromoID");
            filter.Columns.Add("Manual_ID");
            filter.Columns.Add("Description");
            filter.Columns.Add("BeginDate", typeof(System.DateTime));
            filter.Columns.Add("EndDate", typeof(System.DateTime));
            filter.Rows.Add(txtRPromoID.Text.Trim(), txtManual_ID.Text.Trim(), txtDescription.Text.Trim(),
                deBeginDate.EditValue ?? System.DBNull.Value, deEndDate.EditValue ?? System.DBNull.Value);
            return ds;
        }
    }
}
