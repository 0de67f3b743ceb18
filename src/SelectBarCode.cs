using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.RPromoEx
{
    /// <summary>
    /// Picks barcodes from the server's barcodes; dtSel holds the chosen ones in a "BarCode" table
    /// with a BarCode column, in and out.
    /// </summary>
    public partial class SelectBarCode : PickListForm
    {
        public DataTable dtSel = null;

        public SelectBarCode()
        {
            InitializeComponent();
        }

        private void SelectBarCode_Load(object sender, EventArgs e)
        {
            DataTable barCodes = Mark(KS2_Goods.GetBarCode().Result.Tables[0], "BarCode", dtSel);
            ShowList(barCodes, new Dictionary<string, string> { { "BarCode", "条形码" }, { "Goods_No", "货号" }, { "Goods_Name", "货品名称" } });
        }

        protected override bool Accept()
        {
            dtSel = Checked((DataTable)dgList.DataSource, "BarCode");
            return true;
        }
    }
}
