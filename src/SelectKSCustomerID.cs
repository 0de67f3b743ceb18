using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.RPromoEx
{
    /// <summary>
    /// Picks shops: the server's shops are listed, those in dtSel checked, and OK returns the
    /// checked ones in dtSel.
    /// </summary>
    public partial class SelectKSCustomerID : PickListForm
    {
        public DataTable dtSel = null;

        public SelectKSCustomerID()
        {
            InitializeComponent();
        }

        private void SelectKSCustomerID_Load(object sender, EventArgs e)
        {
            DataTable shops = Mark(KS2_Customer.GetKSCustomer().Result.Tables[0], "KSCustomer_ID", dtSel);
            ShowList(shops, new Dictionary<string, string> { { "KSCustomer_ID", "店铺编号" }, { "KSCustomer_Name", "店铺名称" } });
        }

        protected override bool Accept()
        {
            dtSel = Checked((DataTable)dgList.DataSource, "KSCustomer");
            return true;
        }
    }
}
