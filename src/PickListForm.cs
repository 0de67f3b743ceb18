using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Regent.Windows;
using Torvoza.Core;

namespace Torvoza.Kingshop.RPromoEx
{
    /// <summary>
    /// A list in which rows are checked in the Sel column; OK accepts the checked rows. The pickers
    /// of the module derive from it.
    /// </summary>
    public partial class PickListForm : FormDialogRegent
    {
        public PickListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the Sel column in front of the list, checked for the rows whose key value stands in
        /// selected.
        /// </summary>
        internal static DataTable Mark(DataTable list, string key, DataTable selected)
        {
            list.Columns.Add("Sel", typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in list.Rows)
            {
                row["Sel"] = selected != null && selected.Columns.Contains(key)
                    && selected.Select().Any(s => s[key].ConvertToString() == row[key].ConvertToString());
            }
            list.AcceptChanges();
            return list;
        }

        /// <summary>
        /// The checked rows of a marked list, without the Sel column, in a table of the given name.
        /// </summary>
        internal static DataTable Checked(DataTable marked, string tableName)
        {
            DataView view = new DataView(marked, "Sel = true", "", DataViewRowState.CurrentRows);
            DataTable result = view.ToTable(tableName, false, marked.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "Sel").Select(c => c.ColumnName).ToArray());
            return result;
        }

        /// <summary>
        /// Shows a marked list: the columns named in captions under those captions, and only Sel
        /// editable.
        /// </summary>
        internal void ShowList(DataTable marked, Dictionary<string, string> captions)
        {
            captions["Sel"] = "选择";
            dgList.DataSource = marked;
            gvList.GridViewSetCaption("", captions, true);
            foreach (GridColumn column in gvList.Columns)
            {
                column.OptionsColumn.AllowEdit = column.FieldName == "Sel";
            }
            gvList.BestFitColumns();
        }

        /// <summary>
        /// Takes the checked rows; false keeps the dialog open.
        /// </summary>
        protected virtual bool Accept()
        {
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            gvList.PostEditor();
            if (Accept())
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
