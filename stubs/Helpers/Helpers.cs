// Stand-ins for the host's helper libraries: exceptions and their translation, the message box,
// the environment's culture and the number and date formats the forms show.
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace AppcationExceptions
{
    public class CommonException : Exception
    {
        public CommonException(string message) : base(message) { }
    }
}

namespace Translator
{
    public static class ExceptionTranslator
    {
        public static string Translate(AppcationExceptions.CommonException exception)
        {
            return exception.Message;
        }

        public static string UnknowException(Exception exception)
        {
            return "Lỗi không xác định: " + exception.Message;
        }
    }
}

namespace SupportLibrary.Forms
{
    public static class ExMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace CommonVariables
{
    public static class EnvironmentVars
    {
        /// <summary>
        /// The culture the program runs in: Vietnamese, where "." groups thousands.
        /// </summary>
        public static CultureInfo getCultureInfo()
        {
            return CultureInfo.GetCultureInfo("vi-VN");
        }
    }
}

namespace Communication.Commons.Defines
{
    public static class FunctionCommon
    {
        public static string DateTimeToString(DateTime date)
        {
            return date.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
        }

        public static string IntIdToString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Groups the integer part of a number by "." and keeps its fraction: "1250000" gives
        /// "1.250.000". Dots already in the integer part are dropped first.
        /// </summary>
        public static void ModifyNumber(string input, ref string output)
        {
            string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            int fractionStart = decimalSeparator == "." ? -1 : input.IndexOf(decimalSeparator, StringComparison.Ordinal);
            string integerPart = (fractionStart < 0 ? input : input.Substring(0, fractionStart)).Replace(".", "");
            string sign = integerPart.StartsWith("-") ? "-" : "";
            string digits = integerPart.Substring(sign.Length);
            StringBuilder grouped = new StringBuilder();
            for (int i = 0; i < digits.Length; i++)
            {
                if (i > 0 && (digits.Length - i) % 3 == 0) grouped.Append('.');
                grouped.Append(digits[i]);
            }
            output = sign + grouped + (fractionStart < 0 ? "" : input.Substring(fractionStart));
        }
    }
}
