using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Kingshop.RPromoEx;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the forms as a person would: answers each modal dialog when it opens, in the order
    /// given, and closes any dialog that nobody expected (the test then fails).
    /// </summary>
    public sealed class Ui : IDisposable
    {
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly List<string> _unexpected = new List<string>();
        private readonly Timer _timer = new Timer { Interval = 50 };
        private DateTime _since = DateTime.MaxValue;
        public readonly List<string> Messages = new List<string>();
        public frmRPromoEx Form;

        /// <summary>Starts the server stand-in on an empty data file of its own, signs in and opens the form.</summary>
        public Ui(string dataFile = null)
        {
            Environment.SetEnvironmentVariable("KINGSHOP_DATA", dataFile ?? Path.Combine(Path.GetTempPath(), "kingshop-test-" + Guid.NewGuid() + ".xml"));
            GlobalObject.UserID = "admin";
            _timer.Tick += Tick;
            _timer.Start();
            Form = new frmRPromoEx();
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>The next dialog that opens is handed to the action.</summary>
        public Ui Then(Action<Form> answer) { _answers.Enqueue(answer); return this; }

        /// <summary>The next dialog is a message box: its text is kept and the button clicked.</summary>
        public Ui Answer(string button) { return Then(f => { Messages.Add(Text(f)); Click(f, button); }); }

        private void Tick(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !_seen.Contains(f));
            if (dialog == null) { _since = DateTime.MaxValue; return; }
            if (_answers.Count > 0)
            {
                _seen.Add(dialog);
                Action<Form> answer = _answers.Dequeue();
                dialog.BeginInvoke(new Action(() =>
                {
                    try { answer(dialog); }
                    catch (Exception ex) { _unexpected.Add(dialog.Text + ": " + ex.Message); dialog.DialogResult = DialogResult.Cancel; }
                }));
            }
            else if (_since == DateTime.MaxValue) _since = DateTime.Now;
            else if (DateTime.Now - _since > TimeSpan.FromSeconds(3))
            {
                _unexpected.Add(dialog.Text + ": " + Text(dialog));
                _seen.Add(dialog);
                dialog.DialogResult = DialogResult.Cancel;
            }
        }

        public static string Text(Form dialog) { return string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text)); }

        public static void Click(Control parent, string text)
        {
            All(parent).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c)) yield return child;
            }
        }

        /// <summary>The grid view of a dialog.</summary>
        public static DevExpress.XtraGrid.Views.Grid.GridView View(Control dialog)
        {
            return (DevExpress.XtraGrid.Views.Grid.GridView)All(dialog).OfType<DevExpress.XtraGrid.GridControl>().First().MainView;
        }

        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public T Field<T>(string field) { return Get<T>(Form, field); }

        public BarItem Item(ToolbarItems item) { return Field<ToolbarManager>("_BarManager").GetBarItem(item); }

        /// <summary>Clicks a toolbar item and lets the form settle.</summary>
        public void Press(ToolbarItems item) { Item(item).PerformClick(); Application.DoEvents(); }

        public void Dispose()
        {
            _timer.Stop();
            Form.Dispose();
            Assert.Empty(_unexpected);
            Assert.Empty(_answers);
        }
    }
}
