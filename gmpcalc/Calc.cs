using System;
using System.Collections.Generic;
using System.Reflection;
using MpfrStructs;

namespace gmpcalc
{
    /// <summary>
    /// Evaluates one calculator expression on MPFR. Every MPFR call goes through Globals.Mpfrtype,
    /// the wrapper that setdll picked for this CPU.
    /// </summary>
    class Calc
    {
        /// <summary>
        /// False after calc met an error or was cancelled.
        /// </summary>
        public bool noerr = true;

        const mpfr_rnd_t N = mpfr_rnd_t.GMP_RNDN;

        /// <summary>
        /// Bits beyond those that the calc precision asks for, so that the last digits survive
        /// the rounding of each step.
        /// </summary>
        const uint GuardBits = 32;

        static readonly HashSet<string> functions = new HashSet<string>
        {
            "abs", "acos", "acosh", "asin", "asinh", "atan", "atanh", "cos", "cosh", "cot", "coth", "csc", "csch",
            "exp", "exp10", "exp2", "log", "log10", "log1p", "log2", "sec", "sech", "sin", "sinh", "sqr", "sqrt", "tan", "tanh",
        };

        class CalcError : Exception { }

        class CalcCancelled : Exception { }

        readonly List<mpfr_t> made = new List<mpfr_t>();
        readonly Dictionary<string, string> variables = new Dictionary<string, string>();
        readonly HashSet<string> evaluating = new HashSet<string>();
        uint bits;
        int tab;
        string text;
        int pos;

        /// <summary>
        /// Evaluates rcal with x, y and z standing for the given expressions, at cp decimal digits,
        /// and prints the result to pp significant digits (grouped when dopretty). Returns
        /// "Cancelled" when tab tn's run was cancelled; noerr then, and on any error, is false.
        /// </summary>
        public string calc(string rcal, string x, string y, string z, string cp, string pp, int tn, bool dopretty)
        {
            noerr = true;
            tab = tn;
            variables["x"] = x;
            variables["y"] = y;
            variables["z"] = z;
            try
            {
                bits = (uint)Math.Ceiling(uint.Parse(cp) * Math.Log(10, 2)) + GuardBits;
                mpfr_t result = Evaluate(rcal);
                Step();
                string printed = (string)Call("asprintf", "%." + uint.Parse(pp) + "Rg", result);
                return dopretty ? utils.pretty(printed) : printed;
            }
            catch (CalcCancelled)
            {
                noerr = false;
                return "Cancelled";
            }
            catch (CalcError)
            {
                noerr = false;
                return "Error";
            }
            finally
            {
                foreach (mpfr_t m in made)
                {
                    Call("clear", m);
                    m.Dispose();
                }
                lock (Globals.cancelled)
                    Globals.cancelled.RemoveAll(t => t == tn);
            }
        }

        object Call(string name, params object[] args)
        {
            Type[] types = Array.ConvertAll(args, a => a.GetType());
            return Globals.Mpfrtype.GetMethod(name, BindingFlags.Public | BindingFlags.Static, null, types, null).Invoke(null, args);
        }

        /// <summary>
        /// Checks between steps whether this tab's run has been cancelled.
        /// </summary>
        void Step()
        {
            lock (Globals.cancelled)
                if (Globals.cancelled.Contains(tab)) throw new CalcCancelled();
        }

        mpfr_t New()
        {
            mpfr_t m = new mpfr_t();
            Call("init2", m, bits);
            made.Add(m);
            return m;
        }

        /// <summary>
        /// a = a op b, for one of the wrapper's two-operand calls.
        /// </summary>
        mpfr_t Apply(string op, mpfr_t a, mpfr_t b)
        {
            Step();
            Call(op, a, a, b, N);
            return a;
        }

        mpfr_t Evaluate(string expression)
        {
            string outerText = text;
            int outerPos = pos;
            text = expression;
            pos = 0;
            mpfr_t value = Sum();
            if (Peek() != '\0') throw new CalcError();
            text = outerText;
            pos = outerPos;
            return value;
        }

        /// <summary>
        /// The next character that is not a blank or a line break, in lower case; '\0' at the end.
        /// </summary>
        char Peek()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
            return pos < text.Length ? char.ToLowerInvariant(text[pos]) : '\0';
        }

        bool Take(char c)
        {
            if (Peek() != c) return false;
            pos++;
            return true;
        }

        mpfr_t Sum()
        {
            mpfr_t a = Product();
            while (true)
            {
                if (Take('+')) Apply("add", a, Product());
                else if (Take('-')) Apply("sub", a, Product());
                else return a;
            }
        }

        mpfr_t Product()
        {
            mpfr_t a = Unary();
            while (true)
            {
                if (Take('*')) Apply("mul", a, Unary());
                else if (Take('/')) Apply("div", a, Unary());
                else if (Take('%')) Apply("fmod", a, Unary());
                else return a;
            }
        }

        mpfr_t Unary()
        {
            if (Take('+')) return Unary();
            if (!Take('-')) return Power();
            mpfr_t a = Unary();
            Step();
            Call("neg", a, a, N);
            return a;
        }

        /// <summary>
        /// ^ binds tighter than a unary minus on its left (-2^2 is -4) and is right-associative.
        /// </summary>
        mpfr_t Power()
        {
            mpfr_t a = Factorial();
            return Take('^') ? Apply("pow", a, Unary()) : a;
        }

        mpfr_t Factorial()
        {
            mpfr_t a = Primary();
            while (Take('!'))
            {
                Step();
                if ((int)Call("nan_p", a) != 0 || (int)Call("cmp_si", a, 0) < 0) throw new CalcError();
                uint n = (uint)Call("get_ui", a, N);
                if ((int)Call("cmp_ui", a, n) != 0) throw new CalcError();
                Call("fac_ui", a, n, N);
            }
            return a;
        }

        mpfr_t Primary()
        {
            char c = Peek();
            if (Take('('))
            {
                mpfr_t a = Sum();
                if (!Take(')')) throw new CalcError();
                return a;
            }
            if (char.IsDigit(c) || c == '.') return Number();
            if (!char.IsLetter(c)) throw new CalcError();
            int start = pos;
            while (pos < text.Length && char.IsLetterOrDigit(text[pos])) pos++;
            string name = text.Substring(start, pos - start).ToLowerInvariant();
            if (name == "pi")
            {
                Step();
                mpfr_t p = New();
                Call("const_pi", p, N);
                return p;
            }
            if (variables.ContainsKey(name)) return Variable(name);
            if (!functions.Contains(name) || !Take('(')) throw new CalcError();
            mpfr_t arg = Sum();
            if (!Take(')')) throw new CalcError();
            Step();
            Call(name, arg, arg, N);
            return arg;
        }

        /// <summary>
        /// x, y or z: the expression in that field. One that refers back to itself is an error.
        /// </summary>
        mpfr_t Variable(string name)
        {
            if (!evaluating.Add(name)) throw new CalcError();
            mpfr_t value = Evaluate(variables[name]);
            evaluating.Remove(name);
            return value;
        }

        /// <summary>
        /// Digits with an optional decimal point and an optional exponent, such as 1.5e-3.
        /// </summary>
        mpfr_t Number()
        {
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            if (pos < text.Length && (text[pos] == 'e' || text[pos] == 'E'))
            {
                int e = pos + 1;
                if (e < text.Length && (text[e] == '+' || text[e] == '-')) e++;
                if (e < text.Length && char.IsDigit(text[e]))
                {
                    pos = e;
                    while (pos < text.Length && char.IsDigit(text[pos])) pos++;
                }
            }
            Step();
            mpfr_t n = New();
            if ((int)Call("set_str", n, text.Substring(start, pos - start), N) != 0) throw new CalcError();
            return n;
        }
    }
}
