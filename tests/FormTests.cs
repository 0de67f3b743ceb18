/*
 * Checks the promotion form when it opens and after New is pressed. When it opens: its caption,
 * its two tab controls, a find button and which toolbar items are enabled. After New: the defaults
 * of a new bill and the switched toolbar. Controls come from private fields by reflection through
 * Ui, and toolbar items come through the form's bar manager.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Regent.Windows;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using Xunit;

namespace Tests
{
    public class FormTests
    {
        [Fact]
        public void OpensWithListAndDetailTabsAndBrowseToolbar()
        {
            using (Ui ui = new Ui())
            {
                Assert.Equal("电商促销", ui.Form.Text);
                XtraTabControl tabs = ui.Field<XtraTabControl>("xtraTabControl1");
                Assert.Equal(2, tabs.TabPages.Count);
                Assert.Contains(Ui.All(ui.Form), c => c is Button && c.Text == "查找(&F)");
                // The three inner pages are compared by full caption and in order, with their &
                // mnemonic prefixes included.
                Assert.Equal(new[] { "&1.促销渠道", "&2.促销方式", "&3.叠加" }, ui.Field<TabControlRegent>("tabControlRegent1").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.True(ui.Item(ToolbarItems.New).Enabled);
                // With no bill loaded, every one of these items must be disabled. The item name is
                // passed as the message, so a failure names the item.
                foreach (ToolbarItems off in new[] { ToolbarItems.Modify, ToolbarItems.Delete, ToolbarItems.Post, ToolbarItems.Save, ToolbarItems.Cancel, ToolbarItems.Disabled })
                    Assert.False(ui.Item(off).Enabled, off.ToString());
                Assert.Equal("取消", ui.Item(ToolbarItems.Disabled).Caption);
                Assert.Equal(BarItemVisibility.Never, ui.Item(ToolbarItems.Print).Visibility);
            }
        }

        [Fact]
        public void NewBillHasItsDefaultsAndSwitchesTheToolbar()
        {
            using (Ui ui = new Ui())
            {
                ui.Press(ToolbarItems.New);
                // Expected dates come from the server date with the time dropped. The lapse date
                // is one month on, and AddMonths clamps to the last day of a shorter month.
                DateTime today = Generic.GetServerDate().Date;
                Assert.Equal("新增状态", ui.Field<TextBoxRegent>("txtRPromoID").Text);
                Assert.Equal(today, ui.Field<DateEditRegent>("deSPromo_Date").DateTime);
                Assert.Equal(today, ui.Field<DateEditRegent>("deTakeEffectDate").DateTime);
                Assert.Equal(today.AddMonths(1), ui.Field<DateEditRegent>("deLapseDate").DateTime);
                Assert.Equal("1", ui.Field<DevExpress.XtraEditors.ComboBoxEdit>("cboPriority").Text);
                Assert.Equal("未审核", ui.Field<TextBoxRegent>("txtIsPostedTag").Text);
                Assert.Equal("未取消", ui.Field<TextBoxRegent>("txtIsCancelTag").Text);
                // New switches the outer tab control to the page at index 1.
                Assert.Equal(1, ui.Field<XtraTabControl>("xtraTabControl1").SelectedTabPageIndex);
                Assert.True(ui.Item(ToolbarItems.Save).Enabled);
                Assert.False(ui.Item(ToolbarItems.New).Enabled);
                Assert.False(ui.Field<TextBoxRegent>("txtDescription").ReadOnly);
            }
        }
    }
}
