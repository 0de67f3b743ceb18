using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Windows;
using Torvoza.Controls;
using Torvoza.Kingshop.RPromoEx;

namespace Tests
{
    /// <summary>Enters the parts of a bill through its controls, as a person would.</summary>
    public static class Bill
    {
        /// <summary>Checks the rows whose key column holds one of the values and clicks OK.</summary>
        public static void Pick(Form dialog, string key, params string[] values)
        {
            GridView view = Ui.View(dialog);
            for (int i = 0; i < view.RowCount; i++)
                if (values.Contains(view.GetRowCellValue(i, key).ToString())) Type(view, i, "Sel", true);
            Ui.Click(dialog, "确定(&O)");
        }

        /// <summary>In the goods dialog, checks values of each type given (its place in the type list, then the values) and clicks OK.</summary>
        public static void PickGoods(Form dialog, params object[] typesAndValues)
        {
            ListBox types = Ui.All(dialog).OfType<ListBox>().First();
            GridView view = Ui.View(dialog);
            for (int t = 0; t < typesAndValues.Length; t += 2)
            {
                types.SelectedIndex = (int)typesAndValues[t];
                string[] values = (string[])typesAndValues[t + 1];
                for (int i = 0; i < view.RowCount; i++)
                    if (values.Contains(view.GetRowCellValue(i, view.Columns[1].FieldName).ToString())) Type(view, i, "Sel", true);
            }
            Ui.Click(dialog, "确定(&O)");
        }

        /// <summary>Double-clicks the grid of the view.</summary>
        public static void DoubleClick(GridView view)
        {
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(view.GridControl.Grid, new object[] { System.EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Presses a key in the editor.</summary>
        public static void Key(Control editor, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(editor, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Edits a cell of the grid as a person would, by typing into it.</summary>
        public static void Type(GridView view, int row, string field, object value)
        {
            view.GridControl.Grid.Rows[row].Cells[field].Value = value;
        }

        public static void Click(object control, string item)
        {
            Ui.Get<BarItem>(control, item).PerformClick();
            Application.DoEvents();
        }

        public static void Tab(Ui ui, int index) { ui.Field<TabControlRegent>("tabControlRegent1").SelectedTabPageIndex = index; }

        /// <summary>Chooses platforms through the channel dialog.</summary>
        public static void AddPlatforms(Ui ui, params string[] ids)
        {
            Tab(ui, 0);
            ui.Then(d => { Ui.All(d).OfType<ButtonEdit>().First(b => b.Name == "btePlatform").PerformClick(null); Ui.Click(d, "确定(&O)"); })
              .Then(d => Pick(d, "PlatformID", ids));
            Ui.Click(ui.Field<PromoCustomerCondition>("promoCustomerCondition1"), "新增(&A)");
        }

        /// <summary>A goods condition (brand B01) with the threshold given.</summary>
        public static PromoGoodsCondition AddCondition(Ui ui, decimal threshold)
        {
            Tab(ui, 1);
            PromoGoodsCondition conditions = ui.Field<PromoGoodsCondition>("promoGoodsCondition1");
            ui.Then(d => Pick(d, "Brand", "B01"));
            Click(conditions, "btnGoodsNo");
            Type(conditions.gvDetail, conditions.gvDetail.FocusedRowHandle, "ValueA", threshold);
            return conditions;
        }

        /// <summary>A barcode gift of the focused condition with the quantities given.</summary>
        public static PromoGoodsGift AddGift(Ui ui, string barCode, decimal quantity, decimal total)
        {
            Tab(ui, 1);
            PromoGoodsGift gifts = ui.Field<PromoGoodsGift>("promoGoodsGift1");
            ui.Then(d => Pick(d, "BarCode", barCode));
            Click(gifts, "btnBarCode");
            Type(gifts.gvDetail, gifts.gvDetail.FocusedRowHandle, "RPromoQuantity", quantity);
            Type(gifts.gvDetail, gifts.gvDetail.FocusedRowHandle, "RPromoTotal", total);
            return gifts;
        }

        /// <summary>A new bill with a channel (天猫), a condition and a gift, saved; returns its number.</summary>
        public static string Save(Ui ui, string description)
        {
            ui.Press(ToolbarItems.New);
            ui.Field<TextBoxRegent>("txtDescription").Text = description;
            AddPlatforms(ui, "1");
            AddCondition(ui, 2);
            AddGift(ui, "6901003000015", 1, 1);
            ui.Press(ToolbarItems.Save);
            return ui.Field<TextBoxRegent>("txtRPromoID").Text;
        }

        /// <summary>Clicks 查找 with the filter as it stands.</summary>
        public static GridView Find(Ui ui)
        {
            ui.Field<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1").SelectedTabPageIndex = 0;
            Ui.Click(ui.Form, "查找(&F)");
            Application.DoEvents();
            return ui.Field<GridView>("devGridView1");
        }
    }
}
