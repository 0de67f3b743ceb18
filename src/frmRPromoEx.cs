/*
 * Loads, edits and saves one promotion bill at a time, held in _DsMain as a header row in
 * MAINTABLE plus child tables for channels, options, conditions, gift content and overlaps. Find
 * fills the list grid, and focusing a list row calls ShowData, which fetches that bill through the
 * KS2_RPromoEx agent, copies it into _DsMain and hands each child table to its editor control.
 * Toolbar handlers switch CurrentEditStatus and call SetControlStatus to lock or unlock the
 * editors. Save pulls pending edits out of the child controls, rebuilds the option rows, validates
 * with CheckSave and sends the whole DataSet to the agent. ToolbarSetting must run before anything
 * that touches _BarManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.RPromoEx;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;

namespace Torvoza.Kingshop.RPromoEx
{
    public partial class frmRPromoEx : FormBillNormal
    {
        /// <summary>
        /// The bill currently on screen; stays null until the first ShowData, which copies the
        /// server DataSet and binds the header editors to its MAINTABLE, after which later loads
        /// reuse these same table objects.
        /// </summary>
        private DataSet _DsMain;
        /// <summary>
        /// Hides the base member; ToolbarSetting passes this value to AccessRightManager to apply
        /// toolbar permissions.
        /// </summary>
        public new string ModuleID { get; set; } = "KS_RPromoEx";
        /// <summary>
        /// Created in ToolbarSetting and null before it; SetCancelStatus, ShowOperatInfo and
        /// SetControlStatus all dereference it.
        /// </summary>
        private new ToolbarManager _BarManager = null;
        private string MAINTABLE = "KS2_RPromoEx";
        /// <summary>
        /// Column name used both to read the bill ID from the focused list row and to bind
        /// txtRPromoID.
        /// </summary>
        private string BILLID = "RPromoID";
        public frmRPromoEx()
        {
            InitializeComponent();
        }

        private void frmRPromoEx_Load(object sender, EventArgs e)
        {
            try
            {                
                // Links the condition grid to the gift grid, so focusing or deleting a condition
                // row is forwarded to the matching handler on promoGoodsGift1.
                promoGoodsCondition1.rowChange = new PromoGoodsCondition.GridViewFocusedRowChange(promoGoodsGift1.ConditionFocusedRowChange);
                promoGoodsCondition1.rowDelete = new PromoGoodsCondition.GridViewDeleteRow(promoGoodsGift1.ConditionDeleteRow);

                devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
                devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
                dgRepeat.DataSourceChanged += new System.EventHandler(dgRepeat_DataSourceChanged);
                // Runs before InitStatusBar and SetControlStatus because both use _BarManager,
                // which this call creates.
                ToolbarSetting();
                InitStatusBar();
                SetinitPriority();
                SetMaxLength();
                // Applies whatever status the base form starts with; NULL leaves every editor read
                // only and the list grid usable.
                SetControlStatus(CurrentEditStatus);
                
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown to the user with the full exception text
                // instead of closing the form.
                BusinessCommon.ShowMessage("窗体加载异常:" + ex.ToString(), "");
            }
        }

        private void dgRepeat_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> columnDis = new Dictionary<string, string>
            {
                {"OverlapRPromoID","叠加单号" },
                {"Manual_ID","手工单号" },
                {"Description","促销描述" },
                {"Priority","优先等级" },
                {"Remark","备注" },
            };
            // Each dictionary key is a field name and its value the caption shown for that column
            // in the overlap grid.
            LanguageManager.GridViewSetCaption(gvRepeat, "", columnDis, true);
            GenericCommon.GridViewBestFitColumns(gvRepeat);
        }

        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Passing an empty ID makes ShowData read the bill ID from the newly focused list row.
            ShowData("");
            SetCancelStatus();

        }
        /// <summary>
        /// Leaves the 取消 toolbar item enabled only for a loaded bill that is posted and not yet
        /// cancelled: posted and uncancelled gives enabled, while unposted, already cancelled or no
        /// header row gives disabled.
        /// </summary>
        private void SetCancelStatus()
        {
            _BarManager.GetBarItem(ToolbarItems.Disabled).Enabled = false;
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                if (_DsMain.Tables[MAINTABLE].Rows[0]["Posted"].ConvertToBool() == true && _DsMain.Tables[MAINTABLE].Rows[0]["Cancel"].ConvertToBool() == false)
                {
                    _BarManager.GetBarItem(ToolbarItems.Disabled).Enabled = true;
                }
                
            }
            
        }
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Restores the saved layout of the list grid for this form and user before captions
            // and column widths are applied.
            PropertisManager.GetGridViewPropertis(Name, GlobalObject.UserID, devGridView1, devGridView1.Name);

            Dictionary<string, string> columnDis = new Dictionary<string, string>
            {
                {"RPromoID","促销单号" },
                {"Manual_ID","手工单号" },
                {"Description","促销描述" },
                {"Priority","优先等级" },
                {"Posted","审核" },
                {"Cancel","取消" },
                {"exeStatus","生效状态" },
                {"RPromo_Date","单据日期" },
                {"PostedDate","审核日期" },
                {"OperatorName","制单人" },
                {"PostName","审核人" },
                {"TakeEffectDate","生效日期" },
                {"LapseDate","失效日期" },
                {"ISOverlap","是否叠加" },
                {"Remark","备注" },
            };
            LanguageManager.GridViewSetCaption(devGridView1, "", columnDis, true);
            GenericCommon.GridViewBestFitColumns(devGridView1);
        }
        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            // Button2 makes No the default answer, so pressing Enter does not post the bill.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "是否确认审核？"), LanguageManager.GetLanguage("Common", "Message"),
            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                KS2_RPromoEx.post(txtRPromoID.Text, GlobalObject.UserID);
                // Reloads the bill from the server so the posted flag, tags and cancel button
                // reflect the new state.
                ShowData(this.txtRPromoID.Text.Trim());

            }
        }

        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("数据未保存，是否放弃？", "提示",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Status goes back to NULL before the rows are reverted, so the editors are locked
                // again.
                CurrentEditStatus = EditStatus.NULL;
                SetControlStatus(CurrentEditStatus);
                // Reverts to the state accepted at the last load, then ShowData reloads the
                // focused list row from the server.
                _DsMain.RejectChanges();
                ShowData("");
            }
        }

        private void ToolbarDisabled_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsCanceled", "是否确认取消？"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // Cancels the bill on the server, then reloads it so the tag turns red and
                // SetCancelStatus disables the button again.
                KS2_RPromoEx.Cancel(txtRPromoID.Text, Common.GlobalObject.UserID);
                ShowData(this.txtRPromoID.Text.Trim());

            }
        }

        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsDeleted", "是否确认删除？"), LanguageManager.GetLanguage("Common", "Message"),
               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                KS2_RPromoEx.Delete(this.txtRPromoID.Text, Common.GlobalObject.UserID);
                BusinessCommon.RecordOperateLogData(0, "Torvoza.Kingshop.RPromoEx.dll", "电商促销", "删除", this.txtRPromoID.Text, "");
                // Removes the deleted bill from the list grid by RPromoID; ShowData then loads
                // whichever row is focused afterwards.
                BusinessCommon.DeleteListRow(devGridView1, "RPromoID", this.txtRPromoID.Text);
                ShowData("");

            }
        }

        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            CurrentEditStatus = EditStatus.modify;
            SetControlStatus(CurrentEditStatus);
            // Switches the base tab control to its second page, the page that hosts the bill
            // editing layout.
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            this.txtManual_ID.Focus();
        }

        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            // On a first New with nothing loaded, ShowData is needed to create _DsMain with its
            // table schemas and header bindings before rows can be added below.
            if (_DsMain == null)
            {
                ShowData("");
            }
            CurrentEditStatus = EditStatus.New;
            SetControlStatus(CurrentEditStatus);
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            // The header table is emptied and given one blank row so the bound editors have a
            // current row to write into.
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow n = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(n);
            _DsMain.Tables["KS2_RPromoExKSCustomer"].Clear();
            _DsMain.Tables["KS2_RPromoExProp"].Clear();
            _DsMain.Tables["KS2_RPromoExCondition"].Clear();
            _DsMain.Tables["KS2_RPromoExContent"].Clear();
            _DsMain.Tables["KS2_RPromoExOverlap"].Clear();
            // Child controls are reset after their tables are cleared so they show no stale
            // entries from the previous bill.
            promoCustomerCondition1.Reset();
            promoGoodsCondition1.Reset();
            promoGoodsGift1.Reset();
            showDetailControl1.Reset();


            this.txtIsPostedTag.Text = "未审核";
            this.txtIsPostedTag.ForeColor = Color.Blue;
            this.txtIsPostedTag.Properties.Appearance.BorderColor = Color.Blue;
            this.txtIsCancelTag.Text = "未取消";
            this.txtIsCancelTag.ForeColor = Color.Blue;
            this.txtIsCancelTag.Properties.Appearance.BorderColor = Color.Blue;
            n["Operator"] = GlobalObject.UserID;
            n["Posted"] = false;
              // Index 0 selects priority 1, the first value added by SetinitPriority.
              this.cboPriority.SelectedIndex = 0;
            deSPromo_Date.DateTime = Generic.GetServerDate().Date;
            deTakeEffectDate.DateTime = deSPromo_Date.DateTime;
            // Lapse defaults to one month after the server date; AddMonths clamps to the month
            // end, so a promo date on the 31st gives the 30th, or the 28th or 29th in February.
            deLapseDate.DateTime = deSPromo_Date.DateTime.AddMonths(1);
            this.txtManual_ID.Focus();
            ShowOperatInfo();
            // This placeholder text is checked in ToolbarSave_Click and replaced by the bill ID
            // the server returns.
            this.txtRPromoID.Text = "新增状态";


        }

        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            // The child controls first commit their pending grid edits into the condition and
            // content tables, so CheckSave sees them.
            promoGoodsCondition1.Save();
            promoGoodsGift1.Save();

            gvRepeat.PostEditor();
            // Pushes values still sitting in the bound header editors into the header row.
            BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            bool blnIsEdit = false;
            if (CurrentEditStatus == EditStatus.modify)
            {
                blnIsEdit = true;
            }

            // The option table is rebuilt from the checkbox and child control settings before
            // saving.
            GetOtherDataToDataSet();

            // Every row is marked unchanged here, before validation and the server call, so a
            // rejected CheckSave keeps the current edits as the baseline for a later
            // RejectChanges.
            _DsMain.AcceptChanges();

            if (!CheckSave())
                return;

            // Blocks on the agent task and returns the bill ID; for an existing bill the returned
            // ID is not written back to txtRPromoID.
            string billid = Kingshop.Agent.KS2_RPromoEx.Save(_DsMain, blnIsEdit, Common.GlobalObject.UserID).Result;
            if (this.txtRPromoID.Text.Trim() == "新增状态")
            {
                this.txtRPromoID.Text = billid;
            }
            //如果是新增 则添加数据
            if (CurrentEditStatus == EditStatus.New)
            {
                // For a new bill, a row with these header fields is added to the list data source,
                // and the list focus moves to the saved bill.
                DataTable dta = BusinessCommon.BillListAddNewRow(DataSource, billid, "RPromoID", typeof(Agent.KS2_RPromoEx), new string[] { "RPromoID", "RPromo_Date", "Manual_ID", "Description", "Priority", "TakeEffectDate", "LapseDate", "Remark" },
               new object[] { billid, deSPromo_Date.DateTime, txtManual_ID.Text, txtDescription.Text, cboPriority.Text, deTakeEffectDate.DateTime, deLapseDate.DateTime, textBoxRegent1.Text });
                if (dta != null) this.DataSource = dta;
                BusinessCommon.SetGirdViewFocusRow(devGridView1, "RPromoID", billid);
            }
            ShowOperatInfo();
            // Leaving edit mode re-enables the list grid and Find, and locks the editors again.
            CurrentEditStatus = EditStatus.NULL;
            SetControlStatus(CurrentEditStatus);
             BusinessCommon.RecordOperateLogData(0, "Torvoza.Kingshop.RPromoEx.dll", "电商促销", "保存", this.txtRPromoID.Text, "");
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            DataSet ds = rPromoExFilter1.GetFilter();
            DataSet dsReturn = Kingshop.Agent.KS2_RPromoEx.Find(ds);
            // Replaces the list contents with the first table of the search result.
            this.DataSource = dsReturn.Tables[0];
            this.devGridView1.Columns.ColumnByFieldName("Priority").SummaryItem.SummaryType = SummaryItemType.None;
        }

        /// <summary>
        /// 保存前检查
        /// </summary>
        /// <returns></returns>
        private bool CheckSave()
        {
            // Checks run in order and stop at the first failure, each showing its own message:
            // channels, conditions, content, each content row, then each condition row.
            if (_DsMain.Tables["KS2_RPromoExKSCustomer"].Rows.Count <= 0)
            {
                BusinessCommon.ShowMessage("请录入促销渠道!", "");
                return false;
            }
            if (_DsMain.Tables["KS2_RPromoExCondition"].Rows.Count <= 0)
            {
                BusinessCommon.ShowMessage("请录入促销条件!", "");
                return false;
            }
            if (_DsMain.Tables["KS2_RPromoExContent"].Rows.Count <= 0)
            {
                BusinessCommon.ShowMessage("请录入促销内容!", "");
                return false;
            }
            else
            {
                DataTable dt = _DsMain.Tables["KS2_RPromoExContent"];
                foreach (DataRow dr in dt.Rows)
                {
                    // A content row is rejected if either its quantity or its total converts to 0.
                    if (dr["RPromoQuantity"].ConvertToDecimal() == 0 || dr["RPromoTotal"].ConvertToDecimal() == 0)
                    {
                        BusinessCommon.ShowMessage("赠送数量和赠品数量不能为0!", "");
                        return false;
                    }
                }
            }
            DataTable dtCondition = _DsMain.Tables["KS2_RPromoExCondition"];
            foreach (DataRow dr in dtCondition.Rows)
            {
                // Each condition needs a nonzero ValueA, the quantity or amount threshold.
                if (dr["ValueA"].ConvertToDecimal() == 0)
                {
                    BusinessCommon.ShowMessage("促销条件的[数量/金额]不能为0!", "");
                    return false;

                }
            }

            return true;
        }

        /// <summary>
        /// 初始化按钮
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarNormal();
            // Adds the Disabled item next to Post; the lines below relabel it as 取消 with the
            // Charge icon and route its clicks to ToolbarDisabled_Click.
            _BarManager.InsertToolBarItem(ToolbarItems.Post, ToolbarItems.Disabled);
            
            _BarManager.GetBarItem(ToolbarItems.Disabled).Caption = "取消";
            _BarManager.GetBarItem(ToolbarItems.Disabled).Glyph=imageList1.Images["Charge"];
            _BarManager.GetBarItem(ToolbarItems.Disabled).ItemClick += new ItemClickEventHandler(ToolbarDisabled_Click);
            Torvoza.Eip.AccessRightManager.SetAccessRight(_BarManager, this.ModuleID);
            // Forced off after access rights are applied, so it stays disabled until
            // SetCancelStatus finds a posted, uncancelled bill.
            _BarManager.GetBarItem(ToolbarItems.Disabled).Enabled = false;
     
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);
            // Print, Export, system parameters and Import are hidden from this form.
            _BarManager.GetBarItem(ToolbarItems.Print).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem(ToolbarItems.Export).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem(ToolbarItems.SysParam).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem(ToolbarItems.Import).Visibility = BarItemVisibility.Never;
        }
        /// <summary>
        /// 设置按钮状态
        /// </summary>
        /// <param name="currentEditStatus"></param>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            // New and modify both unlock editing; in every status the bill ID stays read only
            // because the server assigns it.
            switch (currentEditStatus)
            {
                case EditStatus.NULL:
                    SetControlStatus(false);                    
                    this.txtRPromoID.ReadOnly = true;
                    break;
                case EditStatus.modify:
                    SetControlStatus(true);

                    this.txtRPromoID.ReadOnly = true;
                    break;
                case EditStatus.New:
                    SetControlStatus(true);
                    this.txtRPromoID.ReadOnly = true;
                    break;

            }
            // Lets the toolbar manager enable or disable its standard items to match the status.
            _BarManager.SetBarItemStatus(currentEditStatus);

        }
        /// <summary>
        /// 设置按钮状态
        /// </summary>
        /// <param name="edit"></param>
        private void SetControlStatus(bool edit)
        {

            // These controls are passed separately to the table layout call and have their own
            // status set below.
            Control[] c = new Control[] { devGridControl1,this.promoCustomerCondition1,this.promoGoodsCondition1,this.promoGoodsGift1,this.dgRepeat };
            GenericCommon.SetControlStatus(tableLayoutPanel1.Controls, edit, c);
            GenericCommon.SetControlStatus(groupBoxRegent1.Controls, edit, null);
            GenericCommon.SetControlStatus(groupBoxRegent2.Controls, edit, null);
            GenericCommon.SetControlStatus(groupBoxRegent3.Controls, edit, null);
          

            // The list grid and Find are disabled while editing, so a focus change cannot call
            // ShowData and overwrite unsaved edits.
            devGridControl1.Enabled = !edit;
            this.btnFind.Enabled = !edit;
            this.chkOverlayAll.Enabled = edit;
            // The overlap grid is never edited in place; overlaps change only through the dialog
            // opened by btnRepeat.
            this.gvRepeat.OptionsBehavior.Editable = false;
            this.btnRepeat.Enabled = edit;

            this.promoCustomerCondition1.SetControlStatus(edit);
            this.promoGoodsCondition1.SetControlStatus(edit);
            this.promoGoodsGift1.SetControlStatus(edit);
            // Run last so the cancel button again reflects the posted and cancelled state of the
            // loaded bill.
            SetCancelStatus();
        }

        /// <summary>
        /// 初始状态栏
        /// </summary>
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(_BarManager, barStatus);
        }

        public void SetinitPriority()
        {
            // Adds integers 1 to 99 as the priority choices; calling this again would add a second
            // set of the same values.
            for (int i = 1; i <= 99; i++)
            {
                this.cboPriority.Properties.Items.Add(i);
            }
        }
        private void SetMaxLength()
        {
            // Limits the description to 200 characters.
            txtDescription.Properties.MaxLength = 200;
           
        }
        private void ShowData(string ID)
        {
            string billid = "";
            // An explicit ID wins; otherwise the focused list row supplies it, and with an empty
            // list the empty string is sent to SelectByID.
            if (!string.IsNullOrEmpty(ID))
            {
                billid = ID;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                    billid = (devGridView1.GetFocusedRowCellValue(BILLID)).ConvertToString();
            }

            // Blocks on the agent task until the bill and its child tables arrive.
            DataSet dstmp = Kingshop.Agent.KS2_RPromoEx.SelectByID(billid).Result;
          
            //第一次先克隆表结构，再绑定数据
            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                // First call only: the copy becomes _DsMain and the header editors are bound once
                // to its MAINTABLE.
                _DsMain = dstmp.Copy();
                SetDataBinding();
            }
            else //不是第一次
            {
                // Later calls copy values into the existing header row instead of swapping tables,
                // so the data bindings stay attached; an empty result clears the header.
                if (dstmp.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(dr);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], dstmp.Tables[MAINTABLE].Rows[0]);
                }
                else
                {
                    _DsMain.Tables[MAINTABLE].Rows.Clear();
                }
                BusinessCommon.BillShowOperatInfo(_BarManager, _DsMain.Tables[MAINTABLE], CurrentEditStatus);
            }
            // Each child table is cleared and refilled by Merge, keeping the same table objects
            // the child controls and overlap grid use.
            _DsMain.Tables["KS2_RPromoExKSCustomer"].Clear();
            _DsMain.Tables["KS2_RPromoExKSCustomer"].Merge(dstmp.Tables["KS2_RPromoExKSCustomer"]);
            _DsMain.Tables["KS2_RPromoExProp"].Clear();
            _DsMain.Tables["KS2_RPromoExProp"].Merge(dstmp.Tables["KS2_RPromoExProp"]);
            _DsMain.Tables["KS2_RPromoExCondition"].Clear();
            _DsMain.Tables["KS2_RPromoExCondition"].Merge(dstmp.Tables["KS2_RPromoExCondition"]);
            _DsMain.Tables["KS2_RPromoExContent"].Clear();
            _DsMain.Tables["KS2_RPromoExContent"].Merge(dstmp.Tables["KS2_RPromoExContent"]);
            _DsMain.Tables["KS2_RPromoExOverlap"].Clear();
            _DsMain.Tables["KS2_RPromoExOverlap"].Merge(dstmp.Tables["KS2_RPromoExOverlap"]);
            ShowOperatInfo();
            SetDetailGridAndOtherControl();
            // Marks the loaded data as unchanged, making it the baseline that ToolbarCancel_Click
            // reverts to.
            _DsMain.AcceptChanges();
            SetCancelStatus();
          
        }

        private void ShowOperatInfo()
        {
            BusinessCommon.BillShowOperatInfo(_BarManager, _DsMain.Tables[MAINTABLE], CurrentEditStatus);

        }
        private void SetDataBinding()
        {
            DataTable dt = _DsMain.Tables[MAINTABLE];
          
            this.txtRPromoID.DataBindings.Add("EditValue", dt, BILLID);
            this.deSPromo_Date.DataBindings.Add("EditValue", dt, "RPromo_Date");
            this.txtManual_ID.DataBindings.Add("EditValue", dt, "Manual_ID");
            this.txtDescription.DataBindings.Add("EditValue", dt, "Description");
            this.cboPriority.DataBindings.Add("EditValue", dt, "Priority");
            this.textBoxRegent1.DataBindings.Add("EditValue",dt, "Remark");
            this.deTakeEffectDate.DataBindings.Add("EditValue", dt, "TakeEffectDate");
            this.deLapseDate.DataBindings.Add("EditValue", dt, "LapseDate");
            
        }

        private void SetDetailGridAndOtherControl()
        {
            bool blnPosted = false;
            bool blnCancel = false;
            string strOperator = "";
            string strInput_Date = "";
            string strModifyOperator = "";
            string strModifyDate = "";
            string strPostUser = "";
            string strPostedDate= "";
            int n = 0;
            // With no header row every text stays empty and both flags stay false, so the tags
            // show 未审核 and 未取消.
            if (_DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                DataRow dr = _DsMain.Tables[MAINTABLE].Rows[0];
                if (dr["Posted"].ConvertToBool() == true)
                {
                    blnPosted = true;
                }
                if (dr["Cancel"].ConvertToBool() == true)
                {
                    blnCancel = true;
                }
                // User fields display as ID and name joined by a slash, for example operator 001
                // with name Admin gives 001/Admin.
                strOperator = dr["Operator"].ConvertToString() + "/" + dr["OperatorName"].ConvertToString();
                strInput_Date = dr["Input_Date"].ConvertToDateTime().ToShortDateString();
                strModifyOperator = dr["ModifyOperator"].ConvertToString() + "/" + dr["ModifyOperatorName"].ConvertToString();
                // A missing modify or post date shows as an empty label instead of a converted
                // date.
                strModifyDate = dr["ModifyDate"] == DBNull.Value ? "" : dr["ModifyDate"].ConvertToDateTime().ToShortDateString();
                strPostUser = dr["PostUser"].ConvertToString() + "/" + dr["PostUserName"].ConvertToString();
                strPostedDate = dr["PostedDate"] == DBNull.Value ? "" : dr["PostedDate"].ConvertToDateTime().ToShortDateString();
            }
        

            if (blnPosted == false)
            {
                this.txtIsPostedTag.Text = "未审核";
                this.txtIsPostedTag.ForeColor = Color.Blue;
                this.txtIsPostedTag.Properties.Appearance.BorderColor = Color.Blue;
            }
            else
            {
                this.txtIsPostedTag.Text = "审核";
                this.txtIsPostedTag.ForeColor = Color.Red;
                this.txtIsPostedTag.Properties.Appearance.BorderColor = Color.Red;
            }
            if (blnCancel == false)
            {
                this.txtIsCancelTag.Text = "未取消";
                this.txtIsCancelTag.ForeColor = Color.Blue;
                this.txtIsCancelTag.Properties.Appearance.BorderColor = Color.Blue;
            }
            else
            {
                this.txtIsCancelTag.Text = "取消";
                this.txtIsCancelTag.ForeColor = Color.Red;
                this.txtIsCancelTag.Properties.Appearance.BorderColor = Color.Red;
            }
            this.showDetailControl1.lblOperator.Text = strOperator;
            this.showDetailControl1.lblInput_Date.Text = strInput_Date;
            this.showDetailControl1.lblModifyOperator.Text = strModifyOperator;
            this.showDetailControl1.lblModifyDate.Text = strModifyDate;
            this.showDetailControl1.lblPostUser.Text = strPostUser;
            this.showDetailControl1.lblPostedDate.Text = strPostedDate;
            // Option values are looked up by the same Name keys that GetOtherDataToDataSet writes:
            // OverlapAll, PromoType, LoopCalculate and GivenType.
            chkOverlayAll.Checked = Utility.GetPromoOption(_DsMain.Tables["KS2_RPromoExProp"], "OverlapAll").ConvertToBool();



         
            promoCustomerCondition1.DataSource = _DsMain.Tables["KS2_RPromoExKSCustomer"];

            promoGoodsCondition1.DataSource = _DsMain.Tables["KS2_RPromoExCondition"];
            promoGoodsCondition1.PromoType = Utility.GetPromoOption(_DsMain.Tables["KS2_RPromoExProp"], "PromoType").ConvertToInt();
            promoGoodsGift1.DataSource = _DsMain.Tables["KS2_RPromoExContent"];
            promoGoodsGift1.LoopCalculation = Utility.GetPromoOption(_DsMain.Tables["KS2_RPromoExProp"], "LoopCalculate").ConvertToInt();
            promoGoodsGift1.GiftType = Utility.GetPromoOption(_DsMain.Tables["KS2_RPromoExProp"], "GivenType").ConvertToInt();
            
            // Setting the data source raises dgRepeat_DataSourceChanged, which applies the overlap
            // captions and fits the columns.
            dgRepeat.DataSource = _DsMain.Tables["KS2_RPromoExOverlap"];
        }

        private void GetOtherDataToDataSet()
        {
            DataTable dtOptions = _DsMain.Tables["KS2_RPromoExProp"];
            // The option table is emptied first, so each save writes exactly one row per option
            // name.
            dtOptions.Rows.Clear();

            // The checkbox is stored as 1 or 0; the other three values come straight from the
            // child controls.
            Setoptions(dtOptions, new string[] {  "OverlapAll", "PromoType", "LoopCalculate", "GivenType" },
                new object[] { chkOverlayAll.Checked ? 1 : 0, promoGoodsCondition1.PromoType, promoGoodsGift1.LoopCalculation, promoGoodsGift1.GiftType });
        



        }

        private void Setoptions(DataTable dtoptions, string[] options, object[] values)
        {
            // Names and values are paired by index, so values must hold at least as many entries
            // as options.
            for (int i = 0; i < options.Length; i++)
            {
                DataRow option = dtoptions.NewRow();
                option["Name"] = options[i];
                option["Value"] = values[i];
                dtoptions.Rows.Add(option);
            }
        }

        private void btnRepeat_Click(object sender, EventArgs e)
        {
            // The dialog is given the current bill ID and the live overlap table, the same table
            // the overlap grid shows, so its changes land in _DsMain directly.
            FormGetOverlap frmOverlap = new FormGetOverlap(txtRPromoID.Text.Trim(), _DsMain.Tables["KS2_RPromoExOverlap"]);
            frmOverlap.ShowDialog();
            // The modal dialog is disposed as soon as it closes.
            frmOverlap.Dispose();

        }
    }
}
