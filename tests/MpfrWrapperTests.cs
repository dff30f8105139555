/*
 * Runs the same checks against five wrapper assemblies, each loaded by file name from the test
 * output directory and reached only through reflection on its static Mpfr.MpfrImport type.
 * Wrappers gives one file name per theory case, and each test builds a Wrapper for it. Wrapper
 * picks each overload by method name plus the runtime types of the boxed arguments, so writing 4u,
 * -7, 0.5 or a string chooses the _ui, _si, _d or string form. Numbers made through Num are
 * recorded and cleared on Dispose, and FlagsRangesAndDefaults puts back the exponent range,
 * default precision and rounding mode it changes before it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MpfrStructs;
using Xunit;

namespace gmpcalc.Tests
{
    /// <summary>
    /// Each purpose of the wrappers' public calls, run through all five wrapper assemblies by
    /// reflection, the way the calculator calls the one that setdll picked.
    /// </summary>
    public class MpfrWrapperTests
    {
        /// <summary>
        /// Round-to-nearest, passed wherever a call takes a rounding mode unless a test needs
        /// truncation.
        /// </summary>
        const mpfr_rnd_t N = mpfr_rnd_t.GMP_RNDN;

        /// <summary>
        /// Each theory runs once per name, and the names are resolved next to the test assembly by
        /// the Wrapper constructor.
        /// </summary>
        public static IEnumerable<object[]> Wrappers =>
            new[] { "Mpfr64.dll", "Mpfrc2.dll", "Mpfri7.dll", "Mpfrk8.dll", "Mpfr32.dll" }.Select(n => new object[] { n });

        /// <summary>Calls the public MpfrImport members of one wrapper assembly.</summary>
        sealed class Wrapper : IDisposable
        {
            /// <summary>
            /// The MpfrImport type of the loaded assembly; every call is a public static method on
            /// it.
            /// </summary>
            readonly Type type;
            /// <summary>
            /// Every number created by Num, so Dispose can clear each one whether or not the test's
            /// asserts passed.
            /// </summary>
            readonly List<mpfr_t> made = new List<mpfr_t>();

            public Wrapper(string dll)
            {
                // Passing true to GetType makes a missing MpfrImport type fail at construction
                // instead of surfacing later as a null type.
                type = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dll)).GetType("Mpfr.MpfrImport", true);
            }

            public object Call(string name, params object[] args)
            {
                // The signature is matched exactly on the arguments' runtime types, so an argument
                // can't be null (a.GetType() would throw), and an int where the wrapper takes a
                // uint finds no method.
                MethodInfo m = type.GetMethod(name, BindingFlags.Public | BindingFlags.Static, null, args.Select(a => a.GetType()).ToArray(), null);
                // GetMethod returns null when no public static method has this exact signature,
                // and the assert turns that into a failure that names the call.
                Assert.True(m != null, "no public " + name);
                // Static call, so the target is null; void methods come back as null and other
                // results stay boxed.
                return m.Invoke(null, args);
            }

            /// <summary>
            /// Unboxes to int, which throws for any other return type, so uint results such as
            /// get_prec go through Call instead.
            /// </summary>
            public int Int(string name, params object[] args) { return (int)Call(name, args); }

            /// <summary>A number of 256 bits set from a decimal string; cleared on Dispose.</summary>
            public mpfr_t Num(string value = null)
            {
                // init2 gives the number 256 bits and leaves it NaN until it is set.
                mpfr_t x = new mpfr_t();
                Call("init2", x, 256u);
                // Recorded before set_str, so the number is still cleared if the parse assert
                // fails.
                made.Add(x);
                // This overload takes no base, and 0 means the whole string was read as a number.
                if (value != null) Assert.Equal(0, Int("set_str", x, value, N));
                return x;
            }

            /// <summary>
            /// MPFR's printf extension with %g style: digits is a count of significant digits and
            /// trailing zeros are dropped, so 7/3 at 256 bits prints as 2.333333333333333333333333,
            /// which is 25 digits.
            /// </summary>
            public string Str(mpfr_t x, int digits = 25) { return (string)Call("asprintf", "%." + digits + "Rg", x); }

            public void Dispose()
            {
                // Each number is cleared through the wrapper first and then its managed object is
                // disposed, the same order LifeCycle uses by hand.
                foreach (mpfr_t x in made) { Call("clear", x); x.Dispose(); }
            }
        }

        [Theory, MemberData(nameof(Wrappers))]
        public void LifeCycle(string dll)
        {
            using (Wrapper w = new Wrapper(dll))
            {
                // Made with new rather than Num, so this test clears and disposes both itself at
                // the end.
                mpfr_t a = new mpfr_t(), b = new mpfr_t();
                w.Call("init2", a, 100u);
                // The expected value must be written as a uint, because a boxed int never equals
                // the boxed uint that get_prec returns.
                Assert.Equal(100u, w.Call("get_prec", a));
                w.Call("set_prec", a, 200u);
                Assert.Equal(200u, w.Call("get_prec", a));
                // Changing the precision leaves the value NaN.
                Assert.Equal(1, w.Int("nan_p", a));
                w.Call("const_pi", a, N);
                // init_set initialises b at the default precision, which is expected to be 53
                // bits, and then copies pi rounded to that.
                w.Int("init_set", b, a, N);
                Assert.Equal(53u, w.Call("get_prec", b));
                Assert.Equal("3.141592653589793", w.Str(b, 16));
                // Rounding in place to 10 bits turns pi into binary 11.00100100, which is 3.140625
                // since the next bits are below a half, and 4 significant digits print that as
                // 3.141.
                w.Call("prec_round", a, 10u, N);
                Assert.Equal(10u, w.Call("get_prec", a));
                Assert.Equal("3.141", w.Str(a, 4));
                // swap exchanges the precisions as well as the values.
                w.Call("swap", a, b);
                Assert.Equal(53u, w.Call("get_prec", a));
                Assert.Equal(10u, w.Call("get_prec", b));
                w.Call("clear", a);
                w.Call("clear", b);
                a.Dispose();
                b.Dispose();
            }
        }

        [Theory, MemberData(nameof(Wrappers))]
        public void SettingValues(string dll)
        {
            using (Wrapper w = new Wrapper(dll))
            {
                // x starts as NaN and every call below overwrites it.
                mpfr_t x = w.Num(), y = w.Num("2.5");
                w.Int("set", x, y, N);
                Assert.Equal("2.5", w.Str(x));
                w.Int("set_d", x, 0.125, N);
                Assert.Equal("0.125", w.Str(x));
                w.Int("set_si", x, -7, N);
                Assert.Equal("-7", w.Str(x));
                // 4000000000 is above int.MaxValue, so only the uint overload set_ui can take it.
                w.Int("set_ui", x, 4000000000u, N);
                Assert.Equal("4000000000", w.Str(x));
                Assert.Equal(0, w.Int("set_str", x, "1.5e3", N));
                Assert.Equal("1500", w.Str(x));
                // Trailing characters that aren't part of a number make set_str return -1.
                Assert.Equal(-1, w.Int("set_str", x, "12abc", N));
                // The extra int argument selects the overload with a base, and ff in base 16 is
                // 255.
                Assert.Equal(0, w.Int("set_str", x, "ff", 16, N));
                Assert.Equal("255", w.Str(x));
                // 2 is not a binary digit, so the parse fails.
                Assert.Equal(-1, w.Int("set_str", x, "12", 2, N));
                // A negative sign argument gives minus infinity.
                w.Call("set_inf", x, -1);
                Assert.Equal("-inf", w.Str(x));
                w.Call("set_nan", x);
                Assert.Equal(1, w.Int("nan_p", x));
            }
        }

        [Theory, MemberData(nameof(Wrappers))]
        public void Arithmetic(string dll)
        {
            using (Wrapper w = new Wrapper(dll))
            {
                mpfr_t r = w.Num(), a = w.Num("7"), b = w.Num("2"), c = w.Num("3");
                // Each case is a method name, its whole argument array, and the expected 25-digit
                // output; r receives every result, and fms computes a*b-c, so 7*2-3 = 11.
                var cases = new List<Tuple<string, object[], string>>
                {
                    Tuple.Create("add", new object[] { r, a, b, N }, "9"),
                    Tuple.Create("sub", new object[] { r, a, b, N }, "5"),
                    Tuple.Create("mul", new object[] { r, a, b, N }, "14"),
                    Tuple.Create("div", new object[] { r, a, c, N }, "2.333333333333333333333333"),
                    Tuple.Create("add_d", new object[] { r, a, 0.5, N }, "7.5"),
                    Tuple.Create("sub_d", new object[] { r, a, 0.5, N }, "6.5"),
                    Tuple.Create("mul_d", new object[] { r, a, 0.5, N }, "3.5"),
                    Tuple.Create("div_d", new object[] { r, a, 0.5, N }, "14"),
                    Tuple.Create("add_si", new object[] { r, a, -10, N }, "-3"),
                    Tuple.Create("sub_si", new object[] { r, a, -10, N }, "17"),
                    Tuple.Create("mul_si", new object[] { r, a, -10, N }, "-70"),
                    Tuple.Create("div_si", new object[] { r, a, -2, N }, "-3.5"),
                    Tuple.Create("add_ui", new object[] { r, a, 3000000000u, N }, "3000000007"),
                    Tuple.Create("mul_ui", new object[] { r, a, 3000000000u, N }, "21000000000"),
                    Tuple.Create("div_ui", new object[] { r, a, 4u, N }, "1.75"),
                    Tuple.Create("d_sub", new object[] { r, 0.5, a, N }, "-6.5"),
                    Tuple.Create("si_sub", new object[] { r, -3, a, N }, "-10"),
                    Tuple.Create("d_div", new object[] { r, 0.5, b, N }, "0.25"),
                    Tuple.Create("si_div", new object[] { r, -7, b, N }, "-3.5"),
                    Tuple.Create("neg", new object[] { r, a, N }, "-7"),
                    Tuple.Create("sqr", new object[] { r, a, N }, "49"),
                    Tuple.Create("sqrt", new object[] { r, b, N }, "1.414213562373095048801689"),
                    Tuple.Create("fma", new object[] { r, a, b, c, N }, "17"),
                    Tuple.Create("fms", new object[] { r, a, b, c, N }, "11"),
                    Tuple.Create("pow", new object[] { r, b, c, N }, "8"),
                    Tuple.Create("pow_si", new object[] { r, b, -3, N }, "0.125"),
                    Tuple.Create("pow_ui", new object[] { r, b, 10u, N }, "1024"),
                    Tuple.Create("ui_pow", new object[] { r, 10u, c, N }, "1000"),
                    Tuple.Create("fac_ui", new object[] { r, 10u, N }, "3628800"),
                };
                foreach (var t in cases)
                {
                    // Item2 is an object[] and is passed as Call's params array as it stands.
                    w.Call(t.Item1, t.Item2);
                    // The message names the function and what it printed when the value differs.
                    Assert.True(t.Item3 == w.Str(r), t.Item1 + " gave " + w.Str(r));
                }
                // a becomes -7 after the table so that abs and fmod see a negative operand.
                w.Int("set_si", a, -7, N);
                w.Int("abs", r, a, N);
                Assert.Equal("7", w.Str(r));
                // The remainder takes the dividend's sign: -7 = -2*3 - 1, so the result is -1.
                w.Int("fmod", r, a, c, N);
                Assert.Equal("-1", w.Str(r));
                // 3 and 4 give 5; the 4 is made inline and still cleared on Dispose because Num
                // records it.
                w.Int("hypot", r, c, w.Num("4"), N);
                Assert.Equal("5", w.Str(r));
            }
        }

        [Theory, MemberData(nameof(Wrappers))]
        public void FunctionsAndConstants(string dll)
        {
            // Each row is a function name, its input as a decimal string, and the expected result
            // at 25 significant digits.
            string[][] cases =
            {
                new[] { "exp", "1", "2.718281828459045235360287" }, new[] { "exp2", "10", "1024" },
                new[] { "exp10", "3", "1000" }, new[] { "log", "10", "2.302585092994045684017991" },
                new[] { "log2", "1024", "10" }, new[] { "log10", "1000", "3" },
                new[] { "log1p", "0.5", "0.4054651081081643819780131" },
                new[] { "sin", "1", "0.8414709848078965066525023" }, new[] { "cos", "1", "0.5403023058681397174009366" },
                new[] { "tan", "1", "1.557407724654902230506975" }, new[] { "sec", "1", "1.850815717680925617911753" },
                new[] { "csc", "1", "1.188395105778121216261599" }, new[] { "cot", "1", "0.64209261593433070300642" },
                new[] { "asin", "0.5", "0.5235987755982988730771072" }, new[] { "acos", "0.5", "1.047197551196597746154214" },
                new[] { "atan", "0.5", "0.4636476090008061162142562" },
                new[] { "sinh", "1", "1.175201193643801456882382" }, new[] { "cosh", "1", "1.543080634815243778477906" },
                new[] { "tanh", "1", "0.7615941559557648881194583" }, new[] { "sech", "1", "0.6480542736638853995749774" },
                new[] { "csch", "1", "0.8509181282393215451338428" }, new[] { "coth", "1", "1.313035285499331303636161" },
                new[] { "asinh", "1", "0.8813735870195430252326093" }, new[] { "acosh", "2", "1.316957896924816708625046" },
                new[] { "atanh", "0.5", "0.5493061443340548456976226" },
            };
            using (Wrapper w = new Wrapper(dll))
            {
                mpfr_t r = w.Num(), s = w.Num();
                foreach (string[] c in cases)
                {
                    // Each input is a fresh 256-bit number from Num, so made grows by one per row
                    // until Dispose.
                    w.Call(c[0], r, w.Num(c[1]), N);
                    Assert.True(c[2] == w.Str(r), c[0] + " gave " + w.Str(r));
                }
                // atan2 takes y then x, and the point (-1, 1) lies at 3π/4.
                w.Int("atan2", r, w.Num("1"), w.Num("-1"), N);
                Assert.Equal("2.356194490192344928846983", w.Str(r));
                // The sine goes to the first target and the cosine to the second.
                w.Int("sin_cos", s, r, w.Num("1"), N);
                Assert.Equal("0.8414709848078965066525023", w.Str(s));
                Assert.Equal("0.5403023058681397174009366", w.Str(r));
                w.Int("const_pi", r, N);
                Assert.Equal("3.141592653589793238462643", w.Str(r));
                w.Int("const_log2", r, N);
                Assert.Equal("0.6931471805599453094172321", w.Str(r));
                w.Int("const_euler", r, N);
                Assert.Equal("0.5772156649015328606065121", w.Str(r));
            }
        }

        [Theory, MemberData(nameof(Wrappers))]
        public void Comparison(string dll)
        {
            using (Wrapper w = new Wrapper(dll))
            {
                // nan stays as init2 left it, and inf is then set to plus infinity.
                mpfr_t a = w.Num("-3"), b = w.Num("2"), nan = w.Num(), inf = w.Num(), zero = w.Num("0");
                w.Call("set_inf", inf, 1);
                // Only the sign of cmp is specified, so these asserts test sign rather than exact
                // values.
                Assert.True(w.Int("cmp", a, b) < 0);
                Assert.True(w.Int("cmp", b, a) > 0);
                Assert.Equal(0, w.Int("cmp", b, b));
                // cmpabs compares magnitudes: |-3| is greater than |2|.
                Assert.True(w.Int("cmpabs", a, b) > 0);
                Assert.True(w.Int("cmp_d", b, 2.5) < 0);
                Assert.True(w.Int("cmp_si", a, -4) > 0);
                Assert.Equal(0, w.Int("cmp_si", a, -3));
                Assert.True(w.Int("cmp_ui", b, 3000000000u) < 0);
                // Cleared first, so the flag checked below comes only from the comparison with
                // NaN.
                w.Call("clear_erangeflag");
                Assert.Equal(0, w.Int("cmp", nan, b));
                Assert.NotEqual(0, w.Int("erangeflag_p"));
                // Math.Sign is used because a true predicate only has to return nonzero; zero
                // counts as a number as well as zero.
                Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { "nan_p", "inf_p", "number_p", "zero_p" }.Select(p => Math.Sign(w.Int(p, nan))));
                Assert.Equal(new[] { 0, 1, 0, 0 }, new[] { "nan_p", "inf_p", "number_p", "zero_p" }.Select(p => Math.Sign(w.Int(p, inf))));
                Assert.Equal(new[] { 0, 0, 1, 1 }, new[] { "nan_p", "inf_p", "number_p", "zero_p" }.Select(p => Math.Sign(w.Int(p, zero))));
                Assert.Equal(new[] { 0, 0, 1, 0 }, new[] { "nan_p", "inf_p", "number_p", "zero_p" }.Select(p => Math.Sign(w.Int(p, a))));
            }
        }

        [Theory, MemberData(nameof(Wrappers))]
        public void ReadingValuesOut(string dll)
        {
            using (Wrapper w = new Wrapper(dll))
            {
                mpfr_t x = w.Num();
                w.Int("const_pi", x, N);
                // 256-bit pi rounded to nearest gives exactly the double Math.PI.
                Assert.Equal(Math.PI, (double)w.Call("get_d", x, N));
                Assert.Equal("3.1415926536", w.Call("snprintf", "%.10Rf", x));
                Assert.Equal("3.14159265358979323846", w.Call("asprintf", "%.20Rf", x));
                // Only the leading major version digit of the library's version string is checked.
                Assert.StartsWith("4.", (string)w.Call("get_version"));

                w.Call("clear_erangeflag");
                w.Int("set_str", x, "-7.9", N);
                // Rounding toward zero truncates -7.9 to -7; round-to-nearest would give -8.
                Assert.Equal(-7, w.Call("get_si", x, mpfr_rnd_t.GMP_RNDZ));
                w.Int("set_str", x, "3000000000.4", N);
                // 3000000000.4 rounds to 3000000000, which fits a uint, so the erange flag stays
                // clear.
                Assert.Equal(3000000000u, w.Call("get_ui", x, N));
                Assert.Equal(0, w.Int("erangeflag_p"));
                // A 32-bit long saturates and raises the erange flag.
                Assert.Equal(int.MaxValue, w.Call("get_si", x, N));
                Assert.NotEqual(0, w.Int("erangeflag_p"));
                w.Call("clear_erangeflag");
                w.Int("set_str", x, "-1e10", N);
                // -1e10 saturates to int.MinValue as a signed value and to 0 as an unsigned one,
                // raising the flag.
                Assert.Equal(int.MinValue, w.Call("get_si", x, N));
                Assert.Equal(0u, w.Call("get_ui", x, N));
                Assert.NotEqual(0, w.Int("erangeflag_p"));
                w.Int("set_str", x, "1e10", N);
                // 1e10 is above uint.MaxValue, so get_ui saturates.
                Assert.Equal(uint.MaxValue, w.Call("get_ui", x, N));
                w.Call("clear_erangeflag");
                w.Call("set_nan", x);
                // NaN has no integer value, so get_si gives 0 and raises the flag.
                Assert.Equal(0, w.Call("get_si", x, N));
                Assert.NotEqual(0, w.Int("erangeflag_p"));
            }
        }

        [Theory, MemberData(nameof(Wrappers))]
        public void FlagsRangesAndDefaults(string dll)
        {
            using (Wrapper w = new Wrapper(dll))
            {
                // For each name X there are set_X, clear_X and X_p calls; the last set leaves all
                // five raised so that clear_flags has something to clear.
                foreach (string f in new[] { "erangeflag", "inexflag", "nanflag", "overflow", "underflow" })
                {
                    w.Call("set_" + f);
                    Assert.NotEqual(0, w.Int(f + "_p"));
                    w.Call("clear_" + f);
                    Assert.Equal(0, w.Int(f + "_p"));
                    w.Call("set_" + f);
                }
                w.Call("clear_flags");
                Assert.All(new[] { "erangeflag_p", "inexflag_p", "nanflag_p", "overflow_p", "underflow_p" }, p => Assert.Equal(0, w.Int(p)));

                // 2^30 - 1 = 1073741823, the bound that all four limit queries below are expected
                // to report, with sign.
                const int emax = (1 << 30) - 1;
                Assert.Equal(new[] { emax, -emax, emax, -emax }, new[] { "get_emax_max", "get_emax_min", "get_emin_max", "get_emin_min" }.Select(p => w.Int(p)));
                Assert.Equal(emax, w.Int("get_emax"));
                Assert.Equal(0, w.Int("set_emax", 100));
                Assert.Equal(100, w.Int("get_emax"));
                // With emax at 100, 1e40 needs a binary exponent of about 133, so it becomes
                // infinity and raises the overflow flag.
                mpfr_t x = w.Num("1e40");
                Assert.NotEqual(0, w.Int("inf_p", x));
                Assert.NotEqual(0, w.Int("overflow_p"));
                // int.MaxValue is above get_emax_max, so set_emax refuses it and returns nonzero.
                Assert.NotEqual(0, w.Int("set_emax", int.MaxValue));
                Assert.Equal(0, w.Int("set_emax", emax));
                // int.MinValue is below get_emin_min and is refused.
                Assert.NotEqual(0, w.Int("set_emin", int.MinValue));
                Assert.Equal(0, w.Int("set_emin", -1000));
                Assert.Equal(-1000, w.Int("get_emin"));
                // The range goes back to ±emax, and the overflow flag from above is cleared.
                Assert.Equal(0, w.Int("set_emin", -emax));
                w.Call("clear_flags");

                w.Call("set_default_prec", 100u);
                Assert.Equal(100u, w.Call("get_default_prec"));
                w.Call("set_default_prec", 53u);
                // The rounding mode is passed and returned as an int cast from the enum.
                w.Call("set_default_rounding_mode", (int)mpfr_rnd_t.GMP_RNDZ);
                Assert.Equal((int)mpfr_rnd_t.GMP_RNDZ, w.Int("get_default_rounding_mode"));
                w.Call("set_default_rounding_mode", (int)N);
                // 128 bits of significand are 16 bytes.
                Assert.Equal(64 / 8 * 2, w.Int("custom_get_size", 128u));

                mpfr_t pi = w.Num();
                w.Int("const_pi", pi, N);
                // The constant is computed again after the cache is freed and must give the same
                // digits.
                w.Call("free_cache");
                w.Int("const_pi", pi, N);
                Assert.Equal("3.141592653589793238462643", w.Str(pi));
            }
        }
    }
}
