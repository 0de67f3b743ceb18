// Stand-in for the host framework that the module plugs into (Torvoza.Controls, Torvoza.Common,
// Torvoza.Core, Torvoza.Eip, Torvoza.Fgs.Agent): the bill form base, its toolbar manager, the
// conversion and caption helpers and the business helpers that the module calls. Sign-in and
// access rights are not rebuilt: the start names the user and every right is granted.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Controls
{
    public enum EditStatus { NULL, New, modify }

    public enum ToolbarItems { New, Modify, Delete, Save, Cancel, Post, Disabled, Print, Export, Import, SysParam }

    /// <summary>The bill form: a toolbar and a status bar, a list page (the list grid above the filter
    /// panel) and a detail page.</summary>
    public class FormBillNormal : Form
    {
        protected IContainer components = new Container();
        protected BarManager barManager;
        protected Bar barNavigation = new Bar { BarName = "Navigation", DockStyle = BarDockStyle.Top };
        protected Bar barStatus = new Bar { BarName = "Status", DockStyle = BarDockStyle.Bottom };
        protected BarDockControl barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Height = 26 };
        protected BarDockControl barDockControlBottom = new BarDockControl { Dock = DockStyle.Bottom, Height = 22 };
        protected XtraTabControl xtraTabControl1 = new XtraTabControl { Dock = DockStyle.Fill };
        protected XtraTabPage xtraTabPage1 = new XtraTabPage { Text = "列表" };
        protected XtraTabPage xtraTabPage2 = new XtraTabPage { Text = "明细" };
        protected GridControl devGridControl1 = new GridControl { Dock = DockStyle.Fill, Name = "devGridControl1" };
        protected GridView devGridView1 = new GridView { Name = "devGridView1" };
        protected PanelControl panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 176 };
        protected ImageList imageList1;
        protected PopupMenu popupMenuContext = new PopupMenu();

        public FormBillNormal()
        {
            imageList1 = new ImageList(components);
            barManager = new BarManager(components);
            devGridControl1.MainView = devGridView1;
            devGridView1.GridControl = devGridControl1;
            devGridView1.OptionsBehavior.Editable = false;
            xtraTabPage1.Controls.Add(devGridControl1);
            xtraTabPage1.Controls.Add(panelControl1);
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            Controls.Add(xtraTabControl1);
            Controls.Add(barDockControlTop);
            Controls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.Bars.AddRange(new[] { barNavigation, barStatus });
            barManager.Form = this;
        }

        public string ModuleID { get; set; }
        public EditStatus CurrentEditStatus { get; set; } = EditStatus.NULL;

        /// <summary>The list's table, shown in devGridControl1.</summary>
        public DataTable DataSource
        {
            get { return devGridControl1.DataSource as DataTable; }
            set { devGridControl1.DataSource = value; }
        }
    }

    public class ToolbarManager
    {
        private static readonly Dictionary<ToolbarItems, string> Captions = new Dictionary<ToolbarItems, string>
        {
            { ToolbarItems.New, "新增" }, { ToolbarItems.Modify, "修改" }, { ToolbarItems.Delete, "删除" },
            { ToolbarItems.Save, "保存" }, { ToolbarItems.Cancel, "放弃" }, { ToolbarItems.Post, "审核" },
            { ToolbarItems.Print, "打印" }, { ToolbarItems.Export, "导出" }, { ToolbarItems.Import, "导入" },
            { ToolbarItems.SysParam, "参数" }, { ToolbarItems.Disabled, "作废" },
        };
        private readonly Bar _bar;
        private readonly ImageList _images;
        private readonly Dictionary<ToolbarItems, BarItem> _items = new Dictionary<ToolbarItems, BarItem>();
        private readonly List<ToolbarItems> _order = new List<ToolbarItems>();
        internal readonly Bar StatusBar;
        internal BarStaticItem StatusItem, OperatorItem;
        internal bool BillShown, BillPosted;

        public ToolbarManager(Bar bar, ImageList images, Bar status)
        {
            _bar = bar;
            _images = images;
            StatusBar = status;
        }

        public void InitToolbarNormal()
        {
            foreach (ToolbarItems item in new[] { ToolbarItems.New, ToolbarItems.Modify, ToolbarItems.Delete, ToolbarItems.Save, ToolbarItems.Cancel,
                ToolbarItems.Post, ToolbarItems.Print, ToolbarItems.Export, ToolbarItems.Import, ToolbarItems.SysParam })
            {
                _bar.InsertItem(_order.Count, Create(item));
                _order.Add(item);
            }
            SetBarItemStatus(EditStatus.NULL);
        }

        /// <summary>Puts the new item right after the given one.</summary>
        public void InsertToolBarItem(ToolbarItems after, ToolbarItems item)
        {
            int index = _order.IndexOf(after) + 1;
            _bar.InsertItem(index, Create(item));
            _order.Insert(index, item);
        }

        public BarItem GetBarItem(ToolbarItems item) { return _items[item]; }

        /// <summary>Browsing allows New, and Modify, Delete and Post while an unapproved bill is shown;
        /// editing allows Save and Cancel.</summary>
        public void SetBarItemStatus(EditStatus status)
        {
            bool editing = status != EditStatus.NULL;
            _items[ToolbarItems.New].Enabled = !editing;
            foreach (ToolbarItems item in new[] { ToolbarItems.Modify, ToolbarItems.Delete, ToolbarItems.Post })
                _items[item].Enabled = !editing && BillShown && !BillPosted;
            _items[ToolbarItems.Save].Enabled = editing;
            _items[ToolbarItems.Cancel].Enabled = editing;
            if (StatusItem != null) StatusItem.Caption = StatusText(status);
        }

        internal static string StatusText(EditStatus status) { return status == EditStatus.New ? "新增" : status == EditStatus.modify ? "修改" : "浏览"; }

        private BarItem Create(ToolbarItems item)
        {
            string key = item.ToString();
            BarButtonItem barItem = new BarButtonItem { Name = key, Caption = Captions[item] };
            if (_images != null && _images.Images.ContainsKey(key)) barItem.Glyph = _images.Images[key];
            _items[item] = barItem;
            return barItem;
        }
    }
}

namespace Torvoza.Common
{
    public static class GlobalObject
    {
        public static string UserID { get; set; } = "";
        public static int KingshopVersion { get; set; } = 1;
    }

    public static class GenericCommon
    {
        /// <summary>The editors among the given controls (not their children) become editable or
        /// read-only; the exceptions are left alone.</summary>
        public static void SetControlStatus(Control.ControlCollection controls, bool edit, Control[] exceptions)
        {
            foreach (Control control in controls)
            {
                if (exceptions != null && exceptions.Contains(control)) continue;
                PropertyInfo properties = control.GetType().GetProperty("Properties", typeof(RepositoryItem));
                if (properties != null) ((RepositoryItem)properties.GetValue(control)).ReadOnly = !edit;
            }
        }

        public static void GridViewBestFitColumns(GridView view) { view.BestFitColumns(); }

        /// <summary>Copies the values of the columns that both rows have.</summary>
        public static void CopyDataRow(DataRow target, DataRow source)
        {
            foreach (DataColumn column in source.Table.Columns)
                if (target.Table.Columns.Contains(column.ColumnName)) target[column.ColumnName] = source[column];
        }
    }
}

namespace Torvoza.Core
{
    /// <summary>Conversions in which null, DBNull and what cannot be read give the type's default.</summary>
    public static class ConvertService
    {
        private static bool Empty(object value) { return value == null || value is DBNull || (value is string && ((string)value).Trim() == ""); }

        public static string ConvertToString(this object value) { return value == null || value is DBNull ? "" : Convert.ToString(value); }

        public static int ConvertToInt(this object value) { return (int)ConvertToDecimal(value); }

        public static decimal ConvertToDecimal(this object value)
        {
            if (Empty(value)) return 0;
            if (value is bool) return (bool)value ? 1 : 0;
            decimal result;
            return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        public static bool ConvertToBool(this object value)
        {
            if (Empty(value)) return false;
            if (value is bool) return (bool)value;
            bool result;
            return bool.TryParse(Convert.ToString(value), out result) ? result : ConvertToDecimal(value) != 0;
        }

        public static DateTime ConvertToDateTime(this object value)
        {
            if (Empty(value)) return DateTime.MinValue;
            if (value is DateTime) return (DateTime)value;
            DateTime result;
            return DateTime.TryParse(Convert.ToString(value), out result) ? result : DateTime.MinValue;
        }
    }

    public static class LanguageManager
    {
        /// <summary>Captions from the dictionary; with hideOthers the columns it does not name are hidden.</summary>
        public static void GridViewSetCaption(this GridView view, string language, Dictionary<string, string> captions, bool hideOthers)
        {
            foreach (GridColumn column in view.Columns)
            {
                if (captions.ContainsKey(column.FieldName)) column.Caption = captions[column.FieldName];
                else if (hideOthers) column.Visible = false;
            }
        }

        public static string GetLanguage(string module, string key, string defaultText) { return string.IsNullOrEmpty(defaultText) ? key : defaultText; }

        public static string GetLanguage(string module, string key) { return key; }
    }
}

namespace Torvoza.Eip
{
    public static class AccessRightManager
    {
        /// <summary>Sign-in and rights are the host's: every right is granted, so nothing is turned off.</summary>
        public static void SetAccessRight(ToolbarManager manager, string moduleId) { }
    }

    public static class PropertisManager
    {
        /// <summary>No layout is saved for the user, so the grid stays as it is.</summary>
        public static void GetGridViewPropertis(string formName, string userId, GridView view, string viewName) { }
    }

    public static class BusinessCommon
    {
        public static void ShowMessage(string message, string caption)
        {
            XtraMessageBox.Show(message, string.IsNullOrEmpty(caption) ? "提示" : caption);
        }

        public static void BillInitStatusBar(ToolbarManager manager, Bar status)
        {
            manager.StatusItem = new BarStaticItem();
            manager.OperatorItem = new BarStaticItem();
            status.InsertItem(0, manager.StatusItem);
            status.InsertItem(1, manager.OperatorItem);
            manager.StatusItem.Caption = ToolbarManager.StatusText(EditStatus.NULL);
        }

        /// <summary>The toolbar follows the shown bill, and the status bar shows the edit status and the
        /// bill's operator and dates.</summary>
        public static void BillShowOperatInfo(ToolbarManager manager, DataTable header, EditStatus status)
        {
            manager.BillShown = header != null && header.Rows.Count > 0;
            manager.BillPosted = manager.BillShown && header.Rows[0]["Posted"].ConvertToBool();
            if (status == EditStatus.NULL) manager.SetBarItemStatus(status);
            if (manager.StatusItem == null) return;
            manager.StatusItem.Caption = ToolbarManager.StatusText(status);
            if (header == null || header.Rows.Count == 0) { manager.OperatorItem.Caption = ""; return; }
            DataRow row = header.Rows[0];
            Func<string, string> date = column => row[column] is DateTime ? ((DateTime)row[column]).ToShortDateString() : "";
            manager.OperatorItem.Caption = string.Format("制单人: {0} {1}  修改人: {2} {3}  审核人: {4} {5}",
                row["Operator"], date("Input_Date"), row["ModifyOperator"], date("ModifyDate"), row["PostUser"], date("PostedDate"));
        }

        public static void RecordOperateLogData(int type, string dllName, string moduleName, string action, string billId, string remark)
        {
            Server.Log(dllName, moduleName, action, billId, remark);
        }

        /// <summary>Adds the row to the list table, making the table when there is none yet, and returns it.</summary>
        public static DataTable BillListAddNewRow(DataTable list, string billId, string keyField, Type agent, string[] fields, object[] values)
        {
            if (list == null)
            {
                list = new DataTable();
                for (int i = 0; i < fields.Length; i++) list.Columns.Add(fields[i], values[i] == null ? typeof(string) : values[i].GetType());
            }
            DataRow row = list.NewRow();
            for (int i = 0; i < fields.Length; i++)
                if (list.Columns.Contains(fields[i])) row[fields[i]] = values[i] ?? DBNull.Value;
            list.Rows.Add(row);
            return list;
        }

        public static void DeleteListRow(GridView view, string keyField, string id)
        {
            DataTable list = view.DataSource as DataTable;
            if (list == null) return;
            foreach (DataRow row in list.Select().Where(r => Convert.ToString(r[keyField]) == id).ToList()) list.Rows.Remove(row);
        }

        public static void SetGirdViewFocusRow(GridView view, string keyField, string id)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToString(view.GetRowCellValue(i, keyField)) == id) { view.FocusedRowHandle = i; return; }
        }
    }
}

namespace Torvoza.Fgs.Agent
{
    public static class Generic
    {
        /// <summary>The application server's date; the server runs on this machine.</summary>
        public static DateTime GetServerDate() { return DateTime.Now; }
    }
}
