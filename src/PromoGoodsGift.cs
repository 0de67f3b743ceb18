/*
 * Edits the gift-goods content of a promotion. DataSource supplies a flat DataTable with one raw
 * row per selected value, tagged with GroupID (the condition), ContentID, FieldName and Priority.
 * ShowData folds the current ConditionId's rows into one grid row per ContentID. Add, modify and
 * double-click open a goods or barcode selection dialog; GetData replaces the raw rows of that
 * ContentID with the result, and ShowData rebuilds the grid. Quantity and priority edits in the
 * grid, and the up/down swaps, are written back to every raw row of the content concerned, and the
 * owner hears of changes through the Click event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Torvoza.Core;
using Regent.Generic;
using Regent.Windows;
using Torvoza.Eip;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Torvoza.Kingshop.RPromoEx
{
    public partial class PromoGoodsGift : Regent.Windows.UserControlRegent
    {
        /// <summary>
        /// Raw rows for every condition, not only the one shown. The grid is bound to a derived
        /// table built by ShowData, so grid edits reach this table only through
        /// gvDetail_CellValueChanged and ExchangeRows.
        /// </summary>
        private DataTable _DataSource = null;

        /// <summary>
        /// Raised with the grid view as sender and ObjectRegent set to "Add", "Modify" or "Delete";
        /// the handlers below decide when each fires.
        /// </summary>
        public event EventHandler<ObjectEventArgs> Click;
        /// <summary>
        /// The GroupID whose rows ShowData displays and to which new content is added. ShowData
        /// compares it as a string, while the add and swap paths convert it to an int first.
        /// </summary>
        public string ConditionId = "";

       
        public PromoGoodsGift()
        {
            InitializeComponent(); 

            // The handlers are attached after InitializeComponent because the grid and its view
            // must already exist.
            this.dgDetail.DataSourceChanged += new EventHandler(gvDetail_DataSourceChanged);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvDetail_CellValueChanged);
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvDetail_FocusedRowChanged);
            this.gvDetail.DoubleClick += new EventHandler(gvDetail_DoubleClick);
        }

        void gvDetail_DataSourceChanged(object sender, EventArgs e)
        {
            // Keys are column field names. FieldCaption gets an empty caption and is also told not
            // to show its header, so that column reads as a row label.
            Dictionary<string, string> strCaption = new Dictionary<string, string> {
                { "FieldCaption", "" },
                { "Value", "赠品内容" },
                { "GivenTotal", "已赠数量" },
                { "RPromoTotal", "赠品数量" },
                { "RPromoQuantity", "赠送数量" },
                { "Priority", "优先级" }
            };

            LanguageManager.GridViewSetCaption(gvDetail, "", strCaption,true);

            // Assumes the bound table carries these columns, which ShowData copies from the source
            // table's schema.
            gvDetail.Columns["FieldCaption"].OptionsColumn.ShowCaption = false;
            gvDetail.Columns["RPromoID"].Visible = false;
            gvDetail.Columns["ContentID"].Visible = false;
            gvDetail.Columns["FieldName"].Visible = false;
            gvDetail.Columns["GivenTotal"].Visible = true;
            gvDetail.Columns["Value"].Visible = true;

            // Puts the content text directly right of the caption; e.g. a caption at visible index
            // 2 puts Value at 3.
            gvDetail.Columns["Value"].VisibleIndex = gvDetail.Columns["FieldCaption"].VisibleIndex + 1;
        }

        private void GridSeting()
        {
            gvDetail.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        }

        public void ConditionFocusedRowChange(string conditionID)
        {
            // The id is stored even when empty, so later adds use it. An empty id skips the
            // refresh, and the grid keeps the previous condition's rows.
            ConditionId = conditionID;
            if (string.IsNullOrEmpty(ConditionId))
            {
                return;
            }
            ShowData();
        }

        public void ConditionDeleteRow(int GroupID)
        {
            // A ContentID of -1 makes DeleteDataRow drop every content row of the group, then
            // renumber what the grid shows.
            DeleteDataRow(-1, GroupID);
        }

        public int LoopCalculation
        {
            get
            {
                // Exposed as 1 or 0 rather than bool; the setter turns the int back into the check
                // state through ConvertService.
                return chkLoopCalculation.Checked ? 1 : 0;
            }
            set
            {
                chkLoopCalculation.Checked = ConvertService.ConvertToBool(value);
            }
        }
        public int GiftType
        {
            get
            {
                // Index 0 is the first combo item and 1 the second; no selection reads as 0.
                if (cmbGiftType.SelectedIndex < 0)
                {
                    return 0;
                }
                return cmbGiftType.SelectedIndex;
            }
            set
            {
                // Negative values fall back to the first item; other values are used as the index
                // unchanged.
                if (value < 0)
                {
                    cmbGiftType.SelectedIndex = 0;
                }
                else
                {
                    cmbGiftType.SelectedIndex = value;
                }
            }
        }
        public DataTable DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                // ShowData runs first, so the grid is bound to the rebuilt table before its
                // columns are configured below.
                _DataSource = value;
                ShowData();

                // The setup runs whenever the grid has a source. With a null value ShowData
                // returns early, so that source is the earlier table.
                if (this.dgDetail.DataSource != null)
                {
                    // Memo editors let the caption and the comma-joined content wrap; with
                    // RowAutoHeight below, rows grow to show long lists.
                    RepositoryItemMemoEdit com = new RepositoryItemMemoEdit();

                    gvDetail.Columns["FieldCaption"].ColumnEdit = com;

                    DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit m = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();

                    gvDetail.Columns["Value"].ColumnEdit = m;

                    gvDetail.Columns["RPromoID"].Visible = false;
                    gvDetail.Columns["ContentID"].Visible = false;
                    gvDetail.Columns["FieldName"].Visible = false;

                    // The loop below repeats these settings and is what finally leaves only
                    // RPromoQuantity and RPromoTotal editable and every column sortable.
                    gvDetail.Columns["RPromoQuantity"].OptionsColumn.AllowEdit = true;
                    gvDetail.Columns["RPromoTotal"].OptionsColumn.AllowEdit = true;
                    gvDetail.Columns["GivenTotal"].Visible = true;
                    gvDetail.Columns["Value"].Visible = true;

                    foreach (GridColumn gc in gvDetail.Columns)
                    {
                        if (gc.FieldName == "RPromoQuantity" || gc.FieldName == "RPromoTotal")
                        {
                            gc.OptionsColumn.AllowEdit = true;
                        }
                        else
                        {
                            gc.OptionsColumn.AllowEdit = false;
                        }
                        gc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                    }

                    gvDetail.Columns["Priority"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    gvDetail.OptionsView.RowAutoHeight= true;
                    gvDetail.BestFitColumns();
                }
            }
        }       

        public void Reset()
        {
           // Resets the options to no loop and the first gift type, and clears rows of every
           // condition, not only the one shown.
           chkLoopCalculation.Checked = false;
           cmbGiftType.SelectedIndex = 0;

           if (_DataSource != null)
           {
               _DataSource.Rows.Clear();
               ShowData();
           }
        }

        public void ShowData()
        {
            // With no source table the grid keeps whatever it showed before.
            if (_DataSource == null)
            {
                return;
            }

            //第一步 先排序
            DataView dv = _DataSource.DefaultView;
            // The sort stays set on the table's DefaultView. ToTable returns the rows in Priority
            // order, and clearing then merging rewrites the source in that order, so the folding
            // below meets contents by priority.
            dv.Sort = "Priority";
            DataTable NewTable = dv.ToTable(); 
                      
            _DataSource.Clear(); 
            _DataSource.Merge(NewTable);

            //第二步 计算需显示数据
            DataTable dtResource = _DataSource.Clone();
            // First pass: builds one row per ContentID and FieldName pair in an empty clone of the
            // source, joining the values of the pair with commas.
            DataRow drInsert = null;

            string strAppend;
            StringBuilder strbField = new StringBuilder();
            // The clone gets a FieldCaption column at ordinal 3 if the source lacks one;
            // SetOrdinal needs the source to have at least three columns already.
            if (!dtResource.Columns.Contains("FieldCaption"))
            {
                dtResource.Columns.Add("FieldCaption", typeof(string));
                dtResource.Columns["FieldCaption"].SetOrdinal(3);
            }

            // Only the current condition's raw rows are folded; the quoted filter compares GroupID
            // with the string id.
            DataRow[] drs = _DataSource.Select("GroupID='" + ConditionId + "'");
            foreach (DataRow dr in drs)
            {
                // The pair filter is evaluated against the rows folded so far, not against the
                // source.
                strAppend = string.Format("ContentID = '{0}' and fieldName = '{1}'", 
                              dr["ContentID"].ToString(),  dr["FieldName"].ToString());
                
                DataRow drAppend = GenericObject.GetDataRowByDataTableSelect(dtResource,strAppend);
                if (drAppend == null)
                {
                    // First row of a pair: it is imported and captioned from its FieldName, and
                    // the builder restarts with its value.
                    dtResource.ImportRow(dr);
                    drInsert = dtResource.Rows[dtResource.Rows.Count - 1];
                    drInsert["FieldCaption"] = GetFieldCaption(drInsert["FieldName"].ToString());

                    strbField.Clear();
                    strbField.Append(dr["Value"].ToString());
                }
                else
                {
                    // Later rows of the pair append to the builder, which holds the text of the
                    // pair started most recently.
                    drInsert = drAppend;
                    strbField.Append(","+dr["Value"].ToString());
                }

                if (drInsert != null)
                {
                    // Value is rewritten with the whole joined text each time. GivenTotal takes
                    // the current raw row's value, so the last row of a pair decides it.
                    drInsert["Value"] = strbField.ToString();
                    drInsert["GivenTotal"] = ConvertService.ConvertToInt(dr["GivenTotal"]);
                }
               
            }

            // Second pass folds the pairs by ContentID alone. Example: raw rows (ContentID 1,
            // Brand, A), (1, Brand, B) and (1, Season, S) give pairs Brand "A,B" and Season "S".
            // These become one grid row with Value "A,B,S", whose FieldName and caption come from
            // the Brand row.
            DataTable newSource = dtResource.Clone();

            foreach (DataRow dr in dtResource.Rows)
            {
                strAppend = string.Format("ContentID = '{0}'", dr["ContentID"].ToString());

                DataRow drAppend = GenericObject.GetDataRowByDataTableSelect(newSource, strAppend);
                if (drAppend == null)
                {
                    newSource.ImportRow(dr);
                }
                else
                {
                    drInsert = drAppend;
                    // Later pairs of the same content are appended after a comma; only the
                    // appended part is trimmed.
                    drInsert["Value"] = drInsert["Value"]?.ToString()+","+dr["Value"].ToString().Trim();                   
                }
            }

            // Rebinding raises DataSourceChanged, which applies captions and hides the key
            // columns. Focus then goes to the first row, so callers that need another row refocus
            // afterwards.
            this.dgDetail.DataSource = newSource;
            if (GenericObject.IsHasRow(newSource))
            {
                gvDetail.FocusedRowHandle = 0;
            }

            foreach (GridColumn gc in gvDetail.Columns)
            {
                gc.BestFit();
            }
        }

        private string GetFieldCaption(string fieldName)
        {
            // Unknown field names give an empty caption; the Goods_No key and its own caption text
            // both map to the same caption.
            string strCaption = "";
            switch (fieldName)
            {
                case "Brand":
                    strCaption = "品牌";
                    break;
                case "Range":
                    strCaption = "系列";
                    break;
                case "Category":
                    strCaption = "类别";
                    break;
                case "Pattern":
                    strCaption = "款型";
                    break;
                case "Item":
                    strCaption = "项目";
                    break;
                case "Authorisation":
                    strCaption = "授权";
                    break;
                case "Material":
                    strCaption = "面料";
                    break;
                case "Season":
                    strCaption = "季节";
                    break;
                case "Year":
                    strCaption = "年份";
                    break;
                case "Sex":
                    strCaption = "性别";
                    break;
                case "Unit":
                    strCaption = "单位";
                    break;
                case "Supply_No":
                    strCaption = "供应商";
                    break;
                case "NewOld":
                    strCaption = "上市日期";
                    break;
                case "Goods_No":
                    strCaption = "货号";
                    break;
                case "货号":
                    strCaption = "货号";
                    break;
                case "Property":
                    strCaption = "属性";
                    break;
                case "BarCode":
                    strCaption = "条形码";
                    break;
            }
            return strCaption;
        }

        private void btnGoodsNo_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Commits any cell still being edited, so its value is written before the table
            // changes.
            this.gvDetail.PostEditor();
            SelectGoods frmGoods = new SelectGoods();
            frmGoods.ReturnValue = null;

            // ContentID is one past the largest in the whole table, so it is unique across
            // conditions; Priority is one past the largest in the current group only. Example:
            // ContentIDs up to 5 across groups and priorities 1 and 2 in this group give ContentID
            // 6 and Priority 3.
            int ContentID = GenericObject.ConvertToInt(_DataSource.Compute("Max(ContentID)","")) + 1;
            int Priority = GenericObject.ConvertToInt(_DataSource.Compute("Max(Priority)", 
                "GroupID=" + ConvertService.ConvertToInt(ConditionId).ToString())) + 1;

            if (frmGoods.ShowDialog() == DialogResult.OK)
            {
                // GetData removes any rows with this ContentID, then adds the dialog's selection
                // under the current condition.
                GetData(frmGoods.ReturnValue, ContentID, Priority);

                ShowData();
            }

            // Focus moves to the last row and Add is raised whether or not the dialog was
            // confirmed.
            gvDetail.FocusedRowHandle = gvDetail.RowCount - 1;
            EventHandler<ObjectEventArgs> temp = Click;
            if (temp != null)
            {
                temp(gvDetail, new ObjectEventArgs() { ObjectRegent = "Add" });             
            }
        }

        private void btnBarCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gvDetail.PostEditor();
            SelectBarCode frmBarCode = new SelectBarCode();
            frmBarCode.dtSel = null;

            int ContentID = GenericObject.ConvertToInt(_DataSource.Compute("Max(ContentID)", "")) + 1;
            int Priority = GenericObject.ConvertToInt(_DataSource.Compute("Max(Priority)", 
                "GroupID=" + ConvertService.ConvertToInt(ConditionId).ToString())) + 1;

            if (frmBarCode.ShowDialog() == DialogResult.OK)
            {               

                DataSet dtS = new DataSet();
                // Copy gives a table that belongs to no DataSet, so it can be added here; this
                // wraps the selection in the DataSet that GetData takes.
                dtS.Tables.Add(frmBarCode.dtSel.Copy());
                
                GetData(dtS, ContentID, Priority);
                ShowData();
            }

            gvDetail.FocusedRowHandle = gvDetail.RowCount - 1;
            
            EventHandler<ObjectEventArgs> temp = Click;
            if (temp != null)
            {
                temp(gvDetail, new ObjectEventArgs() { ObjectRegent = "Add" });
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gvDetail.RowCount == 0)
            {
                return;
            }

            // ContentID and Priority are kept so GetData replaces the content in place without
            // changing its position in the order.
            int ContentID = GenericObject.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("ContentID"));
            int Priority = GenericObject.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("Priority"));
            // The grid row's FieldName comes from the first pair ShowData folded into it. BarCode
            // content goes to the barcode dialog, anything else to the goods dialog.
            string FieldName = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("FieldName"));

            if (FieldName != "BarCode")
            {
                SelectGoods frmGoods = new SelectGoods();
                // The dialog opens preloaded with the content's current selections, rebuilt from
                // the raw rows by ConvertDataset.
                frmGoods.ReturnValue = ConvertDataset(ContentID);

                if (frmGoods.ShowDialog() == DialogResult.OK)
                {
                    GetData(frmGoods.ReturnValue, ContentID, Priority);

                    ShowData();

                    // ShowData moved focus to row 0, so the edited content is found again by
                    // ContentID.
                    for (int i = 0; i < this.gvDetail.RowCount; i++)
                    {
                        if (GenericObject.ConvertToInt(this.gvDetail.GetRowCellValue(i, "ContentID")) == ContentID)
                        {
                            this.gvDetail.FocusedRowHandle = i;
                            break;
                        }
                    }
                    EventHandler<ObjectEventArgs> temp = Click;
                    if (temp != null)
                    {
                        temp(gvDetail, new ObjectEventArgs() { ObjectRegent = "Modify" });
                    }
                }
            }
            else
            {
                SelectBarCode frmBarCode = new SelectBarCode();
                // Only the BarCode table of the rebuilt set goes to the barcode dialog.
                frmBarCode.dtSel = ConvertDataset(ContentID).Tables["BarCode"];

                if (frmBarCode.ShowDialog() == DialogResult.OK)
                {

                    DataSet dtS = new DataSet();
                    dtS.Tables.Add(frmBarCode.dtSel.Copy());

                    GetData(dtS, ContentID, Priority);
                    ShowData();

                    for (int i = 0; i < this.gvDetail.RowCount; i++)
                    {
                        if (GenericObject.ConvertToInt(this.gvDetail.GetRowCellValue(i, "ContentID")) == ContentID)
                        {
                            this.gvDetail.FocusedRowHandle = i;
                            break;
                        }
                    }
                    EventHandler<ObjectEventArgs> temp = Click;
                    if (temp != null)
                    {
                        temp(gvDetail, new ObjectEventArgs() { ObjectRegent = "Modify" });
                    }
                }
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gvDetail.RowCount == 0)
            {
                return;
            }

            // The default button is No, so pressing Enter keeps the rows.
            if (XtraMessageBox.Show("请确认是否删除", "询问", MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            //促销领域窗口调用自身删除
            EventHandler<ObjectEventArgs> temp = Click;
            // Raised before the rows go, so handlers still see the focused content.
            if (temp != null)
            {
                temp(gvDetail, new ObjectEventArgs() { ObjectRegent = "Delete" });
            }

            // Read after the event, so these come from whichever row is focused once the handlers
            // return.
            int ContentID = GenericObject.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("ContentID"));
            int GroupID = GenericObject.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("GroupID"));
            DeleteDataRow(ContentID, GroupID);
        }


        private void DeleteDataRow(int ContentID, int GroupID)
        {
            //删除数据
            StringBuilder sbWhere = new StringBuilder();
            // Example: ContentID 4 in group 2 gives " GroupID=2 AND ContentID = 4 "; ContentID -1
            // leaves only the group filter.
            sbWhere.AppendFormat(" GroupID={0}", GroupID);
            if (ContentID > -1)
            {
                sbWhere.AppendFormat(" AND ContentID = {0} ", ContentID);
            }
            // Select returns an array, so rows can be removed from the table while iterating over
            // it.
            DataRow[] drSelect = _DataSource.Select(sbWhere.ToString());
            foreach (DataRow dr in drSelect)
            {
                _DataSource.Rows.Remove(dr);
            }

            ShowData();

            // Renumbers the shown rows 1..n by position. Each SetRowCellValue raises
            // CellValueChanged, whose handler copies the new Priority to that content's raw rows.
            for (int i = 0; i < this.gvDetail.DataRowCount; i++)
            {
                this.gvDetail.SetRowCellValue(i, "Priority", i + 1);
            }
        }

        private void gvDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // One grid row stands for many raw rows, so an edited quantity or priority is written
            // to every raw row with the same GroupID and ContentID.
            if (e.Column.FieldName == "RPromoTotal" || e.Column.FieldName == "RPromoQuantity"
                || e.Column.FieldName == "Priority")
            {

                DataRow dr = this.gvDetail.GetDataRow(e.RowHandle);
                int GroupID = ConvertService.ConvertToInt(dr["GroupID"]);
                int ContentID = ConvertService.ConvertToInt(dr["ContentID"]);
                if (_DataSource != null)
                {
                    DataRow[] rows = _DataSource.Select("GroupID=" + GroupID.ToString()
                                                      + " and ContentID=" + ContentID.ToString());
                    foreach (DataRow drr in rows)
                    {
                        drr[e.Column.FieldName] = e.Value;
                    }
                    // AcceptChanges marks every row of the source table unchanged, not just those
                    // written here.
                    _DataSource.AcceptChanges();
                }
            }
        }
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // These checks run in order, and later ones override earlier ones. Example: with a
            // single row the handle is both 0 and RowCount - 1, so the last check wins and leaves
            // up enabled and down disabled. With three rows, handle 1 enables both.
            if (this.gvDetail.FocusedRowHandle < 0)
            {
                this.btnUP.Enabled = false;
                this.btnDown.Enabled = false;
            }

            if (this.gvDetail.FocusedRowHandle > 0 && this.gvDetail.FocusedRowHandle < this.gvDetail.RowCount - 1)
            {
                this.btnUP.Enabled = true;
                this.btnDown.Enabled = true;
            }

            if (this.gvDetail.FocusedRowHandle == 0)
            {
                this.btnUP.Enabled = false;
                this.btnDown.Enabled = true;
            }

            if (this.gvDetail.FocusedRowHandle == this.gvDetail.RowCount-1)
            {
                this.btnUP.Enabled = true;
                this.btnDown.Enabled = false;
            }
        }

        private void btnUP_Click(object sender, EventArgs e)
        {
            int FocusedRowHandle = this.gvDetail.FocusedRowHandle;
            int ExchangeRowHandle = this.gvDetail.FocusedRowHandle - 1;
            // Row 0 has nothing above it; otherwise ExchangeRows swaps the focused row with the
            // one above.
            if (FocusedRowHandle <= 0)
            {
                return;
            }
            this.ExchangeRows(FocusedRowHandle, ExchangeRowHandle);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            int FocusedRowHandle = this.gvDetail.FocusedRowHandle;
            int ExchangeRowHandle = this.gvDetail.FocusedRowHandle + 1;
            // The last row has nothing below it to swap with.
            if (FocusedRowHandle >= this.gvDetail.RowCount - 1)
            {
                return;
            }
            this.ExchangeRows(FocusedRowHandle, ExchangeRowHandle);
        }

        private void gvDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.gvDetail.RowCount == 0)
            {
                return;
            }

            // Double-clicks on the editable columns are left to the cell editor.
            if (this.gvDetail.FocusedColumn.FieldName == "RPromoTotal" || this.gvDetail.FocusedColumn.FieldName == "RPromoQuantity"
               || this.gvDetail.FocusedColumn.FieldName == "Priority" )
            {
                return;
            }

            int ContentID = GenericObject.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("ContentID"));
            string FieldName = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("FieldName"));
            // Barcode and goods-number content open a detail list of the selection when one
            // exists. Other content opens the modify dialog; its handler does not read its event
            // args, so null is passed.
            if (FieldName == "BarCode")
            {
                DataSet dtS = ConvertDataset(ContentID);
                if (dtS.Tables.Contains("BarCode") && 
                    dtS.Tables["BarCode"].Rows.Count > 0)
                {
                    FrmShowDetail f = new FrmShowDetail("BarCode", dtS.Tables["BarCode"]);
                    f.Text = "条形码";
                    f.ShowDialog();
                }
            }
            else if (FieldName == "Goods_No")
            {
                DataSet dtS = ConvertDataset(ContentID);
                if (dtS.Tables.Contains("Goods") &&
                    dtS.Tables["Goods"].Rows.Count > 0)
                {
                    FrmShowDetail f = new FrmShowDetail("Goods", dtS.Tables["Goods"]);
                    f.Text = "货品";
                    f.ShowDialog();
                }
            }
            else
            {
                barItemModify_ItemClick(sender, null);
            }
        }

        private DataSet ConvertDataset(int ContentID)
        {
            // Calls ConvertConditionTable once per field, with the same field-to-table pairs as
            // GetData, such as Supply_No with Supplier and Goods_No with Goods. The dialogs
            // therefore get back a set shaped like the one they return, and callers find the
            // BarCode and Goods tables by these names.
            DataSet dtS = new DataSet();
            Utility.ConvertConditionTable(dtS, _DataSource, "Brand", "Brand", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Range", "Range", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Category", "Category", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Pattern", "Pattern", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Item", "Item", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Authorisation", "Authorisation", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Material", "Material", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Season", "Season", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Year", "Year", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Sex", "Sex", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Unit", "Unit", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Supply_No", "Supplier", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "NewOld", "NewOld", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Goods_No", "Goods", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "Property", "Property", ContentID, ConditionId);
            Utility.ConvertConditionTable(dtS, _DataSource, "BarCode", "BarCode", ContentID, ConditionId);
            return dtS;
        }

        private void GetData(DataSet selectData, int ContentID, int Priority)
        {

            // Rows are removed by ContentID alone. New ids are one past the table-wide maximum, so
            // this removes only the content being replaced, or nothing for a new one.
            DataRow[] drs = _DataSource.Select("ContentID = " + ContentID.ToString());
            foreach (DataRow dr in drs)
            {
                _DataSource.Rows.Remove(dr);
            }

            // Every call gets the same ContentID and Priority, so all raw rows of the selection
            // form one content group at one place in the order.
            Utility.AddContentRecord(_DataSource, selectData, ConditionId,ContentID, "Brand", "Brand", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Range", "Range", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Category", "Category", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Pattern", "Pattern", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Item", "Item", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Authorisation", "Authorisation", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Material", "Material", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Season", "Season", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Year", "Year", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Sex", "Sex", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Unit", "Unit", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Supply_No", "Supplier", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "NewOld", "NewOld", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Goods_No", "Goods", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "Property", "Property", Priority);
            Utility.AddContentRecord(_DataSource, selectData, ConditionId, ContentID, "BarCode", "BarCode", Priority);

        }

        public void SetControlStatus(bool enabled)
        {
            // The up and down buttons are not toggled here; grid editing is switched through
            // OptionsBehavior.Editable.
            this.btnGoodsNo.Enabled = enabled;
            this.btnBarCode.Enabled = enabled;
            this.barItemAdd.Enabled = enabled;
            this.barItemModify.Enabled = enabled;
            this.barItemDelete.Enabled = enabled;
            this.chkLoopCalculation.Enabled = enabled;
            this.cmbGiftType.Enabled = enabled;

            this.gvDetail.OptionsBehavior.Editable = enabled;
        }

        private void ExchangeRows(int iFocused, int iExchange)
        {
            if (this.gvDetail.DataSource == null)
            {
                return;
            }
            // dt is the derived table the grid shows, so the swap below changes shown rows only;
            // the source rows get their new priorities separately.
            DataTable dt = this.dgDetail.DataSource as DataTable;
            DataRow drFocused = this.gvDetail.GetDataRow(iFocused);
            int iFocusedContentID = GenericObject.ConvertToInt(drFocused["ContentID"]);

            DataRow drExchange = this.gvDetail.GetDataRow(iExchange);
            int iExchangeContentID = GenericObject.ConvertToInt(drExchange["ContentID"]);

            if (drFocused != null && drExchange != null)
            {
                DataRow drCopy = dt.NewRow();
                drCopy.ItemArray = drFocused.ItemArray;

                // The focused row's priority is saved before the swap overwrites it.
                int Priority = ConvertService.ConvertToInt(drFocused["Priority"]);

                // Swaps all values of the two shown rows through drCopy, which is never added to
                // the table.
                drFocused.ItemArray = drExchange.ItemArray;
                drExchange.ItemArray = drCopy.ItemArray;

                //赋值优先级
                DataRow[] rows = _DataSource.Select("ContentID = " + iExchangeContentID.ToString() + " and GroupID=" + ConvertService.ConvertToInt(ConditionId).ToString());
                // After the swap, drExchange holds the focused row's old values. The exchange
                // content's raw rows therefore take the focused priority, and below, the focused
                // content's raw rows take the exchange priority.
                foreach (DataRow dr in rows)
                {
                    dr["Priority"] = drExchange["Priority"];
                } 
                DataRow[] rowss = _DataSource.Select("ContentID = " + iFocusedContentID.ToString()+ " and GroupID=" + ConvertService.ConvertToInt(ConditionId).ToString());
                foreach (DataRow dr in rowss)
                {
                    dr["Priority"] = drFocused["Priority"];
                }


                // Restores each position's priority so the shown numbers stay in order. Example:
                // moving content 7 at priority 2 up over content 4 at priority 1 leaves row 0 as
                // content 7 with 1 and row 1 as content 4 with 2, matching the raw rows.
                drExchange["Priority"] = drFocused["Priority"];
                drFocused["Priority"] = Priority;
            }

            // Re-sorting the source keeps it in priority order for the next ShowData, as at
            // ShowData's start.
            DataView dv = _DataSource.DefaultView;
            dv.Sort = "Priority";
            DataTable NewTable = dv.ToTable();

            _DataSource.Clear();
            _DataSource.Merge(NewTable);
        }

        public void Save()
        {
            // Only commits the cell being edited, which lets CellValueChanged copy it into the
            // source table; nothing is written elsewhere.
            this.gvDetail.PostEditor();
        }

    }
}
