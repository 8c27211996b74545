/*
 * Evaluates an arithmetic formula by recursive descent. strout resets the shared text and pos
 * cursor. Sum handles + and -, Product handles * and /, and Factor handles signs, parentheses and
 * numbers, so the deeper calls bind tighter. Every method reads and advances the same pos through
 * Next, so calls on one instance must not overlap.
 */
using System;

namespace GalnoRa.Cal
{
    /// <summary>
    /// Works out a price formula once its variables have been replaced by numbers: + - * /,
    /// parentheses and signs, with the usual precedence. The result comes back as text; a formula
    /// that is not plain arithmetic throws.
    /// </summary>
    public class smCal
    {
        private string text;
        private int pos;

        public string strout(string formula)
        {
            text = formula;
            pos = 0;
            double value = Sum();
            Skip();
            // Leftover text means the parse stopped early: for "2 3", Sum returns 2 with pos still
            // before "3", and this throws.
            if (pos < text.Length)
            {
                throw new FormatException("算式有误：" + formula);
            }
            return value.ToString();
        }

        private double Sum()
        {
            double value = Product();
            while (Next('+') || Next('-'))
            {
                // Next has already stepped past the operator, so pos - 1 is the one just matched.
                // For "2+3*4", Product returns 3*4 = 12 here and the sum is 14.
                if (text[pos - 1] == '+')
                    value += Product();
                else
                    value -= Product();
            }
            return value;
        }

        private double Product()
        {
            double value = Factor();
            while (Next('*') || Next('/'))
            {
                // Division by zero does not throw: 1/0 yields infinity and 0/0 NaN, which strout
                // returns as text.
                if (text[pos - 1] == '*')
                    value *= Factor();
                else
                    value /= Factor();
            }
            return value;
        }

        private double Factor()
        {
            if (Next('-'))
                return -Factor();
            if (Next('+'))
                return Factor();
            if (Next('('))
            {
                double value = Sum();
                if (!Next(')'))
                    throw new FormatException("算式有误：" + text);
                return value;
            }
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                pos++;
            // A factor with no digits, as in "2*)", leaves an empty substring, and double.Parse
            // throws.
            return double.Parse(text.Substring(start, pos - start));
        }

        private bool Next(char c)
        {
            Skip();
            if (pos < text.Length && text[pos] == c)
            {
                pos++;
                return true;
            }
            return false;
        }

        private void Skip()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }
    }
}
