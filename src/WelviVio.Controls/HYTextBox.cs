/*
 * Numeric text box. While IsNumber is Number or Yes, key presses are filtered to digits, one dot
 * and a leading sign. When focus leaves, text that parses as an invariant-culture number is
 * clamped to MostValue and rewritten with DecimalPlaces decimals.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace WelviVio.Controls
{
    public enum NumberType
    {
        Double,
        Int,
        IsDouble,
        Float
    }

    public enum InputSelection
    {
        Number,
        Default,
        All,
        Yes
    }

    public enum SymbolSelect
    {
        None,
        Default,
        All,
        Positive,
        Any
    }

    /// <summary>
    /// 取值范围；最小值等于最大值时不限制
    /// </summary>
    public struct MostValue
    {
        public MostValue(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public double Min { get; set; }

        public double Max { get; set; }
    }

    /// <summary>
    /// 数字输入框：按 IsNumber、IsInt、IsInputMinus、IsInputPlus 过滤按键，离开时按 MostValue 限值、按 DecimalPlaces 取位
    /// </summary>
    public class HYTextBox : TextBox
    {
        /// <summary>
        /// The default -1 means no rounding, so OnLeave writes the value's plain invariant string.
        /// </summary>
        public int DecimalPlaces { get; set; } = -1;

        public int Efficacious { get; set; } = -1;

        public bool IsEmpty { get; set; } = true;

        public bool IsInputMinus { get; set; } = true;

        public bool IsInputPlus { get; set; }

        public NumberType IsInt { get; set; }

        public InputSelection IsNumber { get; set; } = InputSelection.All;

        public SymbolSelect IsPositive { get; set; }

        public bool IsRecord { get; set; }

        public bool IsRemoveZero { get; set; }

        public MostValue MostValue { get; set; }

        public string Prefix { get; set; }

        /// <summary>
        /// Filtering and reformatting apply only for Number and Yes; All and Default leave the text
        /// free.
        /// </summary>
        private bool OnlyNumber => IsNumber == InputSelection.Number || IsNumber == InputSelection.Yes;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control keys such as Backspace, and all digits, always pass.
            if (!OnlyNumber || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
            {
                return;
            }
            // The caret must be at 0 and the text after the selection must not already begin with
            // '-'. For example, with "-5", caret at 0 and no selection, a second sign is refused,
            // but with the "-" selected it may be replaced.
            bool atStart = SelectionStart == 0 && !Text.Substring(SelectionLength).StartsWith("-");
            if (e.KeyChar == '.')
            {
                // A dot is refused for Int, or when the text minus the selection already has one,
                // so typing over a selected dot works.
                e.Handled = IsInt == NumberType.Int || Text.Remove(SelectionStart, SelectionLength).Contains(".");
            }
            else if (e.KeyChar == '-')
            {
                // A minus needs IsInputMinus, a sign mode other than Positive, and atStart.
                e.Handled = !IsInputMinus || IsPositive == SymbolSelect.Positive || !atStart;
            }
            else if (e.KeyChar == '+')
            {
                e.Handled = !IsInputPlus || !atStart;
            }
            else
            {
                // Every other character is swallowed.
                e.Handled = true;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            double value;
            // Text that does not parse, such as empty text or a lone "-", is left as typed.
            if (OnlyNumber && double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                // When Max is not above Min, including the default 0/0, there is no limit. With a
                // range of 0..100, 150 becomes 100 and -3 becomes 0.
                if (MostValue.Max > MostValue.Min)
                {
                    value = Math.Min(Math.Max(value, MostValue.Min), MostValue.Max);
                }
                // With DecimalPlaces 2, 3.14159 becomes "3.14".
                Text = DecimalPlaces >= 0 ? value.ToString("F" + DecimalPlaces, CultureInfo.InvariantCulture) : value.ToString(CultureInfo.InvariantCulture);
            }
            base.OnLeave(e);
        }
    }

    public static class ControlToolBox
    {
        /// <summary>
        /// 界面语言：本产品界面为简体中文
        /// </summary>
        public static void LoadLanguage()
        {
            // Affects only the calling thread's UI culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
        }
    }
}
