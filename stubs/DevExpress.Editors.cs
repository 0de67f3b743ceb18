// Stand-in for the DevExpress editors, tabs, utilities and message box (a commercial suite that
// no registry here serves). Only the members that the module calls, each built on the matching
// System.Windows.Forms control so that the screens really show and work. Appearance-only
// properties are kept but inert.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum DefaultBoolean { True, False, Default }
    /// <summary>
    /// The key is dropped in this stub, so no editor button gets a shortcut, unlike DevExpress,
    /// where the shortcut presses the button.
    /// </summary>
    public class KeyShortcut { public KeyShortcut(Keys key) { } }
    public class TextOptions { public HorzAlignment HAlignment { get; set; } }
    public class AppearanceOptions { public bool UseBorderColor { get; set; } public bool UseFont { get; set; } public bool UseForeColor { get; set; } public bool UseTextOptions { get; set; } }
    public class AppearanceObject
    {
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
    public class SerializableAppearanceObject : AppearanceObject { }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Down, Ellipsis, Close }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { }
        /// <summary>
        /// Only Enabled and Visible are kept here. The kind, caption, image, tool tip and tag are
        /// dropped, while DevExpress draws and describes the button from them.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) : this(kind)
        {
            Enabled = enabled;
            Visible = visible;
        }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event Action<EditorButton> Added;
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Added?.Invoke(item); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The Properties of an editor: its settings, applied to the control that owns them.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        private readonly Control _owner;
        private bool _readOnly;
        public RepositoryItem() { }
        internal RepositoryItem(Control owner) { _owner = owner; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public ComboBox.ObjectCollection Items => (_owner as ComboBox)?.Items;
        private RepositoryItem _calendar;
        public RepositoryItem CalendarTimeProperties => _calendar ?? (_calendar = new RepositoryItem());

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                // In this stub, any owner other than a TextBox is disabled when read-only, so it
                // greys out and takes no focus. In DevExpress a read-only editor stays enabled and
                // only refuses edits.
                if (_owner is TextBox) ((TextBox)_owner).ReadOnly = value;
                else if (_owner != null) _owner.Enabled = !value;
            }
        }
        public int MaxLength
        {
            get { return (_owner as TextBox)?.MaxLength ?? 0; }
            set { if (_owner is TextBox) ((TextBox)_owner).MaxLength = value; }
        }
        public string Caption
        {
            get { return _owner?.Text; }
            set { if (_owner != null) _owner.Text = value; }
        }
        public TextEditStyles TextEditStyle
        {
            get { return (_owner as ComboBox)?.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            // HideTextEditor maps to a drop-down list here just as DisableTextEditor does, and it
            // reads back as DisableTextEditor, whereas DevExpress hides the text area for it.
            set { if (_owner is ComboBox) ((ComboBox)_owner).DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemMemoEdit : RepositoryItem { }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>A text editor on a TextBox. EditValue follows the text and raises EditValueChanged,
    /// and a binding on EditValue writes the bound row as soon as the value changes.</summary>
    public class TextEdit : TextBox
    {
        private object _editValue;
        private bool _setting;
        public TextEdit()
        {
            Properties = new RepositoryItem(this);
            TextEdit.WriteOnChange(this);
        }
        public RepositoryItem Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        /// <summary>A binding added to the editor writes the bound row as soon as the value changes.</summary>
        internal static void WriteOnChange(Control editor)
        {
            editor.DataBindings.CollectionChanged += (s, e) =>
            {
                Binding b = e.Element as Binding;
                if (b != null) b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            };
        }

        [Bindable(true)]
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                _setting = true;
                Text = value == null || value is DBNull ? "" : Convert.ToString(value);
                _setting = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_setting) return;
            _editValue = Text;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A text editor with buttons beside the text; a button raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            Properties.Buttons.Added += button =>
            {
                // Every button shows as an ellipsis here and takes Enabled and Visible only when
                // it is added. DevExpress draws each button by its kind and follows later changes
                // to those properties.
                Button b = new Button { Text = "...", Width = 22, Dock = DockStyle.Right, Enabled = button.Enabled, Visible = button.Visible };
                b.Click += (s, e) => PerformClick(button);
                Controls.Add(b);
            };
        }
        public event ButtonPressedEventHandler ButtonClick;
        public void PerformClick(EditorButton button) { ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button)); }
    }

    /// <summary>A date editor on a DateTimePicker; an empty EditValue shows a blank field.</summary>
    public class DateEdit : DateTimePicker
    {
        private object _editValue;
        private bool _setting;
        public DateEdit()
        {
            Properties = new RepositoryItem(this);
            Format = DateTimePickerFormat.Custom;
            CustomFormat = " ";
            TextEdit.WriteOnChange(this);
            // Mono's picker raises no CloseUp: a day chosen in its calendar is taken when the calendar
            // reports it, so that the day already in Value (today in an empty field) counts too.
            MonthCalendar calendar = typeof(DateTimePicker).GetField("month_calendar", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this) as MonthCalendar;
            if (calendar != null) calendar.DateSelected += (s, e) => EditValue = Value;
        }
        public RepositoryItem Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        /// <summary>Delete, Ctrl+Delete and Ctrl+0 clear the date.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || (e.Control && e.KeyCode == Keys.D0)) EditValue = null;
            else base.OnKeyDown(e);
        }

        [Bindable(true)]
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                _setting = true;
                if (value is DateTime)
                {
                    Value = (DateTime)value;
                    // The date always shows as year-month-day in this stub, whatever the culture
                    // or the editor's settings, while DevExpress formats it by its display format.
                    CustomFormat = "yyyy-MM-dd";
                }
                else
                {
                    CustomFormat = " ";
                }
                Invalidate(); // Mono does not repaint the picker for a new CustomFormat
                _setting = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public DateTime DateTime
        {
            get { return _editValue is DateTime ? (DateTime)_editValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!_setting) EditValue = Value;
        }
    }

    /// <summary>A combo box editor. SelectedIndex reads the item that the EditValue names, and
    /// TextChanged is raised only when the text really changes.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private object _editValue;
        private string _lastText = "";
        private bool _setting;
        public ComboBoxEdit()
        {
            Properties = new RepositoryItem(this);
            TextEdit.WriteOnChange(this);
        }
        public RepositoryItem Properties { get; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                _setting = true;
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0) base.SelectedIndex = index;
                else { base.SelectedIndex = -1; Text = value == null || value is DBNull ? "" : Convert.ToString(value); }
                _setting = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public new int SelectedIndex
        {
            get { return base.SelectedIndex >= 0 ? base.SelectedIndex : (_editValue == null ? -1 : Items.IndexOf(_editValue)); }
            set { EditValue = value >= 0 && value < Items.Count ? Items[value] : null; }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_setting && base.SelectedIndex >= 0) EditValue = Items[base.SelectedIndex];
        }
        protected override void OnTextChanged(EventArgs e)
        {
            if (Text == _lastText) return;
            _lastText = Text;
            if (!_setting && base.SelectedIndex < 0 && DropDownStyle == ComboBoxStyle.DropDown)
            {
                _editValue = Text;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnTextChanged(e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItem(this); }
        public RepositoryItem Properties { get; }
        public object MenuManager { get; set; }
    }

    public class LabelControl : Label { public LabelControl() { AutoSize = true; } }
    public class SimpleButton : Button { }
    public class PanelControl : Panel, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class GroupControl : GroupBox, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    /// <summary>Panel1 keeps its width when the control is resized, as in DevExpress.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl() { FixedPanel = FixedPanel.Panel1; }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { try { SplitterDistance = value; } catch (ArgumentException) { } }
        }
        public new void BeginInit() { }
        public new void EndInit() { }
    }

    /// <summary>A message box of its own: the text in a label and a button per answer.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// The icon is ignored, and the box keeps one fixed size, so long text is cut off. The
        /// DevExpress box shows the icon and sizes itself to the text.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // Any buttons other than YesNo and OKCancel give a single OK here, while DevExpress
            // shows Yes/No/Cancel, Retry/Cancel and Abort/Retry/Ignore as asked.
            DialogResult[] answers = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel } : new[] { DialogResult.OK };
            using (Form box = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                ClientSize = new Size(320, 110), MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false })
            {
                box.Controls.Add(new Label { Text = text, Location = new Point(12, 12), Size = new Size(296, 50) });
                for (int i = 0; i < answers.Length; i++)
                {
                    Button button = new Button { DialogResult = answers[i], Location = new Point(320 - 84 * (answers.Length - i), 72), Size = new Size(75, 26) };
                    button.Text = answers[i] == DialogResult.Yes ? "是(&Y)" : answers[i] == DialogResult.No ? "否(&N)" : answers[i] == DialogResult.OK ? "确定" : "取消";
                    box.Controls.Add(button);
                    if (i == (defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0)) box.AcceptButton = button;
                }
                return box.ShowDialog();
            }
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }
        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
