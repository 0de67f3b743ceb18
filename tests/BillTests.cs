/*
 * xUnit tests that drive the promotion bill form through its controls with the Bill helpers and
 * check the list grid, the detail editors, the edit status and which toolbar buttons are enabled.
 * Each test builds its own Ui in a using block, so the bills saved in one test are not seen by the
 * next. Between them the tests cover saving, refused saves, finding with filters, modifying and
 * cancelling, deleting, approving, voiding, and reopening from a saved file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Windows;
using Torvoza.Controls;
using Torvoza.Kingshop.RPromoEx;
using Xunit;

namespace Tests
{
    public class BillTests
    {
        /// <summary>
        /// Reads a detail TextBoxRegent by its field name; the tests use it to check what the
        /// detail page shows after a save, a find, a cancel or an approval.
        /// </summary>
        private static string Text(Ui ui, string editor) { return ui.Field<TextBoxRegent>(editor).Text; }

        /// <summary>
        /// Two saves in one fresh instance are numbered RP000001 and RP000002, so numbering starts
        /// at 1 for each new instance. After a save, the list holds both bills with the newest
        /// focused, and the form is back in browse (NULL). New is enabled again because
        /// SetBarItemStatus enables it only while not editing.
        /// </summary>
        [Fact]
        public void SavedNewBillGetsItsNumberAndIsFocusedInTheList()
        {
            using (Ui ui = new Ui())
            {
                Assert.Equal("RP000001", Bill.Save(ui, "春季满减"));
                Assert.Equal("RP000002", Bill.Save(ui, "秋季满赠"));
                Assert.Empty(ui.Messages);
                GridView list = ui.Field<GridView>("devGridView1");
                Assert.Equal(2, list.RowCount);
                Assert.Equal("RP000002", list.GetFocusedRowCellValue("RPromoID"));
                Assert.Equal(EditStatus.NULL, ui.Form.CurrentEditStatus);
                Assert.True(ui.Item(ToolbarItems.New).Enabled);
                Assert.Equal("admin/管理员", ui.Field<ShowDetailControl>("showDetailControl1").lblOperator.Text);
            }
        }

        /// <summary>
        /// Three saves are pressed in turn, each with one more part filled in: first with no
        /// channel, then with no condition, then with no gift. The three refusal texts must come in
        /// that order, and the form must stay in New with no bill number yet assigned ("新增状态").
        /// </summary>
        [Fact]
        public void SaveRefusesEachMissingPartWithItsOwnMessage()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                ui.Answer("确定").Press(ToolbarItems.Save);
                Bill.AddPlatforms(ui, "1");
                ui.Answer("确定").Press(ToolbarItems.Save);
                Bill.AddCondition(ui, 2);
                ui.Answer("确定").Press(ToolbarItems.Save);
                Assert.Equal(new[] { "请录入促销渠道!", "请录入促销条件!", "请录入促销内容!" }, ui.Messages);
                Assert.Equal(EditStatus.New, ui.Form.CurrentEditStatus);
                Assert.Equal("新增状态", Text(ui, "txtRPromoID"));
            }
        }

        /// <summary>
        /// The first Find lists both bills, with the caption for RPromoID, status "未审核", the
        /// operator's name, and the first bill opened in the detail page. A begin date of tomorrow
        /// leaves 0 rows because both bills were made today; pressing Delete in that editor clears
        /// it, and 2 rows come back. Focusing row 1 loads the second bill and its one condition
        /// row, so the list keeps the saving order. The description filter "秋季" then matches only
        /// "秋季满赠".
        /// </summary>
        [Fact]
        public void FindListsTheMatchingBillsWithCaptionsAndFocusingOneOpensIt()
        {
            using (Ui ui = new Ui())
            {
                Bill.Save(ui, "春季满减");
                Bill.Save(ui, "秋季满赠");
                GridView list = Bill.Find(ui);
                Assert.Equal(2, list.RowCount);
                Assert.Equal("促销单号", list.Columns["RPromoID"].Caption);
                Assert.Equal("未审核", list.GetRowCellValue(0, "exeStatus"));
                Assert.Equal("管理员", list.GetRowCellValue(0, "OperatorName"));
                Assert.Equal("春季满减", Text(ui, "txtDescription"));

                RPromoExFilter filter = ui.Field<RPromoExFilter>("rPromoExFilter1");
                DateEditRegent begin = Ui.Get<DateEditRegent>(filter, "deBeginDate");
                begin.DateTime = DateTime.Today.AddDays(1);
                Assert.Equal(0, Bill.Find(ui).RowCount);
                Bill.Key(begin, Keys.Delete);
                Assert.Equal(2, Bill.Find(ui).RowCount);

                list.FocusedRowHandle = 1;
                Assert.Equal("RP000002", Text(ui, "txtRPromoID"));
                Assert.Equal("秋季满赠", Text(ui, "txtDescription"));
                Assert.Equal(1, ui.Field<PromoGoodsCondition>("promoGoodsCondition1").gvDetail.RowCount);

                Ui.Get<TextBoxRegent>(filter, "txtDescription").Text = "秋季";
                list = Bill.Find(ui);
                Assert.Equal(1, list.RowCount);
                Assert.Equal("RP000002", list.GetRowCellValue(0, "RPromoID"));
            }
        }

        /// <summary>
        /// A modify and save keeps the same number and stores "春季大促". A second modify is then
        /// cancelled with the answer 是(&amp;Y): the status returns to NULL and the editor shows the
        /// stored text again, not "不要了". The later Find confirms that only one bill exists and that
        /// the modify operator label is filled.
        /// </summary>
        [Fact]
        public void ModifiedBillSavesAgainAndCancelledEditGoesBack()
        {
            using (Ui ui = new Ui())
            {
                string id = Bill.Save(ui, "春季满减");
                ui.Press(ToolbarItems.Modify);
                Assert.Equal(EditStatus.modify, ui.Form.CurrentEditStatus);
                ui.Field<TextBoxRegent>("txtDescription").Text = "春季大促";
                ui.Press(ToolbarItems.Save);

                ui.Press(ToolbarItems.Modify);
                ui.Field<TextBoxRegent>("txtDescription").Text = "不要了";
                ui.Answer("是(&Y)").Press(ToolbarItems.Cancel);
                Assert.Equal(EditStatus.NULL, ui.Form.CurrentEditStatus);
                Assert.Equal("春季大促", Text(ui, "txtDescription"));

                GridView list = Bill.Find(ui);
                Assert.Equal(1, list.RowCount);
                Assert.Equal(id, Text(ui, "txtRPromoID"));
                Assert.Equal("春季大促", Text(ui, "txtDescription"));
                Assert.Equal("admin/管理员", ui.Field<ShowDetailControl>("showDetailControl1").lblModifyOperator.Text);
            }
        }

        /// <summary>
        /// Deleting the focused second bill takes it out of the list at once, and a fresh Find also
        /// returns one row, so it is gone from the server too. Once the last bill is deleted no
        /// bill is shown, so Modify stays disabled.
        /// </summary>
        [Fact]
        public void DeletedBillLeavesTheListAndTheServer()
        {
            using (Ui ui = new Ui())
            {
                Bill.Save(ui, "春季满减");
                string id = Bill.Save(ui, "秋季满赠");
                ui.Answer("是(&Y)").Press(ToolbarItems.Delete);
                GridView list = ui.Field<GridView>("devGridView1");
                Assert.Equal(1, list.RowCount);
                Assert.NotEqual(id, list.GetRowCellValue(0, "RPromoID"));
                Assert.Equal(1, Bill.Find(ui).RowCount);
                ui.Answer("是(&Y)").Press(ToolbarItems.Delete);
                Assert.False(ui.Item(ToolbarItems.Modify).Enabled);
            }
        }

        /// <summary>
        /// After Find opens the unapproved bill, Modify, Delete and Post are enabled. Approving
        /// turns all three off and turns on Disabled (void). The item name is passed as the
        /// assertion message so a failure shows which button was wrong.
        /// </summary>
        [Fact]
        public void ToolbarOffersModifyDeleteAndPostOnlyForAnOpenUnapprovedBill()
        {
            using (Ui ui = new Ui())
            {
                Bill.Save(ui, "春季满减");
                Bill.Find(ui);
                ToolbarItems[] billItems = { ToolbarItems.Modify, ToolbarItems.Delete, ToolbarItems.Post };
                Assert.All(billItems, item => Assert.True(ui.Item(item).Enabled, item.ToString()));
                ui.Answer("是(&Y)").Press(ToolbarItems.Post);
                Assert.All(billItems, item => Assert.False(ui.Item(item).Enabled, item.ToString()));
                Assert.True(ui.Item(ToolbarItems.Disabled).Enabled);
            }
        }

        /// <summary>
        /// Void is off before approval. After Post, the posted tag reads "审核", the approver label
        /// is filled and the list status is "生效中". Voiding sets the cancel tag to "取消", turns void
        /// off again and changes the list status to "已取消".
        /// </summary>
        [Fact]
        public void ApprovedBillCanBeVoided()
        {
            using (Ui ui = new Ui())
            {
                Bill.Save(ui, "春季满减");
                Assert.False(ui.Item(ToolbarItems.Disabled).Enabled);
                ui.Answer("是(&Y)").Press(ToolbarItems.Post);
                Assert.Equal("审核", Text(ui, "txtIsPostedTag"));
                Assert.Equal("admin/管理员", ui.Field<ShowDetailControl>("showDetailControl1").lblPostUser.Text);
                Assert.True(ui.Item(ToolbarItems.Disabled).Enabled);
                Assert.Equal("生效中", Bill.Find(ui).GetRowCellValue(0, "exeStatus"));

                ui.Answer("是(&Y)").Press(ToolbarItems.Disabled);
                Assert.Equal("取消", Text(ui, "txtIsCancelTag"));
                Assert.False(ui.Item(ToolbarItems.Disabled).Enabled);
                Assert.Equal("已取消", Bill.Find(ui).GetRowCellValue(0, "exeStatus"));
            }
        }

        [Fact]
        public void OptionsAndBillsSurviveARestart()
        {
            // A Guid in the temp file name keeps each run's data file apart from other runs.
            string file = Path.Combine(Path.GetTempPath(), "kingshop-test-" + Guid.NewGuid() + ".xml");
            using (Ui ui = new Ui(file))
            {
                // Sets every option that must survive a restart: overlay-all, promo type 1, a
                // threshold of 100, loop calculation 1 and gift type 1.
                ui.Press(ToolbarItems.New);
                ui.Field<CheckEdit>("chkOverlayAll").Checked = true;
                ui.Field<PromoGoodsCondition>("promoGoodsCondition1").PromoType = 1;
                Bill.AddPlatforms(ui, "1");
                Bill.AddCondition(ui, 100);
                PromoGoodsGift gifts = Bill.AddGift(ui, "6901003000015", 1, 1);
                gifts.LoopCalculation = 1;
                gifts.GiftType = 1;
                ui.Press(ToolbarItems.Save);
            }
            // The copy is made after the first using block has ended, and the second instance
            // opens the copy, so it can only see what the first instance wrote to the file.
            string copy = file + ".restart.xml";
            File.Copy(file, copy);
            using (Ui ui = new Ui(copy))
            {
                // The reopened bill keeps every option; the condition column ValueA is captioned
                // "金额" under promo type 1, and the list's ISOverlap column is true because
                // overlay-all was checked.
                Assert.Equal(1, Bill.Find(ui).RowCount);
                Assert.True(ui.Field<CheckEdit>("chkOverlayAll").Checked);
                PromoGoodsCondition conditions = ui.Field<PromoGoodsCondition>("promoGoodsCondition1");
                Assert.Equal(1, conditions.PromoType);
                Assert.Equal("金额", conditions.gvDetail.Columns["ValueA"].Caption);
                Assert.Equal(100m, conditions.gvDetail.GetRowCellValue(0, "ValueA"));
                PromoGoodsGift gifts = ui.Field<PromoGoodsGift>("promoGoodsGift1");
                Assert.Equal(1, gifts.LoopCalculation);
                Assert.Equal(1, gifts.GiftType);
                Assert.Equal(true, ui.Field<GridView>("devGridView1").GetRowCellValue(0, "ISOverlap"));
            }
        }
    }
}
