// Stand-in for the host program's module framework (BaseImplementModule): the base classes of a
// function's form, of its dialogs and of the module's form holder.
using System.Windows.Forms;
using BaseImplementModule.Commons.Module;

namespace BaseImplementModule.Commons.Forms
{
    public class BaseForm : UserControl
    {
        public string FunctionID { get; set; }
        public AbstractModule Module { get; set; }
        public virtual void LoadData() { }
        public virtual void connectHandler() { }
    }

    public class BaseDialog : Form
    {
        public string FunctionID { get; set; }
        public AbstractModule Module { get; set; }
        public virtual void LoadData() { }
        public virtual void connectHandler() { }
    }

    public class BaseFormSpaceHolder : UserControl
    {
        protected Panel headerPanel_FunctionButton;

        public BaseFormSpaceHolder()
        {
            headerPanel_FunctionButton = new Panel();
            headerPanel_FunctionButton.Dock = DockStyle.Top;
            Controls.Add(headerPanel_FunctionButton);
        }

        public AbstractModule Module { get; set; }
        public virtual void Init() { }
        public virtual Control.ControlCollection FormContainer
        {
            get { return Controls; }
        }
    }
}
