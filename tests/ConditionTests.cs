/*
 * Tests the goods condition control of a promotion bill. Groups are added by goods attributes, by
 * barcode or for the whole store, then edited, deleted, given thresholds and exclude flags, and
 * opened by double click. The control's DataSource stores one row per picked value and tags each
 * with a GroupID. gvDetail shows one row per group, with its values joined by commas, and the
 * tests check both. Dialogs opened by the buttons are handled by answers queued on Ui beforehand.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Torvoza.Kingshop.RPromoEx;
using Xunit;

namespace Tests
{
    public class ConditionTests
    {
        /// <summary>
        /// Selects the tab at index 1 before reading the private promoGoodsCondition1 field by
        /// reflection.
        /// </summary>
        private static PromoGoodsCondition Conditions(Ui ui) { Bill.Tab(ui, 1); return ui.Field<PromoGoodsCondition>("promoGoodsCondition1"); }

        /// <summary>
        /// Builds a filter such as "GroupID = 2" and returns the stored rows of that group, one for
        /// each picked value.
        /// </summary>
        private static DataRow[] Stored(DataTable table, int group) { return table.Select("GroupID = " + group); }

        [Fact]
        public void GroupsAddedByGoodsBarcodeAndWholeStoreShowOneRowEach()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                PromoGoodsCondition conditions = Conditions(ui);
                // A single goods-picker answer makes group 1, with three stored rows (two Brand,
                // one Season). It is shown as one grid row that joins B01,B02,S1.
                ui.Then(d => Bill.PickGoods(d, 0, new[] { "B01", "B02" }, 7, new[] { "S1" }));
                Bill.Click(conditions, "btnGoodsNo");
                ui.Then(d => Bill.Pick(d, "BarCode", "6901001000017", "6901002000016"));
                Bill.Click(conditions, "btnBarCode");
                // The whole-store button opens no dialog, so no answer is queued for it; it adds
                // group 3.
                Bill.Click(conditions, "btnNoBarcodeContition");

                GridView view = conditions.gvDetail;
                Assert.Equal(3, view.RowCount);
                Assert.Equal(new object[] { "品牌", "B01,B02,S1" }, new[] { view.GetRowCellValue(0, "FieldCaption"), view.GetRowCellValue(0, "Value") });
                Assert.Equal(new object[] { "条形码", "6901001000017,6901002000016" }, new[] { view.GetRowCellValue(1, "FieldCaption"), view.GetRowCellValue(1, "Value") });
                Assert.Equal("全店赠送", view.GetRowCellValue(2, "FieldCaption"));
                // Focus moves to the group added last.
                Assert.Equal(2, view.FocusedRowHandle);
                // Groups are numbered 1, 2, 3 in the order they were added. Their stored row
                // counts 3, 2, 1 equal the number of values each holds, although each has only one
                // grid row.
                Assert.Equal(new[] { 3, 2, 1 }, new[] { 1, 2, 3 }.Select(g => Stored(conditions.DataSource, g).Length));
                Assert.Equal(new[] { "Brand", "Brand", "Season" }, Stored(conditions.DataSource, 1).Select(r => r["FieldName"]));
                Assert.Equal("数量", view.Columns["ValueA"].Caption);
                Assert.False(view.Columns["GroupID"].Visible);
            }
        }

        [Fact]
        public void GroupModifiedThroughItsDialogAndDeletedWithItsGifts()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                // Group 1 gets one gift, and the barcode group 2 gets another. Deleting group 1
                // can then be checked against the gift table: only group 1's gift may go.
                PromoGoodsCondition conditions = Bill.AddCondition(ui, 2);
                Bill.AddGift(ui, "6901003000015", 1, 1);
                ui.Then(d => Bill.Pick(d, "BarCode", "6901001000017"));
                Bill.Click(conditions, "btnBarCode");
                Bill.AddGift(ui, "6901002000016", 1, 1);

                conditions.gvDetail.FocusedRowHandle = 0;
                object prefilled = null;
                // The modify dialog must open with the group's current value already ticked in its
                // first row. Adding B02 there changes the focused group to B01,B02 but keeps its
                // GroupID 1.
                ui.Then(d =>
                {
                    GridView list = Ui.View(d);
                    prefilled = list.GetRowCellValue(0, "Sel");
                    Bill.PickGoods(d, 0, new[] { "B02" });
                });
                Bill.Click(conditions, "barItemModify");
                Assert.Equal(true, prefilled);
                Assert.Equal("B01,B02", conditions.gvDetail.GetFocusedRowCellValue("Value"));
                Assert.Equal(1, conditions.gvDetail.GetFocusedRowCellValue("GroupID"));

                DataTable gifts = ui.Field<PromoGoodsGift>("promoGoodsGift1").DataSource;
                // Yes is queued before the delete click because the confirmation box is modal and
                // would block the click.
                ui.Answer("是(&Y)");
                Bill.Click(conditions, "barItemDelete");
                Assert.Empty(Stored(conditions.DataSource, 1));
                Assert.Empty(Stored(gifts, 1));
                Assert.Single(Stored(gifts, 2));
                Assert.Equal(1, conditions.gvDetail.RowCount);
                Assert.Equal("6901001000017", conditions.gvDetail.GetFocusedRowCellValue("Value"));

                // A host that hands in no delete callback still gets the group removed.
                using (Form host = new Form())
                {
                    PromoGoodsCondition alone = new PromoGoodsCondition();
                    host.Controls.Add(alone);
                    host.Show();
                    // A bare control with no delete callback is given a copy of the remaining
                    // rows, so deleting there leaves the bill's own table untouched.
                    alone.DataSource = conditions.DataSource.Copy();
                    ui.Answer("是(&Y)");
                    Bill.Click(alone, "barItemDelete");
                    Assert.Equal(0, alone.gvDetail.RowCount);
                    Assert.Empty(alone.DataSource.Rows);
                }
            }
        }

        [Fact]
        public void ThresholdAndExcludeReachEveryRowOfTheGroupAndTheTypeSwitchZeroesThem()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                PromoGoodsCondition conditions = Conditions(ui);
                ui.Then(d => Bill.PickGoods(d, 0, new[] { "B01", "B02" }));
                Bill.Click(conditions, "btnGoodsNo");
                // A value typed into the group's single grid row must reach both stored Brand rows
                // of group 1.
                Bill.Type(conditions.gvDetail, 0, "ValueA", 5m);
                Bill.Type(conditions.gvDetail, 0, "IsExclude", true);
                Assert.Equal(new object[] { 5m, 5m }, Stored(conditions.DataSource, 1).Select(r => r["ValueA"]));
                Assert.Equal(new object[] { true, true }, Stored(conditions.DataSource, 1).Select(r => r["IsExclude"]));

                // Switching the type to index 1 changes the threshold column's caption and resets
                // every stored ValueA to 0. PromoType then reads back the selected index.
                Ui.Get<ComboBoxEdit>(conditions, "cmbPromoType").SelectedIndex = 1;
                Assert.Equal("金额", conditions.gvDetail.Columns["ValueA"].Caption);
                Assert.Equal(new object[] { 0m, 0m }, Stored(conditions.DataSource, 1).Select(r => r["ValueA"]));
                Assert.Equal(1, conditions.PromoType);
            }
        }

        [Fact]
        public void DoubleClickShowsTheBarcodesOrGoodsOfAGroupAndModifiesOthers()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                PromoGoodsCondition conditions = Conditions(ui);
                // Three groups are added in order: barcodes, goods, then one from AddCondition.
                // Rows 0 to 2 of gvDetail follow that order.
                ui.Then(d => Bill.Pick(d, "BarCode", "6901001000017", "6901001000024"));
                Bill.Click(conditions, "btnBarCode");
                ui.Then(d => Bill.PickGoods(d, 13, new[] { "G1002" }));
                Bill.Click(conditions, "btnGoodsNo");
                Bill.AddCondition(ui, 1);

                string[] shown = new string[3];
                // One answer is queued for each double click below. The first two close a detail
                // viewer, recording its type, its caption and, for barcodes, its row count. The
                // third cancels the goods picker that opens to modify the group.
                ui.Then(d => { shown[0] = d.GetType().Name + " " + d.Text + " " + Ui.View(d).RowCount; d.Close(); })
                  .Then(d => { shown[1] = d.GetType().Name + " " + d.Text; d.Close(); })
                  .Then(d => { shown[2] = d.GetType().Name; Ui.Click(d, "取消(&C)"); });
                for (int row = 0; row < 3; row++)
                {
                    conditions.gvDetail.FocusedRowHandle = row;
                    Bill.DoubleClick(conditions.gvDetail);
                }
                Assert.Equal(new[] { "FrmShowDetail 条形码 2", "FrmShowDetail 货品", "SelectGoods" }, shown);
            }
        }
    }
}
