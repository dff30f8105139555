/*
 * Drives the calculator in two ways. One goes through a Calculator helper whose TForm1 controls
 * the tests click and type into, then wait on. The other is Run, which loads Mpfr64.dll, points
 * Globals.Mpfrtype at its MpfrImport and calls Calc.calc by reflection. Run must set Mpfrtype
 * before calling calc, because every MPFR call in Calc is looked up on that type. The cancel list
 * exposed as Calculator.Cancelled is shared with calc, whose finally block removes the tab number
 * it ran for. utils.pretty is checked by invoking it on its own.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Windows.Forms;
using MpfrStructs;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace gmpcalc.Tests
{
    /// <summary>
    /// The calculator computes, cancels and groups digits: through TForm1's own wiring (Button1,
    /// RunCalc, CalcCallback, timer1_Tick), then Calc's grammar and utils.pretty directly.
    /// </summary>
    public class CalcTests
    {
        /// <summary>Many steps: at a Calc precision of 100000 it runs for a long while.</summary>
        public static readonly string LongRun = string.Join(" + ", Enumerable.Repeat("atan(x / 7)", 2000));

        [Fact]
        public void CalculateShowsPiTo10000DigitsAndEnterInXDoesTheSame()
        {
            using (Calculator c = new Calculator())
            {
                c.Button1.PerformClick();
                Calculator.Until(() => c.Button1.Text == "Calculate");
                Assert.Equal(Pi(10000), c.Answer);
                // The timer label must read a whole or decimal number followed by " ms", for
                // example "12 ms" or "3.5 ms".
                Assert.Matches(@"^\d+(\.\d+)? ms$", c.Get<Label>("timertext").Text);

                c.Get<TextBox>("pptext").Text = "30";
                foreach (string field in new[] { "xtext", "ytext", "ztext" })
                {
                    RichTextBox box = c.Get<RichTextBox>(field);
                    KeyEventArgs enter = new KeyEventArgs(Keys.Enter);
                    // OnKeyDown is protected, so it is called by reflection to feed the box an
                    // Enter key.
                    Calculator.Invoke(box, "OnKeyDown", enter);
                    // The handler must mark Enter as handled, so that it starts a run instead of
                    // being typed into the box.
                    Assert.True(enter.SuppressKeyPress);
                    Calculator.Until(() => c.Button1.Text == "Calculate");
                    Assert.Equal(Pi(30), c.Answer);
                    c.Get<Button>("Button2").PerformClick();
                    // This is Machin's formula: 4·(4·atan(1/5) − atan(1/239)) is pi. With x and y
                    // at 1, each following Enter must again print pi to 30 digits.
                    c.Expression.Text = "(4 * atan(x / 5) - atan(y / 239)) * 4";
                }
            }
        }

        /// <summary>pi to the given significant digits, from MPFR's own constant.</summary>
        static string Pi(int digits)
        {
            Type mpfr = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mpfr64.dll")).GetType("Mpfr.MpfrImport");
            mpfr_t pi = new mpfr_t();
            // The precision is 4 bits per digit, which is more than log2(10) ≈ 3.32. For 10000
            // digits that gives 40000 bits where about 33220 would do.
            mpfr.GetMethod("init2").Invoke(null, new object[] { pi, (uint)(digits * 4) });
            mpfr.GetMethod("const_pi").Invoke(null, new object[] { pi, mpfr_rnd_t.GMP_RNDN });
            string text = (string)mpfr.GetMethod("asprintf").Invoke(null, new object[] { "%." + digits + "Rg", pi });
            mpfr.GetMethod("clear").Invoke(null, new object[] { pi });
            return text;
        }

        [Fact]
        public void ResultsOnTheFirstTabAndOnANewTab()
        {
            using (Calculator c = new Calculator())
            {
                for (int tab = 0; tab < 2; tab++)
                {
                    if (tab == 1) c.AddTab();
                    c.Get<TextBox>("pptext").Text = "400";
                    // 100! has 158 digits, so 400 printed digits show it exactly. BigInteger
                    // computes the expected digits, which are then grouped as pretty groups them.
                    string factorial = string.Join(",", Groups(Enumerable.Range(1, 100).Aggregate(BigInteger.One, (a, n) => a * n)));
                    Assert.Equal(factorial, c.Calculate("100!"));
                    Assert.Equal("1,024", c.Calculate("2^10"));
                    // MPFR's fmod keeps the sign of the dividend: -7 = -2·3 - 1.
                    Assert.Equal("-1", c.Calculate("-7 % 3"));
                    c.Get<TextBox>("pptext").Text = "20";
                    Assert.Equal("0.33333333333333333333", c.Calculate("1/3"));
                    Assert.Equal("1.4142135623730950488", c.Calculate("sqrt(2)"));
                    c.Get<RichTextBox>("xtext").Text = "pi/6";
                    // sin(pi/6) is 0.5. The %Rg format drops the trailing zeros of the 20 digits.
                    Assert.Equal("0.5", c.Calculate("sin(x)"));
                    // Number reads only the "2". Evaluate then finds "x" where the text should
                    // end, so the expression is an error.
                    Assert.Equal("Error", c.Calculate("2x"));
                    Assert.Equal("Error", c.Calculate("(1 + 2"));
                }

                // Both tabs finish while no timer tick can run, so both results wait for the one
                // hand-off slot at once: each still reaches its own tab.
                TabPageAdv first = c.Tabs.TabPages[0], second = c.Tabs.SelectedTab;
                foreach (TabPageAdv tab in new[] { first, second })
                {
                    c.Tabs.SelectedTab = tab;
                    c.Get<RichTextBox>("calctext", tab).Text = tab == first ? "1 + 1" : "2 + 2";
                    c.Get<Button>("Button1", tab).PerformClick();
                }
                System.Threading.Thread.Sleep(1000);
                Calculator.Until(() => c.Get<Button>("Button1", first).Text == "Calculate" && c.Get<Button>("Button1", second).Text == "Calculate", 10000);
                Assert.Equal("2", c.Get<RichTextBox>("answertext", first).Text);
                Assert.Equal("4", c.Get<RichTextBox>("answertext", second).Text);
            }
        }

        /// <summary>The decimal digits of n in groups of three from the right.</summary>
        static string[] Groups(BigInteger n)
        {
            string digits = n.ToString();
            // For example, 158 digits give 158 % 3 = 2, a two-digit head and (158 - 2) / 3 = 52
            // groups of three. Six digits give a head of 3.
            int head = digits.Length % 3 == 0 ? 3 : digits.Length % 3;
            return new[] { digits.Substring(0, head) }.Concat(Enumerable.Range(0, (digits.Length - head) / 3).Select(i => digits.Substring(head + 3 * i, 3))).ToArray();
        }

        [Fact]
        public void CancelStopsALongRunAndPendingWithdrawsTheRequest()
        {
            using (Calculator c = new Calculator())
            {
                c.Get<TextBox>("cptext").Text = "2000";
                c.Get<TextBox>("pptext").Text = "10";
                // With x at 1 this is 3000 × atan(1/7) ≈ 3000 × 0.14189705 = 425.6911638 to 10
                // digits.
                c.Expression.Text = string.Join(" + ", Enumerable.Repeat("atan(x / 7)", 3000));
                c.Button1.PerformClick();
                Assert.Equal("Cancel", c.Button1.Text);
                // The run checks for a cancel under this lock: it cannot look between the two clicks.
                lock (Calculator.Cancelled)
                {
                    c.Button1.PerformClick();
                    // A click while running turns the button to Pending, and a second click turns
                    // it back to Cancel. The run therefore finishes with its real answer.
                    Assert.Equal("Pending", c.Button1.Text);
                    c.Button1.PerformClick();
                    Assert.Equal("Cancel", c.Button1.Text);
                }
                Calculator.Until(() => c.Button1.Text == "Calculate");
                Assert.Equal("425.6911638", c.Answer);

                c.Get<TextBox>("cptext").Text = "100000";
                c.Expression.Text = LongRun;
                c.Button1.PerformClick();
                // Lets the run get under way before the cancel click.
                Calculator.Pump(300);
                c.Button1.PerformClick();
                Assert.Equal("Pending", c.Button1.Text);
                Calculator.Until(() => c.Button1.Text == "Calculate", 10000);
                Assert.Equal("Cancelled", c.Answer);
                c.Get<TextBox>("cptext").Text = "20";
                // A new run on the same tab succeeds, because calc removed this tab from the
                // cancel list when it finished.
                Assert.Equal("2", c.Calculate("1 + 1"));
            }
        }

        /// <summary>Calc.calc on Mpfr64, as RunCalc calls it; returns the text and noerr.</summary>
        static Tuple<string, bool> Run(string expression, string x = "1", string y = "1", string z = "1", string pp = "20", bool pretty = false, int tab = 0)
        {
            Assembly program = typeof(TForm1).Assembly;
            program.GetType("gmpcalc.Globals").GetField("Mpfrtype").SetValue(null,
                Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mpfr64.dll")).GetType("Mpfr.MpfrImport"));
            Type type = program.GetType("gmpcalc.Calc");
            // Calc is not public, so it is created by reflection, allowing a non-public
            // constructor.
            object calc = Activator.CreateInstance(type, true);
            // Runs at a Calc precision of "50" digits: ceil(50 × 3.3219) = 167 bits plus 32 guard
            // bits, 199 in all.
            string result = (string)type.GetMethod("calc").Invoke(calc, new object[] { expression, x, y, z, "50", pp, tab, pretty });
            return Tuple.Create(result, (bool)type.GetField("noerr").GetValue(calc));
        }

        static void Computes(string expected, string expression, string x = "1")
        {
            Tuple<string, bool> r = Run(expression, x);
            // Both must hold: noerr is true and the text matches exactly.
            Assert.True(r.Item2 && r.Item1 == expected, expression + " gave " + r.Item1);
        }

        [Fact]
        public void PrecedenceAndAssociativity()
        {
            Computes("7", "1 + 2 * 3");
            Computes("9", "(1 + 2) * 3");
            Computes("3", "10 - 4 - 3");
            Computes("1", "12 / 4 / 3");
            Computes("2", "2 * 3 % 4");
            // ^ is right-associative: 2^(3^2) = 2^9.
            Computes("512", "2^3^2");
            // ^ binds tighter than the unary minus on its left: -(2^2).
            Computes("-4", "-2^2");
            Computes("0.25", "2^-2");
            Computes("2", "--2");
            Computes("5", "+5");
            // ! binds tighter than a unary minus: -(3!).
            Computes("-6", "-3!");
            Computes("36", "3!^2");
            // The factorial loop applies again to its own result: (3!)! = 6! = 720.
            Computes("720", "3!!");
            Computes("1", "0!");
        }

        [Fact]
        public void NumbersNamesAndVariables()
        {
            Computes("0.0015", "1.5e-3");
            Computes("200", "2E2");
            Computes("0.5", ".5");
            // Peek skips line breaks as well as blanks.
            Computes("3", "1 +\n  2");
            // Names are lowercased, so any capitalisation works.
            Computes("2", "SQRT(4) * Cos(0)");
            Computes("3.1415926535897932385", "PI");
            // X is lowercased to x, whose field "2 * 3" is evaluated as its own expression, giving
            // 6 + 1.
            Computes("7", "X + 1", "2 * 3");
            Computes("-1", "x", "-(1)");
        }

        [Fact]
        public void EveryFunctionIsCalled()
        {
            var functions = new[]
            {
                Tuple.Create("abs", -0.5, 0.5), Tuple.Create("acos", 0.5, Math.Acos(0.5)), Tuple.Create("acosh", 1.5, Math.Log(1.5 + Math.Sqrt(1.25))),
                Tuple.Create("asin", 0.5, Math.Asin(0.5)), Tuple.Create("asinh", 0.5, Math.Log(0.5 + Math.Sqrt(1.25))), Tuple.Create("atan", 0.5, Math.Atan(0.5)),
                Tuple.Create("atanh", 0.5, 0.5 * Math.Log(3)), Tuple.Create("cos", 0.5, Math.Cos(0.5)), Tuple.Create("cosh", 0.5, Math.Cosh(0.5)),
                Tuple.Create("cot", 0.5, 1 / Math.Tan(0.5)), Tuple.Create("coth", 0.5, 1 / Math.Tanh(0.5)), Tuple.Create("csc", 0.5, 1 / Math.Sin(0.5)),
                Tuple.Create("csch", 0.5, 1 / Math.Sinh(0.5)), Tuple.Create("exp", 0.5, Math.Exp(0.5)), Tuple.Create("exp10", 0.5, Math.Sqrt(10)),
                Tuple.Create("exp2", 0.5, Math.Sqrt(2)), Tuple.Create("log", 0.5, Math.Log(0.5)), Tuple.Create("log10", 0.5, Math.Log10(0.5)),
                Tuple.Create("log1p", 0.5, Math.Log(1.5)), Tuple.Create("log2", 0.5, -1.0), Tuple.Create("sec", 0.5, 1 / Math.Cos(0.5)),
                Tuple.Create("sech", 0.5, 1 / Math.Cosh(0.5)), Tuple.Create("sin", 0.5, Math.Sin(0.5)), Tuple.Create("sinh", 0.5, Math.Sinh(0.5)),
                Tuple.Create("sqr", 0.5, 0.25), Tuple.Create("sqrt", 0.5, Math.Sqrt(0.5)), Tuple.Create("tan", 0.5, Math.Tan(0.5)),
                Tuple.Create("tanh", 0.5, Math.Tanh(0.5)),
            };
            foreach (var f in functions)
            {
                // The "R" format writes a literal that parses back to the same double.
                Tuple<string, bool> r = Run(f.Item1 + "(" + f.Item2.ToString("R") + ")");
                Assert.True(r.Item2, f.Item1);
                // 20 printed digits exceed double precision, so the double reference must agree
                // within 1e-14.
                Assert.True(Math.Abs(double.Parse(r.Item1) - f.Item3) < 1e-14, f.Item1 + " gave " + r.Item1);
            }
        }

        [Fact]
        public void ErrorsSetNoerrFalse()
        {
            // "" and "1 +" reach Primary at the end of the text. "sin 1" lacks its parenthesis.
            // "1.2.3" and "." fail in set_str. "(-3)!", "2.5!" and "x!" with x at -1 are not
            // non-negative integers.
            foreach (string bad in new[] { "2x", "(1 + 2", "1 + 2)", "", "1 +", "* 2", "foo(1)", "sin 1", "1.2.3", ".", "(-3)!", "2.5!", "x!" })
            {
                Tuple<string, bool> r = Run(bad, "-1");
                Assert.False(r.Item2, bad + " gave " + r.Item1);
            }
            // x's own field is "x", which refers back to itself, so Variable rejects it.
            Assert.False(Run("x + 1", "x").Item2);
        }

        [Fact]
        public void PrintingAndGrouping()
        {
            Assert.Equal("0.25", Run("1/4").Item1);
            // %Rg switches to an exponent when the exponent reaches the precision: 1234567890 to 5
            // digits is 1.2346e+09.
            Assert.Equal("1.2346e+09", Run("1234567890", pp: "5").Item1);
            Assert.Equal("1,234,567.891", Run("1234567.891", pretty: true).Item1);
        }

        [Fact]
        public void ACancelledTabStopsOnceAndRunsAgain()
        {
            Calculator.Cancelled.Add(4242);
            // The first Step sees tab 4242 in the cancel list and throws. The finally block then
            // removes the tab, so the next run completes.
            Tuple<string, bool> r = Run("1 + 1", tab: 4242);
            Assert.Equal(Tuple.Create("Cancelled", false), r);
            Assert.DoesNotContain(4242, Calculator.Cancelled);
            Assert.Equal(Tuple.Create("2", true), Run("1 + 1", tab: 4242));
        }

        [Fact]
        public void PrettyGroupsTheIntegerDigitsOfNumbersOnly()
        {
            MethodInfo pretty = typeof(TForm1).Assembly.GetType("gmpcalc.utils").GetMethod("pretty");
            string[][] cases =
            {
                new[] { "1234567.891", "1,234,567.891" }, new[] { "-1234", "-1,234" }, new[] { "123", "123" },
                new[] { "123456", "123,456" }, new[] { "0.1234567", "0.1234567" }, new[] { "12345.6789e+20", "12,345.6789e+20" },
                new[] { "Error", "Error" }, new[] { "Cancelled", "Cancelled" }, new[] { "-inf", "-inf" }, new[] { "1,234", "1,234" },
            };
            foreach (string[] c in cases)
                Assert.Equal(c[1], pretty.Invoke(null, new object[] { c[0] }));
        }
    }
}
