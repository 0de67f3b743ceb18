using System;
using System.Data;
using Regent.Windows;

namespace Torvoza.Kingshop.RPromoEx
{
    /// <summary>
    /// A read-only list of the values of one condition, captioned by the form's Text.
    /// </summary>
    public partial class FrmShowDetail : FormDialogRegent
    {
        private readonly DataTable _table;

        public FrmShowDetail(string fieldName, DataTable table)
        {
            InitializeComponent();
            Name = fieldName;
            _table = table;
        }

        private void FrmShowDetail_Load(object sender, EventArgs e)
        {
            dgDetail.DataSource = _table;
            gvDetail.Columns[0].Caption = Text;
            gvDetail.BestFitColumns();
        }
    }
}
