/*
 * Tests the overlap page, where a bill lists other saved bills it may stack with. It covers the
 * choices offered, saving a choice, the ISOverlap flag in the bill list, and removing overlap rows
 * when the chosen bill is deleted. Bills are saved first, the last one is modified on the page at
 * index 2, and the choice is made in a dialog answered through Ui.
 */
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Xunit;

namespace Tests
{
    public class OverlapTests
    {
        [Fact]
        public void ChosenOverlapSavesAndMarksTheBillAsStacking()
        {
            using (Ui ui = new Ui())
            {
                Bill.Save(ui, "春季满减");
                Bill.Save(ui, "秋季满赠");
                Bill.Save(ui, "双十二");
                ui.Press(ToolbarItems.Modify);
                Bill.Tab(ui, 2);
                object[] offered = null;
                // The dialog's rows are read before picking, to record which bills it offered.
                ui.Then(d =>
                {
                    GridView list = Ui.View(d);
                    offered = Enumerable.Range(0, list.RowCount).Select(i => list.GetRowCellValue(i, "OverlapRPromoID")).ToArray();
                    Bill.Pick(d, "OverlapRPromoID", "RP000002");
                });
                Ui.Click(ui.Form, "叠加");
                // Only the two other saved bills are offered, not the bill being modified.
                Assert.Equal(new object[] { "RP000001", "RP000002" }, offered);
                ui.Press(ToolbarItems.Save);

                GridView bills = Bill.Find(ui);
                // Only the third bill, the one that chose an overlap, is flagged.
                Assert.Equal(new object[] { false, false, true }, Enumerable.Range(0, 3).Select(i => bills.GetRowCellValue(i, "ISOverlap")));
                bills.FocusedRowHandle = 2;
                GridView overlap = ui.Field<GridView>("gvRepeat");
                Assert.Equal(1, overlap.RowCount);
                Assert.Equal(new object[] { "RP000002", "秋季满赠" }, new[] { overlap.GetRowCellValue(0, "OverlapRPromoID"), overlap.GetRowCellValue(0, "Description") });
                Assert.Equal("叠加单号", overlap.Columns["OverlapRPromoID"].Caption);
                Assert.False(overlap.Columns["RPromoID"].Visible);
            }
        }

        [Fact]
        public void DeletedBillLeavesNoOverlapRowInTheBillsThatStackWithIt()
        {
            using (Ui ui = new Ui())
            {
                Bill.Save(ui, "春季满减");
                Bill.Save(ui, "秋季满赠");
                ui.Press(ToolbarItems.Modify);
                Bill.Tab(ui, 2);
                ui.Then(d => Bill.Pick(d, "OverlapRPromoID", "RP000001"));
                Ui.Click(ui.Form, "叠加");
                ui.Press(ToolbarItems.Save);

                Bill.Find(ui);
                // RP000001, which RP000002 stacks with, is deleted. RP000002 must then be focused,
                // with no overlap rows and its flag cleared.
                ui.Answer("是(&Y)").Press(ToolbarItems.Delete);
                GridView bills = Bill.Find(ui);
                Assert.Equal("RP000002", bills.GetFocusedRowCellValue("RPromoID"));
                Assert.Equal(0, ui.Field<GridView>("gvRepeat").RowCount);
                Assert.Equal(false, bills.GetRowCellValue(0, "ISOverlap"));
            }
        }
    }
}
