/*
 * Checks the channel condition of a promotion bill: choosing platforms or shops through the
 * channel dialog, saving and reopening them, refusing shops mixed with platforms, and deleting one
 * channel row. Each test opens its own Ui, which uses a fresh data file. Answers for dialogs are
 * queued with Then before the click that opens them, because that click blocks until its modal
 * dialog closes. The channel grid is read by reflection through the promoCustomerCondition1 field.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Torvoza.Kingshop.RPromoEx;
using Xunit;

namespace Tests
{
    public class ChannelTests
    {
        /// <summary>
        /// Searches the dialog's whole control tree for the button edit with this name and fires
        /// its button, which opens a picker dialog handled by the next queued answer. First throws
        /// if no edit has that name.
        /// </summary>
        private static void Choose(Form dialog, string edit) { Ui.All(dialog).OfType<ButtonEdit>().First(b => b.Name == edit).PerformClick(null); }

        /// <summary>
        /// Looks up the private gvCustomer view on every call, so it always shows the channels of
        /// whichever bill is loaded at that moment.
        /// </summary>
        private static GridView Channels(Ui ui) { return Ui.Get<GridView>(ui.Field<PromoCustomerCondition>("promoCustomerCondition1"), "gvCustomer"); }

        [Fact]
        public void ChosenPlatformsOrShopsSaveAndReopen()
        {
            using (Ui ui = new Ui())
            {
                Bill.Save(ui, "平台促销");
                ui.Press(ToolbarItems.New);
                Bill.AddCondition(ui, 2);
                Bill.AddGift(ui, "6901003000015", 1, 1);
                Bill.Tab(ui, 0);
                // The first answer handles the channel dialog and opens the shop picker inside it.
                // That picker blocks until the second answer picks S001 and S003, and only then is
                // OK clicked. Both answers must be queued before the add button below opens the
                // first dialog.
                ui.Then(d => { Choose(d, "bteKSCustomer"); Ui.Click(d, "确定(&O)"); })
                  .Then(d => Bill.Pick(d, "KSCustomer_ID", "S001", "S003"));
                Ui.Click(ui.Field<PromoCustomerCondition>("promoCustomerCondition1"), "新增(&A)");
                ui.Press(ToolbarItems.Save);

                // In the bill list, row 0 has a channel named 天猫 and row 1 is the bill just saved.
                // Moving the focus reloads the channel grid, which is why Channels is read again
                // after the focus changes.
                GridView list = Bill.Find(ui);
                Assert.Equal("天猫", Channels(ui).GetRowCellValue(0, "PlatformName"));
                list.FocusedRowHandle = 1;
                GridView channels = Channels(ui);
                Assert.Equal(2, channels.RowCount);
                Assert.Equal("S001", channels.GetRowCellValue(0, "KSCustomer_ID"));
                Assert.Equal("拼多多专卖店", channels.GetRowCellValue(1, "KSCustomer_Name"));
                Assert.False(channels.Columns["RPromoID"].Visible);

                string shown = null;
                ui.Press(ToolbarItems.Modify);
                // The shop edit's text is read and the dialog is cancelled, so the two saved shops
                // must stay unchanged, as the row count check confirms.
                ui.Then(d => { shown = Ui.All(d).OfType<ButtonEdit>().First(b => b.Name == "bteKSCustomer").Text; Ui.Click(d, "取消(&C)"); });
                Ui.Click(ui.Field<PromoCustomerCondition>("promoCustomerCondition1"), "新增(&A)");
                Assert.Equal("S001,S003", shown);
                Assert.Equal(2, Channels(ui).RowCount);
            }
        }

        [Fact]
        public void ShopsWithPlatformsAreRefusedAndTheDialogStaysOpen()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                bool open = false;
                // The answers run in order. This one chooses a platform, whose picker takes the
                // second answer, then a shop, whose picker takes the third. The OK click raises
                // the refusal message box, which takes the Answer; Cancel is clicked afterwards.
                ui.Then(d =>
                {
                    Choose(d, "btePlatform");
                    Choose(d, "bteKSCustomer");
                    Ui.Click(d, "确定(&O)");
                    // Taken right after OK with both a platform and a shop chosen. It is true only
                    // if the dialog is still visible and has not closed with OK.
                    open = d.Visible && d.DialogResult != DialogResult.OK;
                    Ui.Click(d, "取消(&C)");
                })
                  .Then(d => Bill.Pick(d, "PlatformID", "2"))
                  .Then(d => Bill.Pick(d, "KSCustomer_ID", "S002"))
                  .Answer("确定");
                Bill.Tab(ui, 0);
                Ui.Click(ui.Field<PromoCustomerCondition>("promoCustomerCondition1"), "新增(&A)");
                // Answer stored the message box text during the OK click above, so exactly one
                // refusal message is expected and no channel row is added.
                Assert.Equal(new[] { "店铺不能和其他条件同时存在" }, ui.Messages);
                Assert.True(open);
                Assert.Equal(0, Channels(ui).RowCount);
            }
        }

        [Fact]
        public void DeletedChannelLeavesTheOthers()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                Bill.AddPlatforms(ui, "1", "2");
                GridView channels = Channels(ui);
                Assert.Equal(2, channels.RowCount);
                // The first row's name is kept before the focused second row is deleted, to show
                // that the focused row was removed and not another one.
                object kept = channels.GetRowCellValue(0, "PlatformName");
                channels.FocusedRowHandle = 1;
                Ui.Click(ui.Field<PromoCustomerCondition>("promoCustomerCondition1"), "删除(&D)");
                Assert.Equal(1, channels.RowCount);
                Assert.Equal(kept, channels.GetRowCellValue(0, "PlatformName"));
            }
        }
    }
}
