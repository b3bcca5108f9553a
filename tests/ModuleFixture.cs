using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using CommonVariables;
using Communication.Win.Services;
using StockManager;

namespace StockManager.Tests
{
    /// <summary>
    /// Loads the module as the host does, in a shown window, over a freshly seeded data server.
    /// </summary>
    public abstract class ModuleFixture : IDisposable
    {
        protected readonly StockManagerModule Module = new StockManagerModule();
        protected readonly Form Window = new Form();

        protected ModuleFixture()
        {
            Thread.CurrentThread.CurrentCulture = EnvironmentVars.getCultureInfo();
            DataServer.Reset();
            Module.loadModule();
            Window.ClientSize = new System.Drawing.Size(1000, 720);
            Module.FormSpaceHolder.Dock = DockStyle.Fill;
            Window.Controls.Add(Module.FormSpaceHolder);
            Window.Show();
            Module.activeWithFunction(Module.StartFunctionID);
        }

        public void Dispose()
        {
            Window.Dispose();
        }

        protected static DataServer Data
        {
            get { return DataServer.Current; }
        }

        /// <summary>
        /// Activates the function and returns the form it put into the holder.
        /// </summary>
        protected T Open<T>(string functionId) where T : Control
        {
            Module.activeWithFunction(functionId);
            return Shown<T>();
        }

        protected T Shown<T>() where T : Control
        {
            return (T)Module.FormSpaceHolder.FormContainer[0];
        }

        /// <summary>
        /// A control of the form shown in the holder, by its field name.
        /// </summary>
        protected T Control<T>(string name)
        {
            return Get<T>(Shown<Control>(), name);
        }

        protected string Text(string name)
        {
            return Control<Control>(name).Text;
        }

        protected void Click(string button)
        {
            Control<Button>(button).PerformClick();
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls a protected event raiser such as OnMouseDoubleClick, as the control does on input.
        /// </summary>
        protected static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        protected static void DoubleClick(ListView list, string firstCell)
        {
            list.Items.Cast<ListViewItem>().First(item => item.Text == firstCell).Selected = true;
            Raise(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
        }

        protected static string[] Row(ListView list, string firstCell)
        {
            ListViewItem row = list.Items.Cast<ListViewItem>().First(item => item.Text == firstCell);
            return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray();
        }

        /// <summary>
        /// Clicks a cell of an in-place editing list, types into the editor it opens and presses
        /// Enter.
        /// </summary>
        protected static void EditCell(ListView list, string firstCell, int column, string text)
        {
            ListViewItem row = list.Items.Cast<ListViewItem>().First(item => item.Text == firstCell);
            int x = row.Bounds.Left + list.Columns.Cast<ColumnHeader>().Take(column).Sum(c => c.Width) + 3;
            Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, row.Bounds.Top + 3, 0));
            Control form = list.Parent;
            while (!(form is BaseForm)) form = form.Parent;
            TextBox editor = form.Controls.OfType<TextBox>().Single();
            editor.Text = text;
            Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Runs the action and answers the first modal window it opens; returns that window's
        /// message, or its title when it is not a message box.
        /// </summary>
        protected static string Answer(Action action, Action<Form> answer)
        {
            string seen = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                    if (dialog == null) return;
                    timer.Stop();
                    FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen = message != null ? (string)message.GetValue(dialog) : dialog.Text;
                    answer(dialog);
                };
                timer.Start();
                action();
            }
            return seen;
        }

        protected static void Close(Form dialog)
        {
            dialog.DialogResult = DialogResult.OK;
        }

        protected static void Yes(Form dialog)
        {
            dialog.DialogResult = DialogResult.Yes;
        }
    }
}
