// Stand-ins for the small editor controls the forms use: CtrlLib's digits-only box,
// TextBoxEditorControl's text box and ExControls' date picker whose value may be empty.
using System;
using System.Windows.Forms;

namespace CtrlLib
{
    public class NumEdit : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}

namespace TextBoxEditorControl
{
    public class TextBoxEditor : TextBox
    {
    }
}

namespace ExControls
{
    /// <summary>
    /// A date picker that shows nothing while its value is null; a date the user picks becomes its
    /// value.
    /// </summary>
    public class ExDateTimePicker : DateTimePicker
    {
        private bool isNull;
        private bool setting;
        private readonly DateTimePickerFormat shownFormat;

        public ExDateTimePicker()
        {
            shownFormat = Format;
            CustomFormat = " ";
        }

        public new DateTime? Value
        {
            get { return isNull ? (DateTime?)null : base.Value; }
            set
            {
                setting = true;
                isNull = !value.HasValue;
                Format = isNull ? DateTimePickerFormat.Custom : shownFormat;
                if (value.HasValue) base.Value = value.Value;
                setting = false;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!setting && isNull)
            {
                isNull = false;
                Format = shownFormat;
            }
            base.OnValueChanged(eventargs);
        }
    }
}
