/*
 * Tests the gift control of a promotion bill. Gifts follow the focused condition group and keep a
 * priority order through add, modify, delete and moving. Quantities spread over a gift's goods
 * rows, zero amounts block saving, and the whole bill must survive a save and reopen. Stored gift
 * rows are tied to a condition by GroupID and to a gift entry by ContentID, one row per goods
 * value. gvDetail shows one row per entry of the focused group.
 */
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Windows;
using Torvoza.Controls;
using Torvoza.Kingshop.RPromoEx;
using Xunit;

namespace Tests
{
    public class GiftTests
    {
        /// <summary>
        /// Selects the rows matching the filter (an empty filter means all rows), sorts them by
        /// ContentID ascending and returns one column. This keeps the expected arrays in entry
        /// order.
        /// </summary>
        private static object[] Column(DataTable table, string filter, string column) { return table.Select(filter, "ContentID").Select(r => r[column]).ToArray(); }

        [Fact]
        public void GiftGridFollowsTheFocusedCondition()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                PromoGoodsCondition conditions = Bill.AddCondition(ui, 1);
                PromoGoodsGift gifts = Bill.AddGift(ui, "6901001000017", 1, 1);
                Bill.AddCondition(ui, 2);
                Bill.AddGift(ui, "6901002000016", 1, 1);
                Bill.AddGift(ui, "6901003000015", 1, 1);

                // With group 1 focused the grid shows its single gift, and with group 2 focused it
                // shows two. The GroupID check skips the first stored row, which belongs to group
                // 1.
                conditions.gvDetail.FocusedRowHandle = 0;
                Assert.Equal(1, gifts.gvDetail.RowCount);
                Assert.Equal("6901001000017", gifts.gvDetail.GetRowCellValue(0, "Value"));
                conditions.gvDetail.FocusedRowHandle = 1;
                Assert.Equal(2, gifts.gvDetail.RowCount);
                Assert.Equal(new object[] { 2, 2 }, Column(gifts.DataSource, "", "GroupID").Skip(1));
            }
        }

        [Fact]
        public void GiftsAddedModifiedAndDeletedKeepPriorities1ToN()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                Bill.AddCondition(ui, 1);
                PromoGoodsGift gifts = Bill.AddGift(ui, "6901001000017", 1, 1);
                ui.Then(d => Bill.PickGoods(d, 13, new[] { "G1001", "G1002" }));
                Bill.Click(gifts, "btnGoodsNo");
                Bill.AddGift(ui, "6901003000015", 1, 1);
                // The goods gift with two goods is one entry stored as two rows sharing its
                // priority. That gives four rows with priorities 1, 2, 2, 3 for three entries.
                Assert.Equal(new object[] { 1, 2, 2, 3 }, Column(gifts.DataSource, "", "Priority"));
                Assert.Equal("G1001,G1002", gifts.gvDetail.GetRowCellValue(1, "Value"));

                gifts.gvDetail.FocusedRowHandle = 1;
                ui.Then(d => Bill.PickGoods(d, 13, new[] { "G1003" }));
                // Modifying entry 2 adds G1003 as a third stored row, which takes the entry's
                // priority 2.
                Bill.Click(gifts, "barItemModify");
                Assert.Equal("G1001,G1002,G1003", gifts.gvDetail.GetFocusedRowCellValue("Value"));
                Assert.Equal(new object[] { 2, 2, 2 }, Column(gifts.DataSource, "ContentID = 2", "Priority"));

                gifts.gvDetail.FocusedRowHandle = 0;
                ui.Answer("是(&Y)");
                // Deleting entry 1 removes its row and renumbers the rest. Priorities 2, 2, 2
                // become 1, 1, 1 and 3 becomes 2, so they stay 1 to N.
                Bill.Click(gifts, "barItemDelete");
                Assert.Equal(2, gifts.gvDetail.RowCount);
                Assert.Equal(new object[] { 1, 1, 1, 2 }, Column(gifts.DataSource, "", "Priority"));
                Assert.Empty(gifts.DataSource.Select("ContentID = 1"));
            }
        }

        [Fact]
        public void UpAndDownSwapThePrioritiesOfNeighbours()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                Bill.AddCondition(ui, 1);
                PromoGoodsGift gifts = Bill.AddGift(ui, "6901001000017", 1, 1);
                Bill.AddGift(ui, "6901002000016", 1, 1);
                Bill.AddGift(ui, "6901003000015", 1, 1);

                gifts.gvDetail.FocusedRowHandle = 2;
                // Moving the third entry up swaps its priority with its neighbour's, so sorted by
                // ContentID the priorities go from 1, 2, 3 to 1, 3, 2. The grid now lists the
                // third barcode second.
                Ui.Click(gifts, "∧");
                Assert.Equal(new object[] { 1, 3, 2 }, Column(gifts.DataSource, "", "Priority"));
                Assert.Equal("6901003000015", gifts.gvDetail.GetRowCellValue(1, "Value"));

                gifts.gvDetail.FocusedRowHandle = 0;
                // The top entry has priority 1 and swaps with the entry that holds priority 2,
                // which is ContentID 3. By ContentID the priorities become 2, 3, 1.
                Ui.Click(gifts, "∨");
                Assert.Equal(new object[] { 2, 3, 1 }, Column(gifts.DataSource, "", "Priority"));
            }
        }

        [Fact]
        public void GoodsGiftQuantitiesReachEveryRowAndDoubleClickShowsItsGoods()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                Bill.AddCondition(ui, 1);
                PromoGoodsGift gifts = ui.Field<PromoGoodsGift>("promoGoodsGift1");
                ui.Then(d => Bill.PickGoods(d, 13, new[] { "G1001", "G1002" }));
                Bill.Click(gifts, "btnGoodsNo");
                // Amounts typed into the entry's single grid row must reach both of its stored
                // goods rows.
                Bill.Type(gifts.gvDetail, 0, "RPromoQuantity", 3m);
                Bill.Type(gifts.gvDetail, 0, "RPromoTotal", 4m);
                Assert.Equal(new object[] { 3m, 3m }, Column(gifts.DataSource, "", "RPromoQuantity"));
                Assert.Equal(new object[] { 4m, 4m }, Column(gifts.DataSource, "", "RPromoTotal"));

                string shown = null;
                ui.Then(d => { shown = d.Text + " " + Ui.View(d).RowCount; d.Close(); });
                // Focus is put on the Value column before the double click; the viewer that opens
                // must list the two goods.
                gifts.gvDetail.FocusedColumn = gifts.gvDetail.Columns["Value"];
                Bill.DoubleClick(gifts.gvDetail);
                Assert.Equal("货品 2", shown);
            }
        }

        [Fact]
        public void SaveRefusesZeroQuantitiesAndZeroThresholds()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                Bill.AddPlatforms(ui, "1");
                PromoGoodsCondition conditions = Bill.AddCondition(ui, 0);
                PromoGoodsGift gifts = Bill.AddGift(ui, "6901001000017", 1, 0);
                // The first save has a gift total of 0 and a threshold of 0, and the gift message
                // comes first. After the total is fixed, the second save shows the threshold
                // message. Each Answer is queued just before its own Save.
                ui.Answer("确定").Press(ToolbarItems.Save);
                Bill.Type(gifts.gvDetail, 0, "RPromoTotal", 2m);
                ui.Answer("确定").Press(ToolbarItems.Save);
                Assert.Equal(new[] { "赠送数量和赠品数量不能为0!", "促销条件的[数量/金额]不能为0!" }, ui.Messages);
                Bill.Type(conditions.gvDetail, 0, "ValueA", 1m);
                ui.Press(ToolbarItems.Save);
                // The third save passes and gets the first bill number, because each Ui starts on
                // a fresh data file.
                Assert.Equal("RP000001", ui.Field<TextBoxRegent>("txtRPromoID").Text);
            }
        }

        [Fact]
        public void BillWithChannelConditionAndGiftsReopensWhole()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                Bill.AddPlatforms(ui, "1", "3");
                Bill.Tab(ui, 1);
                PromoGoodsCondition conditions = ui.Field<PromoGoodsCondition>("promoGoodsCondition1");
                ui.Then(d => Bill.PickGoods(d, 0, new[] { "B01" }, 2, new[] { "C01", "C02" }));
                Bill.Click(conditions, "btnGoodsNo");
                Bill.Type(conditions.gvDetail, 0, "ValueA", 3m);
                Bill.Type(conditions.gvDetail, 0, "IsExclude", true);
                PromoGoodsGift gifts = Bill.AddGift(ui, "6901001000017", 1, 2);
                Bill.AddGift(ui, "6901003000015", 2, 4);
                ui.Press(ToolbarItems.Save);

                Bill.Find(ui);
                Assert.Equal(2, Ui.Get<GridView>(ui.Field<PromoCustomerCondition>("promoCustomerCondition1"), "gvCustomer").RowCount);
                // Sorting by Value fixes the order of the three stored condition rows. The
                // threshold and exclude values typed once must appear on each of them.
                Assert.Equal(new[] { "Brand B01 3 True", "Category C01 3 True", "Category C02 3 True" },
                    conditions.DataSource.Select("", "Value").Select(r => $"{r["FieldName"]} {r["Value"]} {r["ValueA"]} {r["IsExclude"]}"));
                // Each gift entry keeps its ContentID, its priority and the two amounts passed to
                // AddGift.
                Assert.Equal(new[] { "1 1 1 2", "2 2 2 4" },
                    gifts.DataSource.Select("", "ContentID").Select(r => $"{r["ContentID"]} {r["Priority"]} {r["RPromoQuantity"]} {r["RPromoTotal"]}"));
                Assert.Equal("B01,C01,C02", conditions.gvDetail.GetRowCellValue(0, "Value"));
                Assert.Equal(2, gifts.gvDetail.RowCount);
            }
        }
    }
}
