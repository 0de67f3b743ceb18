/*
 * Edits the goods conditions of a promotion. The caller supplies a table with one row per selected
 * value, tagged with a GroupID and a FieldName such as Brand or BarCode, and the grid shows a
 * merged copy with one row per group. ShowData rebuilds that copy from _DataSource after every
 * change. The add and modify buttons collect values through SelectGoods or SelectBarCode, and
 * GetData replaces the group's rows in _DataSource before the view is rebuilt. Only the ValueA
 * threshold and IsExclude cells are editable, and edits are copied back to every source row of the
 * group; callers learn of changes through the Click event and the rowChange and rowDelete
 * delegates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Regent.Generic;
using Regent.Windows;
using Regent;
using Torvoza.Core;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

namespace Torvoza.Kingshop.RPromoEx
{
    public partial class PromoGoodsCondition : UserControlRegent
    {
        /// <summary>
        /// Called with the focused group's GroupID as text, both on focus changes and after a
        /// delete; a null delegate is skipped.
        /// </summary>
        public delegate void GridViewFocusedRowChange(string ConditionID);
        public GridViewFocusedRowChange rowChange = null;

        /// <summary>
        /// The caller's table, one row per chosen value of one field in one group. The grid never
        /// binds it directly but shows the merged copy ShowData builds, and every add, modify,
        /// delete and cell edit changes this table in place.
        /// </summary>
        private DataTable _DataSource = null;

        /// <summary>
        /// Raised with the grid view as sender and ObjectRegent set to "Add", "Modify" or "Delete".
        /// "Add" follows the add buttons whether or not a dialog was confirmed, "Modify" comes only
        /// after a confirmed dialog, and "Delete" comes before the group's rows are removed.
        /// </summary>
        public event EventHandler<ObjectEventArgs> Click;

        /// <summary>
        /// Index 0 is the quantity mode and 1 the amount mode, in the order the combo lists them;
        /// an empty selection (-1) reads as 0.
        /// </summary>
        public int PromoType
        {
            get { return this.cmbPromoType.SelectedIndex < 0 ? 0 : this.cmbPromoType.SelectedIndex; }
            // Negative values select mode 0. Setting the stored type is not the user's switch, so the
            // thresholds keep their values and only the caption follows.
            set
            {
                this.cmbPromoType.TextChanged -= this.cmbPromoType_TextChanged;
                this.cmbPromoType.SelectedIndex = value < 0 ? 0 : value;
                this.cmbPromoType.TextChanged += this.cmbPromoType_TextChanged;
                // The ValueA column exists only once ShowData has bound a table, hence the binding
                // check.
                if (this.gvDetail.DataSource != null) this.gvDetail.Columns["ValueA"].Caption = this.PromoType == 0 ? "数量" : "金额";
            }
        }

        /// <summary>
        /// Assigning a table rebuilds the view and then configures the columns of the merged copy.
        /// FieldCaption, Value, RPromoID, GroupID, FieldName, ValueA and IsExclude must all exist
        /// in the bound table for these lookups.
        /// </summary>
        public DataTable DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                this.ShowData();

                if (this.dgDetail.DataSource != null)
                {
                    // Memo editors let the comma-joined FieldCaption and Value text wrap; with
                    // RowAutoHeight set below, rows grow to fit long lists such as many bar codes.
                    RepositoryItemMemoEdit memoEdit = new RepositoryItemMemoEdit();
                    this.gvDetail.Columns["FieldCaption"].ColumnEdit = memoEdit;

                    RepositoryItemMemoEdit memoEdit2 = new RepositoryItemMemoEdit();
                    this.gvDetail.Columns["Value"].ColumnEdit = memoEdit2;

                    this.gvDetail.Columns["RPromoID"].Visible = false;
                    this.gvDetail.Columns["GroupID"].Visible = false;
                    this.gvDetail.Columns["FieldName"].Visible = false;

                    if (this.PromoType == 0)
                    {
                        this.gvDetail.Columns["ValueA"].Caption = "数量";
                    }
                    else
                    {
                        this.gvDetail.Columns["ValueA"].Caption = "金额";
                    }

                    //标题行不显示
                    this.gvDetail.Columns["FieldCaption"].OptionsColumn.ShowCaption = false;
                    // Only the threshold and the exclude flag are editable; the other cells are
                    // built by ShowData and change only through the dialogs. Sorting is turned off
                    // on every column.
                    foreach (GridColumn gridColumn in this.gvDetail.Columns)
                    {
                        if (gridColumn.FieldName == "ValueA"
                            || gridColumn.FieldName == "IsExclude")
                        {
                            gridColumn.OptionsColumn.AllowEdit = true;
                        }
                        else
                        {
                            gridColumn.OptionsColumn.AllowEdit = false;
                        }

                        //设置是否可以排序
                        gridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    }

                    gvDetail.OptionsView.RowAutoHeight = true;
                    this.gvDetail.BestFitColumns();
                }
            }
        }

        public PromoGoodsCondition()
        {
            InitializeComponent();

            // 修改某个列的显示名称
            gvDetail.DataSourceChanged += new EventHandler(gvDetail_DataSourceChanged);
            // Handlers are attached after InitializeComponent so the view exists.
            // DataSourceChanged restyles the columns on every rebind from ShowData.
            this.gvDetail.FocusedRowChanged += new FocusedRowChangedEventHandler(gvDetail_FocusedRowChanged);
            // 当单元格的值被修改时触发的事件
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvDetail_CellValueChanged);
            this.gvDetail.DoubleClick += new EventHandler(gvDetail_DoubleClick);
        }

        /// <summary>
        /// Negative handles are not data rows, so rowChange hears only of real groups. IsExclude is
        /// then locked for a whole-store group; FieldName on a merged row is the one from its
        /// group's first source row.
        /// </summary>
        void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gvDetail.FocusedRowHandle >= 0)
            {
                if (this.rowChange != null)
                {
                    string conditionID = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("GroupID"));
                    this.rowChange(conditionID);
                }
            }
            string fieldName = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("FieldName"));
            if (!string.IsNullOrEmpty(fieldName) && fieldName.Trim() == "NoBarcodeContition")
            {
                this.gvDetail.Columns["IsExclude"].OptionsColumn.AllowEdit = false;
            }
            else
            {
                this.gvDetail.Columns["IsExclude"].OptionsColumn.AllowEdit = true;
            }
        }

        /// <summary>
        /// Runs on every rebind from ShowData, because each new table brings its columns back with
        /// default captions and order. IsExclude is placed right after FieldCaption, and an empty
        /// combo selection leaves the ValueA caption unchanged.
        /// </summary>
        void gvDetail_DataSourceChanged(object sender, EventArgs e)
        {
            //修改标题栏显示
            //促销条件
            Dictionary<string, string> dictCaption = new Dictionary<string, string>();
            dictCaption.Add("FieldCaption", "");
            dictCaption.Add("IsExclude", "排除");
            dictCaption.Add("Value", "促销内容");
            this.gvDetail.GridViewSetCaption("", dictCaption, false);
            this.gvDetail.Columns["FieldCaption"].OptionsColumn.ShowCaption = false;
            this.gvDetail.Columns["IsExclude"].VisibleIndex = this.gvDetail.Columns["FieldCaption"].VisibleIndex + 1;
            this.gvDetail.Columns["RPromoID"].Visible = false;
            this.gvDetail.Columns["GroupID"].Visible = false;
            this.gvDetail.Columns["FieldName"].Visible = false;
            this.gvDetail.Columns["ValueA"].Visible = true;
            if (this.cmbPromoType.SelectedIndex == 0)
            {
                gvDetail.Columns["ValueA"].Caption = "数量";
            }
            else if (this.cmbPromoType.SelectedIndex == 1)
            {
                gvDetail.Columns["ValueA"].Caption = "金额";
            }
        }

        private void GridSeting()
        {
            this.gvDetail.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        }


        /// <summary>
        /// Selecting index 0 with the handler attached means a switch from mode 1 runs
        /// cmbPromoType_TextChanged first, zeroing ValueA. The rows are then cleared in place, so
        /// the caller's table object is emptied rather than replaced.
        /// </summary>
        public void Reset()
        {
            this.cmbPromoType.SelectedIndex = 0;
            if (this._DataSource != null)
            {
                this._DataSource.Rows.Clear();
                this.ShowData();
            }
        }

        /// <summary>
        /// Builds the display table in two passes and binds it. Pass one gives one row per GroupID
        /// and FieldName, and pass two folds those into one row per GroupID, joining each Value
        /// after a comma. The first row of a group supplies its FieldName, FieldCaption, ValueA and
        /// IsExclude.
        /// </summary>
        public void ShowData()
        {
            if (this._DataSource == null)
            {
                return;
            }

            // Clone copies the columns only, so dt starts empty and the source rows stay
            // untouched.
            DataTable dt = this._DataSource.Clone();
            DataRow dRow = null;
            StringBuilder stb = new StringBuilder();
            //如果取到的列不存在，则添加该列
            if (!dt.Columns.Contains("FieldCaption"))
            {
                dt.Columns.Add("FieldCaption", typeof(string));
                // Moving the new column to ordinal 3 needs the source table to have at least three
                // columns.
                dt.Columns["FieldCaption"].SetOrdinal(3);
            }
            //第一次转换分组，主要是将货品条件转换
            foreach (DataRow drC in this._DataSource.Rows)
            {
                string condition = "GroupID = '{0}' and fieldName = '{1}'";
                condition = string.Format(condition, drC["GroupID"].ToString(), drC["FieldName"].ToString());
                DataRow drO = GenericObject.GetDataRowByDataTableSelect(dt, condition);

                // The StringBuilder holds the Value list of the key row created last. If source
                // rows Brand A and Brand B of group 1 arrive one after the other, A creates the
                // row with Value "A", then B finds that row and sets its Value to "A,B".
                if (drO == null)
                {
                    dt.ImportRow(drC);
                    dRow = dt.Rows[dt.Rows.Count - 1];

                    dRow["FieldCaption"] = GetFieldCaption(dRow["FieldName"].ToString());

                    stb.Clear();
                    stb.Append(drC["Value"].ToString());
                }
                else
                {
                    dRow = drO;
                    stb.Append("," + drC["Value"].ToString());
                }

                if (dRow != null) dRow["Value"] = stb.ToString();
            }

            //第二次转换分组,将条件合并
            DataTable dtSource = dt.Clone();
            // Example: group 1 rows Brand "A,B" and Season "S1" become one row with Value "A,B,S1"
            // that keeps the Brand caption.
            foreach (DataRow drC in dt.Rows)
            {
                string condition = "GroupID = '{0}'";

                condition = string.Format(condition, drC["GroupID"].ToString());
                DataRow drO = GenericObject.GetDataRowByDataTableSelect(dtSource, condition);
                if (drO == null)
                {
                    dtSource.ImportRow(drC);
                }
                else
                {
                    dRow = drO;
                    dRow["Value"] = (dRow["Value"] == null ? "" : dRow["Value"].ToString()) + "," + drC["Value"].ToString().Trim();
                }
            }

            // Binding raises gvDetail_DataSourceChanged, which restores captions, column order and
            // hidden columns for the new table.
            this.dgDetail.DataSource = dtSource;



            if (GenericObject.IsHasRow(dtSource))
            {
                // Focusing the first row can raise FocusedRowChanged and thus rowChange.
                this.gvDetail.FocusedRowHandle = 0;
            }

            // Widths are refit on every rebuild because the joined Value text changes length.
            foreach (GridColumn gridColumn in this.gvDetail.Columns)
            {
                gridColumn.BestFit();
            }
        }

        /// <summary>
        /// Maps a source FieldName to its label on screen. Goods_No and the literal 货号 both give
        /// the goods-number label, and an unknown name gives an empty caption.
        /// </summary>
        private string GetFieldCaption(string fieldName)
        {
            string fieldCaption = "";
            switch (fieldName)
            {
                case "Brand":
                    fieldCaption = "品牌";
                    break;
                case "Range":
                    fieldCaption = "系列";
                    break;
                case "Category":
                    fieldCaption = "类别";
                    break;
                case "Pattern":
                    fieldCaption = "款型";
                    break;
                case "Item":
                    fieldCaption = "项目";
                    break;
                case "Authorisation":
                    fieldCaption = "授权";
                    break;
                case "Material":
                    fieldCaption = "面料";
                    break;
                case "Season":
                    fieldCaption = "季节";
                    break;
                case "Year":
                    fieldCaption = "年份";
                    break;
                case "Sex":
                    fieldCaption = "性别";
                    break;
                case "Unit":
                    fieldCaption = "单位";
                    break;
                case "Supply_No":
                    fieldCaption = "供应商";
                    break;
                case "NewOld":
                    fieldCaption = "上市日期";
                    break;
                case "Goods_No":
                    fieldCaption = "货号";
                    break;
                case "货号":
                    fieldCaption = "货号";
                    break;
                case "Property":
                    fieldCaption = "属性";
                    break;
                case "BarCode":
                    fieldCaption = "条形码";
                    break;
                case "NoBarcodeContition":
                    fieldCaption = "全店赠送";
                    break;
                default:
                    break;
            }

            return fieldCaption;
        }

        /// <summary>
        /// PostEditor first commits a cell still being edited, so CellValueChanged copies it into
        /// _DataSource before the table is rebuilt. The new group number is the largest GroupID
        /// plus one, e.g. groups 1 and 3 give 4; it is computed before the dialog and used only on
        /// OK.
        /// </summary>
        private void btnGoodsNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gvDetail.PostEditor();

            SelectGoods goodsDialog = new SelectGoods();
            goodsDialog.ReturnValue = null;
            int groupID = GenericObject.ConvertToInt(this._DataSource.Compute("Max(GroupID)", "")) + 1;
            if (goodsDialog.ShowDialog() == DialogResult.OK)
            {
                this.GetData(goodsDialog.ReturnValue, groupID);
                this.ShowData();
            }

            // Focus moves to the last grid row afterwards, even when the dialog was cancelled.
            this.gvDetail.FocusedRowHandle = this.gvDetail.RowCount - 1;
            if (Click != null) Click(this.gvDetail, new ObjectEventArgs() { ObjectRegent = "Add" });
        }

        /// <summary>
        /// Adds a whole-store group without a dialog. It passes a one-row table whose name and only
        /// column are both NoBarcodeContition, and GetData hands that table to
        /// Utility.AddConditionRecord under the same name.
        /// </summary>
        private void btnNoBarcodeContition_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gvDetail.PostEditor();
            int groupID = GenericObject.ConvertToInt(this._DataSource.Compute("Max(GroupID)", "")) + 1;

            DataSet selectData = new DataSet();
            DataTable dtTempData = new DataTable("NoBarcodeContition");
            dtTempData.Columns.Add("NoBarcodeContition");
            dtTempData.Rows.Add("");
            selectData.Tables.Add(dtTempData);

            this.GetData(selectData, groupID);
            this.ShowData();

            this.gvDetail.FocusedRowHandle = this.gvDetail.RowCount - 1;
            if (Click != null) Click(this.gvDetail, new ObjectEventArgs() { ObjectRegent = "Add" });

        }

        private void btnBarCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gvDetail.PostEditor();
            SelectBarCode barCodeDialog = new SelectBarCode();
            barCodeDialog.dtSel = null;
            int groupID = GenericObject.ConvertToInt(this._DataSource.Compute("Max(GroupID)", "")) + 1;
            if (barCodeDialog.ShowDialog() == DialogResult.OK)
            {
                DataSet selectData = new DataSet();
                // Copy gives a table that no DataSet owns yet, which Tables.Add requires.
                selectData.Tables.Add(barCodeDialog.dtSel.Copy());
                this.GetData(selectData, groupID);
                this.ShowData();
            }

            this.gvDetail.FocusedRowHandle = this.gvDetail.RowCount - 1;
            if (Click != null) Click(this.gvDetail, new ObjectEventArgs() { ObjectRegent = "Add" });
        }

        /// <summary>
        /// The focused merged row's FieldName, taken from its group's first source row, picks the
        /// editor. Bar code groups reopen SelectBarCode with the group's BarCode table, whole-store
        /// groups have nothing to edit, and all others reopen SelectGoods with every table
        /// ConvertDataset rebuilds. GetData reuses the same GroupID and so replaces the group's
        /// rows.
        /// </summary>
        private void barItemModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gvDetail.RowCount == 0) return;

            int groupID = GenericObject.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("GroupID"));
            string fieldName = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("FieldName"));
            if (fieldName == "BarCode")
            {
                SelectBarCode barCodeDialog = new SelectBarCode();
                barCodeDialog.dtSel = this.ConvertDataset(groupID).Tables["BarCode"];
                if (barCodeDialog.ShowDialog() == DialogResult.OK)
                {
                    DataSet selectData = new DataSet();
                    selectData.Tables.Add(barCodeDialog.dtSel.Copy());
                    this.GetData(selectData, groupID);
                    this.ShowData();

                    // ShowData has moved focus to row 0, so this loop finds the edited group again
                    // and focuses it.
                    for (int i = 0; i < this.gvDetail.RowCount; i++)
                    {
                        if (GenericObject.ConvertToInt(this.gvDetail.GetRowCellValue(i, "GroupID")) == groupID)
                        {
                            this.gvDetail.FocusedRowHandle = i;
                            break;
                        }
                    }

                    if (Click != null) Click(this.gvDetail, new ObjectEventArgs() { ObjectRegent = "Modify" });
                }

            }
            else if (fieldName == "NoBarcodeContition")
            {
            }
            else
            {
                SelectGoods goodsDialog = new SelectGoods();
                goodsDialog.ReturnValue = this.ConvertDataset(groupID);
                if (goodsDialog.ShowDialog() == DialogResult.OK)
                {
                    this.GetData(goodsDialog.ReturnValue, groupID);
                    this.ShowData();

                    for (int i = 0; i < this.gvDetail.RowCount; i++)
                    {
                        if (GenericObject.ConvertToInt(this.gvDetail.GetRowCellValue(i, "GroupID")) == groupID)
                        {
                            this.gvDetail.FocusedRowHandle = i;
                            break;
                        }
                    }
                    if (Click != null) Click(this.gvDetail, new ObjectEventArgs() { ObjectRegent = "Modify" });
                }


            }

        }

        /// <summary>
        /// Called with the GroupID just removed, after its rows have left _DataSource.
        /// </summary>
        public delegate void GridViewDeleteRow(int GroupID);
        public GridViewDeleteRow rowDelete = null;

        /// <summary>
        /// Button2 makes No the default answer. Click fires before removal, while the focused row
        /// still shows the group. That row's GroupID selects the source rows, all of them are
        /// removed, and the view is rebuilt.
        /// </summary>
        private void barItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gvDetail.RowCount == 0) return;

            if (XtraMessageBox.Show("请确认是否删除", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            if (Click != null) Click(this.gvDetail, new ObjectEventArgs() { ObjectRegent = "Delete" });
            int groupID = GenericObject.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("GroupID"));
            DataRow[] drs = this._DataSource.Select(string.Format("GroupID = '{0}'", groupID.ToString()));
            foreach (DataRow dr in drs)
            {
                this._DataSource.Rows.Remove(dr);
            }
            if (this.rowDelete != null) this.rowDelete(groupID);

            this.ShowData();
            // rowChange is called directly so listeners hear of the group now focused even when
            // the focused handle did not change; when it did change, they may be told twice.
            if (this.gvDetail.FocusedRowHandle >= 0)
            {
                if (this.rowChange != null)
                {
                    string conditionID = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("GroupID"));
                    this.rowChange(conditionID);
                }
            }
        }

        /// <summary>
        /// Rebuilds, for one group, the per-field tables the selection dialogs work with, through
        /// Utility.ConvertConditionTable. Each pair maps a source field name to a table name
        /// (Supply_No to Supplier, Goods_No to Goods) and matches the pairs in GetData, which also
        /// handles NoBarcodeContition.
        /// </summary>
        private DataSet ConvertDataset(int groupID)
        {
            DataSet selectData = new DataSet();
            Utility.ConvertConditionTable(selectData, this._DataSource, "Brand", "Brand", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Range", "Range", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Category", "Category", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Pattern", "Pattern", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Item", "Item", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Authorisation", "Authorisation", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Material", "Material", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Season", "Season", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Year", "Year", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Sex", "Sex", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Unit", "Unit", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Supply_No", "Supplier", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "NewOld", "NewOld", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Goods_No", "Goods", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "Property", "Property", groupID);
            Utility.ConvertConditionTable(selectData, this._DataSource, "BarCode", "BarCode", groupID);

            return selectData;
        }

        /// <summary>
        /// Replaces one group. Every source row with this GroupID is removed, then
        /// Utility.AddConditionRecord runs for each field with its table name in selectData. An
        /// existing GroupID therefore edits a group, and a new one adds it.
        /// </summary>
        private void GetData(DataSet selectData, int groupID)
        {
            DataRow[] rs = this._DataSource.Select("GroupID = " + groupID.ToString());
            foreach (DataRow rs0 in rs)
            {
                this._DataSource.Rows.Remove(rs0);
            }

            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Brand", "Brand");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Range", "Range");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Category", "Category");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Pattern", "Pattern");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Item", "Item");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Authorisation", "Authorisation");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Material", "Material");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Season", "Season");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Year", "Year");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Sex", "Sex");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Unit", "Unit");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Supply_No", "Supplier");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "NewOld", "NewOld");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Goods_No", "Goods");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "Property", "Property");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "BarCode", "BarCode");
            Utility.AddConditionRecord(this._DataSource, selectData, groupID, "NoBarcodeContition", "NoBarcodeContition");

        }

        /// <summary>
        /// Turns editing on or off for the bar items, the mode combo and the cells of the view. The
        /// whole-store item is not set here itself; it sits under the barItemAdd submenu.
        /// </summary>
        public void SetControlStatus(bool enabled)
        {
            this.btnGoodsNo.Enabled = enabled;
            this.btnBarCode.Enabled = enabled;
            this.barItemAdd.Enabled = enabled;
            this.barItemModify.Enabled = enabled;
            this.barItemDelete.Enabled = enabled;
            this.cmbPromoType.Enabled = enabled;
            this.gvDetail.OptionsBehavior.Editable = enabled;
        }

        /// <summary>
        /// A double click on the editable ValueA or IsExclude cells is left to the grid editor. Bar
        /// code and goods-number groups open their value list in FrmShowDetail when it has rows.
        /// All other groups go to barItemModify_ItemClick, which does nothing for whole-store
        /// groups.
        /// </summary>
        private void gvDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.gvDetail.RowCount == 0)
            {
                return;
            }
            else if (this.gvDetail.FocusedColumn.FieldName == "ValueA" || this.gvDetail.FocusedColumn.FieldName == "IsExclude")
            {
                return;
            }

            int groupID = Regent.Generic.GenericObject.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("GroupID"));
            string fieldName = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("FieldName"));
            if (fieldName == "BarCode")
            {
                DataSet selectData = this.ConvertDataset(groupID);
                if (selectData.Tables.Contains("BarCode"))
                {
                    if (selectData.Tables["BarCode"].Rows.Count > 0)
                    {
                        FrmShowDetail frm = new FrmShowDetail("BarCode", selectData.Tables["BarCode"]);
                        frm.Text = "条形码";
                        frm.ShowDialog();
                    }
                }
            }
            else if (fieldName == "Goods_No")
            {
                DataSet selectData = this.ConvertDataset(groupID);
                if (selectData.Tables.Contains("Goods"))
                {
                    if (selectData.Tables["Goods"].Rows.Count > 0)
                    {
                        FrmShowDetail frm = new FrmShowDetail("Goods", selectData.Tables["Goods"]);
                        frm.Text = "货品";
                        frm.ShowDialog();
                    }
                }
            }
            else
            {
                barItemModify_ItemClick(sender, null);
            }
        }

        /// <summary>
        /// Runs when the user switches mode, since PromoType's setter detaches it. Every ValueA is
        /// reset to 0 because the column now holds the other kind of threshold, and ShowData
        /// rebuilds the view from the reset rows.
        /// </summary>
        private void cmbPromoType_TextChanged(object sender, EventArgs e)
        {
            //判断是否拥有数据源
            if (this.gvDetail.DataSource == null)
            {
                return;
            }

            //修改标题显示
            if (this.cmbPromoType.SelectedIndex == 0)
            {
                this.gvDetail.Columns["ValueA"].Caption = "数量";
            }
            else if (this.cmbPromoType.SelectedIndex == 1)
            {
                this.gvDetail.Columns["ValueA"].Caption = "金额";
            }

            //修改表中记录的促销内容为0
            foreach (DataRow dr in this._DataSource.Rows)
            {
                dr["ValueA"] = 0;
            }
            this.ShowData();
        }

        /// <summary>
        /// A grid row stands for a whole group, so an edited ValueA or IsExclude is written to
        /// every source row with that GroupID, where the next rebuild reads it back. AcceptChanges
        /// then commits every pending change in the table, including rows added or removed earlier,
        /// so all row states read Unchanged.
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "ValueA" || e.Column.FieldName == "IsExclude")
            {
                DataRow row = this.gvDetail.GetDataRow(e.RowHandle);
                int groupID = ConvertService.ConvertToInt(row["GroupID"]);

                if (this._DataSource != null)
                {
                    DataRow[] drs = this._DataSource.Select("GroupID=" + groupID);
                    foreach (DataRow dr in drs)
                    {
                        dr[e.Column.FieldName] = e.Value;
                    }
                    this._DataSource.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Commits a cell still being edited, which raises CellValueChanged and so writes it into
        /// DataSource; call it before reading the table.
        /// </summary>
        public void Save()
        {
            this.gvDetail.PostEditor();
        }
    }
}
