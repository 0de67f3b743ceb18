using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.RPromoEx
{
    /// <summary>
    /// Picks goods condition values: for each type on the left the server's values are listed,
    /// prefilled from ReturnValue. OK returns one table per type chosen, named as in
    /// PromoGoodsCondition.GetData, with the values in a column named after the FieldName.
    /// </summary>
    public partial class SelectGoods : PickListForm
    {
        /// <summary>
        /// Caption, table name and FieldName of each condition type.
        /// </summary>
        private static readonly string[][] Types =
        {
            new[] { "品牌", "Brand", "Brand" }, new[] { "系列", "Range", "Range" }, new[] { "类别", "Category", "Category" },
            new[] { "款型", "Pattern", "Pattern" }, new[] { "项目", "Item", "Item" }, new[] { "授权", "Authorisation", "Authorisation" },
            new[] { "面料", "Material", "Material" }, new[] { "季节", "Season", "Season" }, new[] { "年份", "Year", "Year" },
            new[] { "性别", "Sex", "Sex" }, new[] { "单位", "Unit", "Unit" }, new[] { "供应商", "Supplier", "Supply_No" },
            new[] { "上市日期", "NewOld", "NewOld" }, new[] { "货号", "Goods", "Goods_No" }, new[] { "属性", "Property", "Property" },
        };

        private readonly DataSet _lists = new DataSet();

        public DataSet ReturnValue { get; set; }

        public SelectGoods()
        {
            InitializeComponent();
        }

        private void SelectGoods_Load(object sender, EventArgs e)
        {
            foreach (string[] type in Types)
            {
                DataTable values = KS2_Goods.GetGoodsData(type[1]).Result.Tables[0];
                values.Columns["Code"].ColumnName = type[2];
                DataTable selected = ReturnValue != null && ReturnValue.Tables.Contains(type[1]) ? ReturnValue.Tables[type[1]] : null;
                values.DataSet.Tables.Remove(values);
                _lists.Tables.Add(Mark(values, type[2], selected));
                lstType.Items.Add(type[0]);
            }
            lstType.SelectedIndex = 0;
        }

        private void lstType_SelectedIndexChanged(object sender, EventArgs e)
        {
            gvList.PostEditor();
            string[] type = Types[lstType.SelectedIndex];
            ShowList(_lists.Tables[type[1]], new Dictionary<string, string> { { type[2], type[0] }, { "Name", "名称" } });
        }

        protected override bool Accept()
        {
            ReturnValue = new DataSet();
            foreach (string[] type in Types)
            {
                DataTable chosen = Checked(_lists.Tables[type[1]], type[1]);
                if (chosen.Rows.Count > 0)
                {
                    ReturnValue.Tables.Add(chosen);
                }
            }
            return true;
        }
    }
}
