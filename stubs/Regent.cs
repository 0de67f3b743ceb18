// Stand-in for the maker's Regent framework (Regent.Windows controls and Regent.Generic helpers)
// that the module plugs into: plain controls on the DevExpress stand-ins and the data helpers the
// module calls.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Torvoza.Core;

namespace Regent.Windows
{
    public class UserControlRegent : UserControl
    {
        public string Language { get; set; }
        public int ReturnID { get; set; }
        public string ReturnMessage { get; set; }
    }

    public class FormDialogRegent : Form
    {
        public FormDialogRegent()
        {
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }
    }

    public class DataGridViewRegent : GridControl { }
    public class TextBoxRegent : TextEdit { }
    public class ButtonEditRegent : ButtonEdit { }
    public class DateEditRegent : DateEdit { }
    public class LabelRegent : Label { }
    public class RadioButtonRegent : RadioButton { }
    public class TabControlRegent : XtraTabControl { }
    public class GroupBoxRegent : GroupControl { public bool UseDisabledStatePainter { get; set; } }

    public class ObjectEventArgs : EventArgs
    {
        public object ObjectRegent { get; set; }
    }
}

namespace Regent.Generic
{
    public static class GenericObject
    {
        /// <summary>The first row that the filter selects, or null.</summary>
        public static DataRow GetDataRowByDataTableSelect(DataTable table, string filter)
        {
            DataRow[] rows = table.Select(filter);
            return rows.Length > 0 ? rows[0] : null;
        }

        public static bool IsHasRow(DataTable table) { return table != null && table.Rows.Count > 0; }

        public static int ConvertToInt(object value) { return ConvertService.ConvertToInt(value); }
    }
}
