using System.Text;
using System.Text.RegularExpressions;

namespace gmpcalc
{
    static class utils
    {
        static readonly Regex number = new Regex(@"^[+-]?(\d+)(\.\d*)?([eE][+-]?\d+)?$");

        /// <summary>
        /// Groups the digits before the decimal point in threes with commas: 1234567.891 gives
        /// 1,234,567.891. What follows the point stays as it is; a text that is not a number comes
        /// back unchanged.
        /// </summary>
        public static string pretty(string text)
        {
            Match m = number.Match(text);
            if (!m.Success) return text;
            Group digits = m.Groups[1];
            StringBuilder grouped = new StringBuilder(text, 0, digits.Index, text.Length + digits.Length / 3);
            for (int i = 0; i < digits.Length; i++)
            {
                if (i > 0 && (digits.Length - i) % 3 == 0) grouped.Append(',');
                grouped.Append(text[digits.Index + i]);
            }
            return grouped.Append(text, digits.Index + digits.Length, text.Length - digits.Index - digits.Length).ToString();
        }
    }
}
