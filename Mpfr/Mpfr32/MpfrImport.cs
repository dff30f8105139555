using System;
using System.Runtime.InteropServices;
using MpfrStructs;

// ReSharper disable InconsistentNaming
// ReSharper disable SuggestUseVarKeywordEvident
// ReSharper disable CommentTypo
// ReSharper disable SpecifyACultureInStringConversionExplicitly

namespace Mpfr
{
    /// <summary>
    /// Thin P/Invoke layer over the native MPFR library. Each native entry point is declared
    /// private and takes raw __mpfr_struct pointers and an int rounding mode. Where a public
    /// overload exists, it unwraps mpfr_t.mpfr_ptr and casts mpfr_rnd_t to int, so callers never
    /// handle pointers. Most arithmetic calls return MPFR's ternary value: zero when the stored
    /// result is exact, positive when it is above the exact value, negative when below. Every
    /// mpfr_t passed in must already be initialized (init2 or init_set) and not yet cleared.
    /// </summary>
    public static class MpfrImport
    {
        /// <summary>
        /// Every import in this class resolves against this one file name, loaded on the first call
        /// into any of them. The int and uint parameters stand for the C long, unsigned long,
        /// mpfr_prec_t and mpfr_exp_t types, so the library must be a build where those types are
        /// 32 bits wide; a build with 64-bit types would silently misread arguments.
        /// </summary>
        private const string DLL_PATH = "libmpfr32.dll";

        /// <summary>
        ///     Set dst to the absolute value of op1, rounded in the direction rnd. Just changes the sign if x is a NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_abs")]
        private static extern unsafe int abs(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the absolute value of op1, rounded in the direction rnd. Just changes the sign if x is a NaN.
        /// </summary>
        public static unsafe int abs(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return abs(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the arc-cosine of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_acos")]
        private static extern unsafe int acos(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the arc-cosine of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int acos(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return acos(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the inverse hyperbolic arc-cosine of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_acosh")]
        private static extern unsafe int acosh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the inverse hyperbolic arc-cosine of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int acosh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return acosh(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the arc-sine of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_asin")]
        private static extern unsafe int asin(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the arc-sine of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int asin(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return asin(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the inverse hyperbolic sine of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_asinh")]
        private static extern unsafe int asinh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the inverse hyperbolic sine of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int asinh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return asinh(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the arc-tangent of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_atan")]
        private static extern unsafe int atan(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the arc-tangent of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int atan(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return atan(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the inverse hyperbolic tangent of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_atanh")]
        private static extern unsafe int atanh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the inverse hyperbolic tangent of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int atanh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return atanh(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the cosine of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cos")]
        private static extern unsafe int cos(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the cosine of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int cos(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return cos(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the hyperbolic cosine of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cosh")]
        private static extern unsafe int cosh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the hyperbolic cosine of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int cosh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return cosh(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the cotangent of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cot")]
        private static extern unsafe int cot(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the cotangent of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int cot(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return cot(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the hyperbolic cotangent of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_coth")]
        private static extern unsafe int coth(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the hyperbolic cotangent of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int coth(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return coth(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the cosecant of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_csc")]
        private static extern unsafe int csc(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the cosecant of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int csc(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return csc(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the hyperbolic cosecant of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_csch")]
        private static extern unsafe int csch(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the hyperbolic cosecant of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int csch(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return csch(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Clear dst.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear")]
        private static extern unsafe void clear(__mpfr_struct* dst);

        /// <summary>
        ///     Clear dst.
        /// </summary>
        public static unsafe void clear(mpfr_t dst) { clear(dst.mpfr_ptr); }

        /// <summary>
        ///     Clear the erange flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_erangeflag")]
        public static extern void clear_erangeflag();

        /// <summary>
        ///     Clear all global flags.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_flags")]
        public static extern void clear_flags();

        /// <summary>
        ///     Clear the inexact flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_inexflag")]
        public static extern void clear_inexflag();

        /// <summary>
        ///     Clear the invalid (NaN) flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_nanflag")]
        public static extern void clear_nanflag();

        /// <summary>
        ///     Clear the overflow flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_overflow")]
        public static extern void clear_overflow();

        /// <summary>
        ///     Clear the underflow flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_underflow")]
        public static extern void clear_underflow();

        /// <summary>
        ///     Set dst to op1 + op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add")]
        private static extern unsafe int add(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 + op2.
        /// </summary>
        public static unsafe int add(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) { return add(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 + op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_d")]
        private static extern unsafe int add_d(__mpfr_struct* dst, __mpfr_struct* op1, double op2, int rnd);

        /// <summary>
        ///     Set dst to op1 + op2.
        /// </summary>
        public static unsafe int add_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd) { return add_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 + op2, where op2 is a rational.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_q")]
        private static extern unsafe int add_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 + op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_si")]
        private static extern unsafe int add_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        /// <summary>
        ///     Set dst to op1 + op2.
        /// </summary>
        public static unsafe int add_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) { return add_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 + op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_ui")]
        private static extern unsafe int add_ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to op1 + op2.
        /// </summary>
        public static unsafe int add_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd) { return add_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 + op2, where op2 is an integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_z")]
        private static extern unsafe int add_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to the arithmetic-geometric mean of op1 and op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_agm")]
        private static extern unsafe int agm(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 - op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub")]
        private static extern unsafe int sub(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 - op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int sub(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) { return sub(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 - op2, where op2 is a rational.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_q")]
        private static extern unsafe int sub_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 - op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_ui")]
        private static extern unsafe int sub_ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to op1 - op2, where op2 is an integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_z")]
        private static extern unsafe int sub_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 - op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_sub")]
        private static extern unsafe int ui_sub(__mpfr_struct* dst, uint op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 arc-tangent2 op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_atan2")]
        private static extern unsafe int atan2(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 arc-tangent2 op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int atan2(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) { return atan2(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Return non-zero if dst, an approximation with error at most 2^(EXP(dst)-exp) for rounding mode rnd1, can be
        ///     rounded correctly to precision prec in the direction rnd2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_can_round")]
        private static extern unsafe int can_round(__mpfr_struct* dst, int exp, int rnd1, int rnd2, uint prec);

        /// <summary>
        ///     Set dst to the cubic root of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cbrt")]
        private static extern unsafe int cbrt(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to op1 rounded to the next higher or equal representable integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ceil")]
        private static extern unsafe int ceil(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Check that dst is within the current exponent range, given the ternary value op1 of a previous operation.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_check_range")]
        private static extern unsafe int check_range(__mpfr_struct* dst, int op1, int rnd);

        /// <summary>
        ///     Compare op1 and op2. Return a positive value if op1 > op2, zero if op1 = op2, and a negative value if op1 &lt; op2.
        ///     Both op1 and op2 are considered to their full own precision, which may differ.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp")]
        private static extern unsafe int cmp(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Compare op1 and op2. Return a positive value if op1 > op2, zero if op1 = op2, and a negative value if op1 &lt; op2.
        ///     Both op1 and op2 are considered to their full own precision, which may differ.
        /// </summary>
        public static unsafe int cmp(mpfr_t op1, mpfr_t op2) { return cmp(op1.mpfr_ptr, op2.mpfr_ptr); }

        /// <summary>
        ///     Compare dst and op1 multiplied by the sign op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp3")]
        private static extern unsafe int cmp3(__mpfr_struct* dst, __mpfr_struct* op1, int op2);

        /// <summary>
        ///     Compare op1 and op2 exactly, following the rule of the C standard for double comparison. Return a positive value if
        ///     op1 &gt; op2, zero if op1 = op2, and a negative value if op1 &lt; op2. NaN operands are unordered and this is
        ///     reflected by a return value of zero.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_d")]
        private static extern unsafe int cmp_d(__mpfr_struct* dst, double op1);

        /// <summary>
        ///     Compare op1 and op2 exactly, following the rule of the C standard for double comparison. Return a positive value if
        ///     op1 &gt; op2, zero if op1 = op2, and a negative value if op1 &lt; op2. NaN operands are unordered and this is
        ///     reflected by a return value of zero.
        /// </summary>
        public static unsafe int cmp_d(mpfr_t op1, double op2) { return cmp_d(op1.mpfr_ptr, op2); }

        /// <summary>
        ///     Compare dst and the floating-point value op1 exactly.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_f")]
        private static extern unsafe int cmp_f(__mpfr_struct* dst, __mpf_struct* op1);

        /// <summary>
        ///     Compare dst and the long double op1 exactly.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ld")]
        private static extern unsafe int cmp_ld(__mpfr_struct* dst, double op1);

        /// <summary>
        ///     Compare dst and the rational op1 exactly.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_q")]
        private static extern unsafe int cmp_q(__mpfr_struct* dst, __mpq_struct* op1);

        /// <summary>
        ///     Compare op1 and op2 exactly. Return a positive value if op1 &gt; op2, zero if op1 = op2, and a negative value if
        ///     op1 &lt; op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si")]
        private static extern unsafe int cmp_si(__mpfr_struct* dst, int op1);

        /// <summary>
        ///     Compare op1 and op2 exactly. Return a positive value if op1 &gt; op2, zero if op1 = op2, and a negative value if
        ///     op1 &lt; op2.
        /// </summary>
        public static unsafe int cmp_si(mpfr_t op1, int op2) { return cmp_si(op1.mpfr_ptr, op2); }

        /// <summary>
        ///     Compare dst and op1 times 2 raised to exp.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si_2exp")]
        private static extern unsafe int cmp_si_2exp(__mpfr_struct* dst, int op1, int exp);

        /// <summary>
        ///     Compare op1 and op2 exactly. Return a positive value if op1 &gt; op2, zero if op1 = op2, and a negative value if
        ///     op1 &lt; op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui")]
        private static extern unsafe int cmp_ui(__mpfr_struct* dst, uint op1);

        /// <summary>
        ///     Compare op1 and op2 exactly. Return a positive value if op1 &gt; op2, zero if op1 = op2, and a negative value if
        ///     op1 &lt; op2.
        /// </summary>
        public static unsafe int cmp_ui(mpfr_t op1, uint op2) { return cmp_ui(op1.mpfr_ptr, op2); }

        /// <summary>
        ///     Compare dst and op1 times 2 raised to exp.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui_2exp")]
        private static extern unsafe int cmp_ui_2exp(__mpfr_struct* dst, uint op1, int exp);

        /// <summary>
        ///     Compare dst and the integer op1 exactly.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_z")]
        private static extern unsafe int cmp_z(__mpfr_struct* dst, __mpz_struct* op1);

        /// <summary>
        ///     Compare |op1| and |op2| exactly. Return a positive value if |op1| &gt; |op2|, zero if |op1| = |op2|, and a
        ///     negative value if |op1| &lt; |op2|.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmpabs")]
        private static extern unsafe int cmpabs(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Compare |op1| and |op2| exactly. Return a positive value if |op1| &gt; |op2|, zero if |op1| = |op2|, and a
        ///     negative value if |op1| &lt; |op2|.
        /// </summary>
        public static unsafe int cmpabs(mpfr_t op1, mpfr_t op2) { return cmpabs(op1.mpfr_ptr, op2.mpfr_ptr); }

        /// <summary>
        ///     Return non-zero if op1 = op2, zero otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_equal_p")]
        private static extern unsafe int equal_p(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Return non-zero if the first op2 bits of dst and op1 are equal, zero otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_eq")]
        private static extern unsafe int eq(__mpfr_struct* dst, __mpfr_struct* op1, uint op2);

        /// <summary>
        ///     Return non-zero if op1 &gt; op2, zero otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_greater_p")]
        private static extern unsafe int greater_p(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Return non-zero if op1 &gt;= op2, zero otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_greaterequal_p")]
        private static extern unsafe int greaterequal_p(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Return non-zero if op1 &lt; op2, zero otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_less_p")]
        private static extern unsafe int less_p(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Return non-zero if op1 &lt;= op2, zero otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_lessequal_p")]
        private static extern unsafe int lessequal_p(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Return non-zero if op1 &lt; op2 or op1 &gt; op2, zero otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_lessgreater_p")]
        private static extern unsafe int lessgreater_p(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Return non-zero if op1 or op2 is a NaN, zero otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_unordered_p")]
        private static extern unsafe int unordered_p(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Set dst to Catalan's constant, rounded to the precision of dst and according to the rounding mode rnd. The value
        ///     of this constant is 0.9159655941772190150546...
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_catalan")]
        private static extern unsafe int const_catalan(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Set dst to Euler's constant, rounded to the precision of dst and according to the rounding mode rnd. The value of
        ///     this constant is 0.5772156649015328606065...
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_euler")]
        private static extern unsafe int const_euler(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Set dst to Euler's constant, rounded to the precision of dst and according to the rounding mode rnd. The value of
        ///     this constant is 0.5772156649015328606065...
        /// </summary>
        public static unsafe int const_euler(mpfr_t dst, mpfr_rnd_t rnd) { return const_euler(dst.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to ln(2), rounded to the precision of dst and according to the rounding mode rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_log2")]
        private static extern unsafe int const_log2(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Set dst to ln(2), rounded to the precision of dst and according to the rounding mode rnd.
        /// </summary>
        public static unsafe int const_log2(mpfr_t dst, mpfr_rnd_t rnd) { return const_log2(dst.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to Pi 3.1415926535897932384626433832795029 , rounded to the precision of dst and according to the rounding
        ///     mode rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_pi")]
        private static extern unsafe int const_pi(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Set dst to Pi 3.1415926535897932384626433832795029 , rounded to the precision of dst and according to the rounding
        ///     mode rnd.
        /// </summary>
        public static unsafe int const_pi(mpfr_t dst, mpfr_rnd_t rnd) { return const_pi(dst.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the value of op1 with the sign of op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_copysign")]
        private static extern unsafe int copysign(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to the value of op1 with the sign given by op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_setsign")]
        private static extern unsafe int setsign(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        /// <summary>
        ///     Return the sign of dst.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sgn")]
        private static extern unsafe int sgn(__mpfr_struct* dst);

        /// <summary>
        ///     Return non-zero iff dst has its sign bit set.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_signbit")]
        private static extern unsafe int signbit(__mpfr_struct* dst);

        /// <summary>
        ///     Return the exponent of a custom-interface number.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_exp")]
        private static extern unsafe int custom_get_exp(__mpfr_struct* dst);

        /// <summary>
        ///     Return the kind of a custom-interface number.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_kind")]
        private static extern unsafe int custom_get_kind(__mpfr_struct* dst);

        /// <summary>
        ///     Return a pointer to the significand of a custom-interface number.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_mantissa")]
        private static extern unsafe void* custom_get_mantissa(__mpfr_struct* dst);

        /// <summary>
        ///     Return the needed size in bytes to store the significand of a number of precision prec.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_size")]
        public static extern int custom_get_size(uint prec);

        /// <summary>
        ///     Initialize a significand of precision prec.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init")]
        private static extern unsafe void custom_init(void* op1, uint prec);

        /// <summary>
        ///     Perform a dummy initialization of dst with the kind op1, the exponent exp, the precision prec and the significand op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init_set")]
        private static extern unsafe void custom_init_set(__mpfr_struct* dst, int op1, int exp, uint prec, void* op2);

        /// <summary>
        ///     Inform the library that the significand of dst has moved to op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_move")]
        private static extern unsafe void custom_move(__mpfr_struct* dst, void* op1);

        /// <summary>
        ///     Set dst to op1 d-div op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_d_div")]
        private static extern unsafe int d_div(__mpfr_struct* dst, double op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 d-div op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int d_div(mpfr_t dst, double a, mpfr_t op2, mpfr_rnd_t rnd) { return d_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 si_div op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_si_div")]
        private static extern unsafe int si_div(__mpfr_struct* dst, int op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 si_div op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int si_div(mpfr_t dst, int a, mpfr_t op2, mpfr_rnd_t rnd) { return si_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 / op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_div")]
        private static extern unsafe int ui_div(__mpfr_struct* dst, uint op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 d-sub op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_d_sub")]
        private static extern unsafe int d_sub(__mpfr_struct* dst, double op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 d-sub op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int d_sub(mpfr_t dst, double a, mpfr_t op2, mpfr_rnd_t rnd) { return d_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 si-sub op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_si_sub")]
        private static extern unsafe int si_sub(__mpfr_struct* dst, int op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 si-sub op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int si_sub(mpfr_t dst, int a, mpfr_t op2, mpfr_rnd_t rnd) { return si_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the positive difference of op1 and op2, i.e. op1 - op2 if op1 &gt; op2 and +0 otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_dim")]
        private static extern unsafe int dim(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1/op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div")]
        private static extern unsafe int div(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1/op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int div(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) { return div(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 divided by 2 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_2exp")]
        private static extern unsafe int div_2exp(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to op1 divided by 2 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_2si")]
        private static extern unsafe int div_2si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        /// <summary>
        ///     Set dst to op1 divided by 2 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_2ui")]
        private static extern unsafe int div_2ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to op1 / op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_d")]
        private static extern unsafe int div_d(__mpfr_struct* dst, __mpfr_struct* op1, double op2, int rnd);

        /// <summary>
        ///     Set dst to op1 / op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int div_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd) { return div_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 / op2, where op2 is a rational.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_q")]
        private static extern unsafe int div_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 / op2, where op2 is an integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_z")]
        private static extern unsafe int div_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        /// <summary>
        ///     Output dst on stdout in base 2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_dump")]
        private static extern unsafe void dump(__mpfr_struct* dst);

        /// <summary>
        ///     Set dst to the exponential integral of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_eint")]
        private static extern unsafe int eint(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Return non-zero iff the erange flag is set.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_erangeflag_p")]
        public static extern int erangeflag_p();

        /// <summary>
        ///     Set dst to the error function of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_erf")]
        private static extern unsafe int erf(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the complementary error function of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_erfc")]
        private static extern unsafe int erfc(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Return a signed integer truncated from op, rounded in the direction rnd if op is a floating-point number and
        ///     normal. If the returned integer cannot be represented in the signed int data type, the behavior is undefined.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_si")]
        private static extern unsafe int get_si(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return a signed integer truncated from op, rounded in the direction rnd if op is a floating-point number and
        ///     normal. If the returned integer cannot be represented in the signed int data type, the behavior is undefined.
        /// </summary>
        public static unsafe int get_si(mpfr_t dst, mpfr_rnd_t rnd) { return get_si(dst.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Return an unsigned integer truncated from op, rounded in the direction rnd if op is a floating-point number and
        ///     normal. If the returned integer cannot be represented in the unsigned int data type, the behavior is undefined.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_ui")]
        private static extern unsafe uint get_ui(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return an unsigned integer truncated from op, rounded in the direction rnd if op is a floating-point number and
        ///     normal. If the returned integer cannot be represented in the unsigned int data type, the behavior is undefined.
        /// </summary>
        public static unsafe uint get_ui(mpfr_t dst, mpfr_rnd_t rnd) { return get_ui(dst.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Convert op1 to a double, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_d")]
        private static extern unsafe double get_d(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Convert op1 to a double, rounded in the direction rnd.
        /// </summary>
        public static unsafe double get_d(mpfr_t op1, mpfr_rnd_t rnd) { return get_d(op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Convert dst to a double, using the default rounding mode.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_d1")]
        private static extern unsafe double get_d1(__mpfr_struct* dst);

        /// <summary>
        ///     Return a double d and store in op1 an exponent exp such that d times 2 raised to exp equals op2 rounded to double
        ///     precision.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_d_2exp")]
        private static extern unsafe double get_d_2exp(int* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Return the current default precision.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_prec")]
        public static extern uint get_default_prec();

        /// <summary>
        ///     Return the current default rounding mode.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_rounding_mode")]
        public static extern int get_default_rounding_mode();

        /// <summary>
        ///     Return the largest exponent allowed for a floating-point variable.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax")]
        public static extern int get_emax();

        /// <summary>
        ///     Return the maximum value allowed for emax.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax_max")]
        public static extern int get_emax_max();

        /// <summary>
        ///     Return the minimum value allowed for emax.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax_min")]
        public static extern int get_emax_min();

        /// <summary>
        ///     Return the smallest exponent allowed for a floating-point variable.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin")]
        public static extern int get_emin();

        /// <summary>
        ///     Return the maximum value allowed for emin.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin_max")]
        public static extern int get_emin_max();

        /// <summary>
        ///     Return the minimum value allowed for emin.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin_min")]
        public static extern int get_emin_min();

        /// <summary>
        ///     Return the exponent of dst.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_exp")]
        private static extern unsafe int get_exp(__mpfr_struct* dst);

        /// <summary>
        ///     Convert op1 to a floating-point value dst, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_f")]
        private static extern unsafe int get_f(__mpf_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Convert dst to a long double, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld")]
        private static extern unsafe double get_ld(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return a long double d and store in op1 an exponent exp such that d times 2 raised to exp equals op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld_2exp")]
        private static extern unsafe double get_ld_2exp(int* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Return a null-terminated string listing the patches applied to the library.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_patches")]
        private static extern unsafe byte* mpfr_get_patches();

        /// <summary>
        ///     Convert op2 to a string of digits in base op1, with at most len digits, storing the exponent in exp.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_str")]
        private static extern unsafe byte* get_str(byte* cstr, int* exp, int op1, int len, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Convert f to the integer z, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_z")]
        private static extern unsafe void get_z(__mpz_struct* z, __mpfr_struct* f, int rnd);

        /// <summary>
        ///     Store the significand of op1 as an integer in dst and return its exponent.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_z_exp")]
        private static extern unsafe int get_z_exp(__mpz_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Set dst to op1 times op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul")]
        private static extern unsafe int mul(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 times op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int mul(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) { return mul(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 times 2 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2exp")]
        private static extern unsafe int mul_2exp(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to op1 times 2 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2si")]
        private static extern unsafe int mul_2si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        /// <summary>
        ///     Set dst to op1 times 2 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2ui")]
        private static extern unsafe int mul_2ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to op1 times op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_d")]
        private static extern unsafe int mul_d(__mpfr_struct* dst, __mpfr_struct* op1, double op2, int rnd);

        /// <summary>
        ///     Set dst to op1 times op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int mul_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd) { return mul_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 times op2, where op2 is a rational.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_q")]
        private static extern unsafe int mul_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 times op2, where op2 is an integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_z")]
        private static extern unsafe int mul_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to x - d, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_d")]
        private static extern unsafe int sub_d(__mpfr_struct* dst, __mpfr_struct* op1, double op2, int rnd);

        /// <summary>
        ///     Set dst to x - d, rounded in the direction rnd.
        /// </summary>
        public static unsafe int sub_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd) { return sub_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 times op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_si")]
        private static extern unsafe int mul_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        /// <summary>
        ///     Set dst to op1 times op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int mul_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) { return mul_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to x - op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_si")]
        private static extern unsafe int sub_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        /// <summary>
        ///     Set dst to x - op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int sub_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) { return sub_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 / op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_si")]
        private static extern unsafe int div_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        /// <summary>
        ///     Set dst to op1 / op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int div_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) { return div_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }
        
        /// <summary>
        ///     Set dst to op1 / op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_ui")]
        private static extern unsafe int div_ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to op1 / op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int div_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd) { return div_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to -op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_neg")]
        private static extern unsafe int neg(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to -op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int neg(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return neg(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to e0 raised to op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_exp")]
        private static extern unsafe int exp(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to e0 raised to op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int exp(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return exp(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to 10 raised to op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_exp10")]
        private static extern unsafe int exp10(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to 10 raised to op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int exp10(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return exp10(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to 2 raised to op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_exp2")]
        private static extern unsafe int exp2(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to 2 raised to op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int exp2(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return exp2(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to e raised to op1, minus one, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_expm1")]
        private static extern unsafe int expm1(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Put in dst the block of index op2 of the significand of op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_extract")]
        private static extern unsafe void extract(__mpz_struct* dst, __mpfr_struct* op1, uint op2);

        /// <summary>
        ///     Return non-zero if dst, rounded in the direction rnd, fits in an intmax_t.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_intmax_p")]
        private static extern unsafe int fits_intmax_p(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return non-zero if dst, rounded in the direction rnd, fits in a signed int.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sint_p")]
        private static extern unsafe int fits_sint_p(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return non-zero if dst, rounded in the direction rnd, fits in a signed long.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_slong_p")]
        private static extern unsafe int fits_slong_p(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return non-zero if dst, rounded in the direction rnd, fits in a signed short.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sshort_p")]
        private static extern unsafe int fits_sshort_p(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return non-zero if dst, rounded in the direction rnd, fits in an unsigned int.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uint_p")]
        private static extern unsafe int fits_uint_p(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return non-zero if dst, rounded in the direction rnd, fits in an uintmax_t.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uintmax_p")]
        private static extern unsafe int fits_uintmax_p(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return non-zero if dst, rounded in the direction rnd, fits in an unsigned long.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ulong_p")]
        private static extern unsafe int fits_ulong_p(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Return non-zero if dst, rounded in the direction rnd, fits in an unsigned short.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ushort_p")]
        private static extern unsafe int fits_ushort_p(__mpfr_struct* dst, int rnd);

        /// <summary>
        ///     Set dst to op1 rounded to the next lower or equal representable integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_floor")]
        private static extern unsafe int floor(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Set dst to op1 rounded to the nearest representable integer, rounding halfway cases away from zero.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_round")]
        private static extern unsafe int round(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Set dst to the fractional part of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_frac")]
        private static extern unsafe int frac(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the integral part of op2 and op1 to its fractional part, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_modf")]
        private static extern unsafe int modf(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 rounded to an integer in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint")]
        private static extern unsafe int rint(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to op1 rounded up to an integer, then rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_ceil")]
        private static extern unsafe int rint_ceil(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to op1 rounded down to an integer, then rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_floor")]
        private static extern unsafe int rint_floor(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to op1 rounded to the nearest integer, then rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_round")]
        private static extern unsafe int rint_round(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to op1 truncated to an integer, then rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_trunc")]
        private static extern unsafe int rint_trunc(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to (op1 times op2) plus op3, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fma")]
        private static extern unsafe int fma(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, __mpfr_struct* op3, int rnd);

        /// <summary>
        ///     Set dst to (op1 times op2) plus op3, rounded in the direction rnd.
        /// </summary>
        public static unsafe int fma(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_t op3, mpfr_rnd_t rnd) { return fma(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to (op1 times op2) minus op3, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fms")]
        private static extern unsafe int fms(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, __mpfr_struct* op3, int rnd);

        /// <summary>
        ///     Set dst to (op1 times op2) minus op3, rounded in the direction rnd.
        /// </summary>
        public static unsafe int fms(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_t op3, mpfr_rnd_t rnd) { return fms(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Free the cache used by the functions computing constants.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_free_cache")]
        public static extern void free_cache();

        /// <summary>
        ///     Set dst to the value of the Gamma function on op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_gamma")]
        private static extern unsafe int gamma(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the logarithm of the absolute value of the Gamma function on op2, and op1 to the sign of Gamma(op2).
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_lgamma")]
        private static extern unsafe int lgamma(__mpfr_struct* dst, int* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to the real part of the dilogarithm of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_li2")]
        private static extern unsafe int li2(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the logarithm of the Gamma function on op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_lngamma")]
        private static extern unsafe int lngamma(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the Bessel function of the first kind of order 0 on op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_j0")]
        private static extern unsafe int j0(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the Bessel function of the first kind of order 1 on op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_j1")]
        private static extern unsafe int j1(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the Bessel function of the first kind of order op1 on op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_jn")]
        private static extern unsafe int jn(__mpfr_struct* dst, int op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to the Bessel function of the second kind of order 0 on op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_y0")]
        private static extern unsafe int y0(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the Bessel function of the second kind of order 1 on op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_y1")]
        private static extern unsafe int y1(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the Bessel function of the second kind of order op1 on op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_yn")]
        private static extern unsafe int yn(__mpfr_struct* dst, int op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to the value of the Riemann Zeta function on op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_zeta")]
        private static extern unsafe int zeta(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the value of the Riemann Zeta function on op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_zeta_ui")]
        private static extern unsafe int zeta_ui(__mpfr_struct* dst, uint op1, int rnd);

        /// <summary>
        ///     Return the version number of the MPFR library linked with the program, as an null-terminated string.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_version")]
        private static extern unsafe byte* mpfr_get_version();

        /// <summary>
        ///     Return the version number of the MPFR library linked with the program, as an null-terminated string.
        /// </summary>
        public static unsafe string get_version()
        {
            // The version string belongs to the library and stays valid for the life of the
            // process, so it is read here and never freed.
            var x = mpfr_get_version();
            // PtrToStringAnsi copies the bytes into a managed string, so nothing refers to native
            // memory after this returns.
            return Marshal.PtrToStringAnsi(new IntPtr(x));
        }

        /// <summary>
        ///     Set dst to the Euclidean distance of op1 and op2, i.e. the square root of the sum of the squares of op1 and op2,
        ///     rounded in the direction rnd. This function propagates NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_hypot")]
        private static extern unsafe int hypot(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to the Euclidean distance of op1 and op2, i.e. the square root of the sum of the squares of op1 and op2,
        ///     rounded in the direction rnd. This function propagates NaN.
        /// </summary>
        public static unsafe int hypot(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) { return hypot(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Return non-zero iff the inexact flag is set.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_inexflag_p")]
        public static extern int inexflag_p();

        /// <summary>
        ///     Initialize dst, set its precision to be exactly prec bits and its value to NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_init2", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe void init2(__mpfr_struct* dst, uint prec);

        /// <summary>
        ///     Initialize dst, set its precision to be exactly prec bits and its value to NaN.
        /// </summary>
        public static unsafe void init2(mpfr_t dst, uint prec) { init2(dst.mpfr_ptr, prec); }

        /// <summary>
        ///     Initialize dst, set its precision to that needed to represent the value op, with an exact conversion, then rounded
        ///     according to the rounding mode rnd.
        /// </summary>
        public static unsafe int init_set(mpfr_t dst, mpfr_t op, mpfr_rnd_t rnd)
        {
            // Initializes dst at the current global default precision, not at the precision of op.
            // If op has more bits than that default, set below rounds it in the direction rnd.
            init(dst.mpfr_ptr);
            // Must come after init, because mpfr_set writes into dst's significand, which only
            // exists once dst is initialized.
            return set(dst.mpfr_ptr, op.mpfr_ptr, (int) rnd);
        }

        /// <summary>
        ///     Initialize dst, set its precision to the default precision and its value to NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_init")]
        private static extern unsafe void init(__mpfr_struct* dst);

        /// <summary>
        ///     Initialize dst and set its value from the string cstr in base op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_init_set_str")]
        private static extern unsafe int init_set_str(__mpfr_struct* dst, byte* cstr, int op1, int rnd);

        /// <summary>
        ///     Return non-zero iff op is an infinity.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_inf_p")]
        private static extern unsafe int inf_p(__mpfr_struct* dst);

        /// <summary>
        ///     Return non-zero iff op is an infinity.
        /// </summary>
        public static unsafe int inf_p(mpfr_t dst) { return inf_p(dst.mpfr_ptr); }

        /// <summary>
        ///     Return non-zero iff op is an integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_integer_p")]
        private static extern unsafe int integer_p(__mpfr_struct* dst);

        /// <summary>
        ///     Set dst to the natural logarithm of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_log")]
        private static extern unsafe int log(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the natural logarithm of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int log(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return log(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the logarithm of one plus op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_log1p")]
        private static extern unsafe int log1p(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the logarithm of one plus op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int log1p(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return log1p(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the base-10 logarithm of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_log10")]
        private static extern unsafe int log10(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the base-10 logarithm of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int log10(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return log10(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the base-2 logarithm of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_log2")]
        private static extern unsafe int log2(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the base-2 logarithm of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int log2(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return log2(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the maximum of op1 and op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_max")]
        private static extern unsafe int max(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to the minimum of op1 and op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_min")]
        private static extern unsafe int min(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 times op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_ui")]
        private static extern unsafe int mul_ui(__mpfr_struct* dst, __mpfr_struct* src, uint p, int rnd);

        /// <summary>
        ///     Set dst to op1 times op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int mul_ui(mpfr_t dst, mpfr_t src, uint p, mpfr_rnd_t rnd) { return mul_ui(dst.mpfr_ptr, src.mpfr_ptr, p, (int) rnd); }

        /// <summary>
        ///     Return non-zero iff op is a NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nan_p")]
        private static extern unsafe int nan_p(__mpfr_struct* dst);

        /// <summary>
        ///     Return non-zero iff op is a NaN.
        /// </summary>
        public static unsafe int nan_p(mpfr_t op) { return nan_p(op.mpfr_ptr); }

        /// <summary>
        ///     Return non-zero iff the invalid (NaN) flag is set.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nanflag_p")]
        public static extern int nanflag_p();

        /// <summary>
        ///     Replace dst by the next floating-point number above it.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nextabove")]
        private static extern unsafe void nextabove(__mpfr_struct* dst);

        /// <summary>
        ///     Replace dst by the next floating-point number below it.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nextbelow")]
        private static extern unsafe void nextbelow(__mpfr_struct* dst);

        /// <summary>
        ///     Replace dst by the next floating-point number in the direction of op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nexttoward")]
        private static extern unsafe void nexttoward(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Return non-zero iff op is an ordinary number, i.e. op is neither Not-a-Number nor infinite.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_number_p")]
        private static extern unsafe int number_p(__mpfr_struct* dst);

        /// <summary>
        ///     Return non-zero iff op is an ordinary number, i.e. op is neither Not-a-Number nor infinite.
        /// </summary>
        public static unsafe int number_p(mpfr_t op) { return number_p(op.mpfr_ptr); }

        /// <summary>
        ///     Return non-zero iff the overflow flag is set.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_overflow_p")]
        public static extern int overflow_p();

        /// <summary>
        ///     Return non-zero iff the underflow flag is set.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_underflow_p")]
        public static extern int underflow_p();

        /// <summary>
        ///     Set dst to op1 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow")]
        private static extern unsafe int pow(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 raised to op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int pow(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) { return pow(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow_si")]
        private static extern unsafe int pow_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        /// <summary>
        ///     Set dst to op1 raised to op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int pow_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) { return pow_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow_ui")]
        private static extern unsafe int pow_ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to op1 raised to op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int pow_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd) { return pow_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 raised to op2, where op2 is an integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow_z")]
        private static extern unsafe int pow_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        /// <summary>
        ///     Return a null-terminated string naming the rounding mode rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_print_rnd_mode")]
        private static extern unsafe byte* print_rnd_mode(int rnd);

        /// <summary>
        ///     Set dst to a random number uniformly distributed in [0, 1).
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_random")]
        private static extern unsafe void random(__mpfr_struct* dst);

        /// <summary>
        ///     Set dst to a random number with long runs of zeros and ones in its binary representation.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_random2")]
        private static extern unsafe void random2(__mpfr_struct* dst, int size, int exp);

        /// <summary>
        ///     Set dst to a random number uniformly distributed in [0, 1), using the random state op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_urandomb")]
        private static extern unsafe int urandomb(__mpfr_struct* dst, __gmp_randstate_struct* op1);

        /// <summary>
        ///     Set dst to the reciprocal square root of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rec_sqrt")]
        private static extern unsafe int rec_sqrt(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the relative difference between op1 and op2, i.e. |op1 - op2| / op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_reldiff")]
        private static extern unsafe void reldiff(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 - n times op2, where n is op1 / op2 rounded to the nearest integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_remainder")]
        private static extern unsafe int remainder(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op2 - n times op3, where n is op2 / op3 rounded to the nearest integer, and store the low bits of n in op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_remquo")]
        private static extern unsafe int remquo(__mpfr_struct* dst, int* op1, __mpfr_struct* op2, __mpfr_struct* op3, int rnd);

        /// <summary>
        ///     Set dst to the op2-th root of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_root")]
        private static extern unsafe int root(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to the secant of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sec")]
        private static extern unsafe int sec(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the secant of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int sec(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return sec(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the hyperbolic secant of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sech")]
        private static extern unsafe int sech(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the hyperbolic secant of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int sech(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return sech(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to remainder of op1 divided by op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fmod")]
        private static extern unsafe int fmod(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to remainder of op1 divided by op2.
        /// </summary>
        public static unsafe int fmod(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) { return fmod(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the factorial of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fac_ui")]
        private static extern unsafe int fac_ui(__mpfr_struct* dst, uint op1, int rnd);

        /// <summary>
        ///     Set dst to the factorial of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int fac_ui(mpfr_t dst, uint op1, mpfr_rnd_t rnd) { return fac_ui(dst.mpfr_ptr, op1, (int) rnd); }

        /// <summary>
        ///     Set the value of dst from op, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set")]
        private static extern unsafe int set(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set the value of dst from op, rounded toward the given direction rnd.
        /// </summary>
        public static unsafe int set(mpfr_t dst, mpfr_t op, mpfr_rnd_t rnd) { return set(dst.mpfr_ptr, op.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set the value of dst from op1 with the sign op2, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set4")]
        private static extern unsafe int set4(__mpfr_struct* dst, __mpfr_struct* op1, int rnd, int op2);

        /// <summary>
        ///     Set the value of dst from op, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_d")]
        private static extern unsafe int set_d(__mpfr_struct* dst, double op1, int rnd);

        /// <summary>
        ///     Set the value of dst from op, rounded toward the given direction rnd.
        /// </summary>
        public static unsafe int set_d(mpfr_t dst, double op, mpfr_rnd_t rnd) { return set_d(dst.mpfr_ptr, op, (int) rnd); }

        /// <summary>
        ///     Set the default precision to be exactly prec bits.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_prec")]
        public static extern void set_default_prec(uint prec);

        /// <summary>
        ///     Set the default rounding mode to rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_rounding_mode")]
        public static extern void set_default_rounding_mode(int rnd);

        /// <summary>
        ///     Set the largest exponent allowed for a floating-point variable.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_emax")]
        public static extern int set_emax(int exp);

        /// <summary>
        ///     Set the smallest exponent allowed for a floating-point variable.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_emin")]
        public static extern int set_emin(int exp);

        /// <summary>
        ///     Set the erange flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_erangeflag")]
        public static extern void set_erangeflag();

        /// <summary>
        ///     Set the exponent of dst to exp.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_exp")]
        private static extern unsafe int set_exp(__mpfr_struct* dst, int exp);

        /// <summary>
        ///     Set the value of dst from the floating-point value op1, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_f")]
        private static extern unsafe int set_f(__mpfr_struct* dst, __mpf_struct* op1, int rnd);

        /// <summary>
        ///     Set the inexact flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_inexflag")]
        public static extern void set_inexflag();

        /// <summary>
        ///     Set the value of dst from the long double op1, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_ld")]
        private static extern unsafe int set_ld(__mpfr_struct* dst, double op1, int rnd);

        /// <summary>
        ///     Set the invalid (NaN) flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_nanflag")]
        public static extern void set_nanflag();

        /// <summary>
        ///     Set the overflow flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_overflow")]
        public static extern void set_overflow();

        /// <summary>
        ///     Set the underflow flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_underflow")]
        public static extern void set_underflow();

        /// <summary>
        ///     Reset the precision of dst to prec without changing its significand.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec_raw")]
        private static extern unsafe void set_prec_raw(__mpfr_struct* dst, uint prec);

        /// <summary>
        ///     Set the value of dst from the rational op1, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_q")]
        private static extern unsafe int set_q(__mpfr_struct* dst, __mpq_struct* op1, int rnd);

        /// <summary>
        ///     Set the value of dst from the integer op1, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_z")]
        private static extern unsafe int set_z(__mpfr_struct* dst, __mpz_struct* op1, int rnd);

        /// <summary>
        ///     Set the value of dst from op, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_si")]
        private static extern unsafe int set_si(__mpfr_struct* dst, int op1, int rnd);

        /// <summary>
        ///     Set the value of dst from op, rounded toward the given direction rnd.
        /// </summary>
        public static unsafe int set_si(mpfr_t dst, int op, mpfr_rnd_t rnd) { return set_si(dst.mpfr_ptr, op, (int) rnd); }

        /// <summary>
        ///     Set the value of dst to op1 times 2 raised to exp, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_si_2exp")]
        private static extern unsafe int set_si_2exp(__mpfr_struct* dst, int op1, int exp, int rnd);

        /// <summary>
        ///     Set the value of dst to op1 times 2 raised to exp, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui_2exp")]
        private static extern unsafe int set_ui_2exp(__mpfr_struct* dst, uint op1, int exp, int rnd);

        /// <summary>
        ///     Read a floating-point number of the requested base (within 2 to 62, but try to keep it within 2 to 36; otherwise digits from the 36-first letters of the alphabet are used) from a string str in the given base, rounded in the direction
        ///     rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_str")]
        private static extern unsafe int set_str(__mpfr_struct* dst, byte* cstr, int op1, int rnd);

        /// <summary>
        ///     Read a floating-point number of the requested base (within 2 to 62, but try to keep it within 2 to 36; otherwise digits from the 36-first letters of the alphabet are used) from a string str in the given base, rounded in the direction
        ///     rnd.
        /// </summary>
        public static unsafe int set_str(mpfr_t dst, string op, mpfr_rnd_t rnd)
        {
            // MPFR reads a C byte string, so the managed string is copied into unmanaged ANSI
            // memory. Characters outside the ANSI code page do not survive this conversion.
            var str = (byte*) Marshal.StringToHGlobalAnsi(op);
            // This overload always parses in base 10; use the overload taking nbase for other
            // bases. A non-zero result means the string was not fully parsed as a number.
            var res = set_str(dst.mpfr_ptr, str, 10, (int) rnd);
            // Freed only after the native call returns. The library reads the string during the
            // call and keeps no pointer to it.
            Marshal.FreeHGlobal((IntPtr) str);
            return res;
        }

        /// <summary>
        ///     Read a floating-point number in base op1 from the string cstr1, rounded in the direction rnd, and store in pcstr2
        ///     a pointer to the character just after the number.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_strtofr")]
        private static extern unsafe int strtofr(__mpfr_struct* dst, byte* cstr1, byte** pcstr2, int op1, int rnd);

        /// <summary>
        ///     Set dst to op1 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow")]
        private static extern unsafe int ui_pow(__mpfr_struct* dst, uint op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to op1 raised to op2, rounded in the direction rnd.
        /// </summary>
        public static unsafe int ui_pow(mpfr_t dst, uint op1, mpfr_t op2, mpfr_rnd_t rnd) { return ui_pow(dst.mpfr_ptr, op1, op2.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to op1 raised to op2, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow_ui")]
        private static extern unsafe int ui_pow_ui(__mpfr_struct* dst, uint op1, uint op2, int rnd);

        /// <summary>
        ///     Set dst to an infinity, positive if sign is non-negative and negative otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_inf")]
        private static extern unsafe void set_inf(__mpfr_struct* dst, int op1);

        /// <summary>
        ///     Set dst to an infinity, positive if sign is non-negative and negative otherwise.
        /// </summary>
        public static unsafe void set_inf(mpfr_t dst, int sign) { set_inf(dst.mpfr_ptr, sign); }

        /// <summary>
        ///     Set the value of dst to NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_nan")]
        private static extern unsafe void set_nan(__mpfr_struct* dst);

        /// <summary>
        ///     Set the value of dst to NaN.
        /// </summary>
        public static unsafe void set_nan(mpfr_t dst) { set_nan(dst.mpfr_ptr); }

        /// <summary>
        ///     Read a floating-point number of the requested base (within 2 to 62, but try to keep it within 2 to 36; otherwise digits from the 36-first letters of the alphabet are used) from a string str in the given base, rounded in the direction
        ///     rnd.
        /// </summary>
        public static unsafe int set_str(mpfr_t dst, string value, int nbase, mpfr_rnd_t rnd)
        {
            // Same conversion as the base-10 overload. nbase is passed through unchanged, so the
            // base range MPFR accepts applies to it.
            var str = (byte*) Marshal.StringToHGlobalAnsi(value);
            // As in the base-10 overload, a non-zero result means the string was not fully parsed
            // as a number.
            var res = set_str(dst.mpfr_ptr, str, nbase, (int) rnd);
            // Released after parsing, for the same reason as in the base-10 overload.
            Marshal.FreeHGlobal((IntPtr) str);
            return res;
        }

        /// <summary>
        ///     Set the value of dst from op, rounded toward the given direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui")]
        private static extern unsafe int set_ui(__mpfr_struct* dst, uint op1, int rnd);

        /// <summary>
        ///     Set the value of dst from op, rounded toward the given direction rnd.
        /// </summary>
        public static unsafe int set_ui(mpfr_t dst, uint op, mpfr_rnd_t rnd) { return set_ui(dst.mpfr_ptr, op, (int) rnd); }

        /// <summary>
        ///     Write the number t into a buffer with printf in the format specified by the string format, and return the
        ///     number of characters that would have been written. The format string follows the same rules as for printf,
        ///     except that the conversion specifier can be Ra or Rb .
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_snprintf", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe int snprintf(byte* ptr1, int n, byte* format, __mpfr_struct* t);

        /// <summary>
        ///     Format the number t with printf in the format specified by the string format, and return the resulting string.
        ///     The format string follows the same rules as for printf, except that the conversion specifier can be Ra or Rb .
        /// </summary>
        public static unsafe string snprintf(string format, mpfr_t t)
        {
            // A fixed output size. snprintf writes at most SIZE bytes including the terminating
            // null, so any longer formatted text is cut off at 65535 characters.
            const int SIZE = 65536;
            // The buffer is unmanaged so the native code can write into it directly. It must be
            // released with FreeHGlobal, not by the library.
            var buffer = (byte*) Marshal.AllocHGlobal(SIZE);
            // The format string is converted the same way as in set_str. It must hold exactly one
            // conversion for the single mpfr_t argument that is passed.
            var strInner = (byte*) Marshal.StringToHGlobalAnsi(format);
            // The returned count, the length the full text would have had, is ignored, so
            // truncation is not reported.
            snprintf(buffer, SIZE, strInner, t.mpfr_ptr);
            // The text is copied into a managed string before the buffer is freed. Reversing these
            // two steps would read freed memory.
            var msg = Marshal.PtrToStringAnsi(new IntPtr(buffer));
            Marshal.FreeHGlobal((IntPtr) buffer);
            // Both unmanaged blocks were allocated with AllocHGlobal or StringToHGlobalAnsi, so
            // both go back through FreeHGlobal.
            Marshal.FreeHGlobal((IntPtr) strInner);
            return msg;
        }

        /// <summary>
        ///     Write the number t into a newly allocated string with printf in the format specified by the string format, and
        ///     return the number of characters written, or a negative value if an error occurs. The format string follows the
        ///     same rules as for printf, except that the conversion specifier can be Ra or Rb .
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_asprintf", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe int asprintf(byte** ptr1, byte* cstr, __mpfr_struct* t);

        /// <summary>
        ///     Free a string allocated by the library.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_free_str")]
        private static extern unsafe void free_str(byte* cstr);

        /// <summary>
        ///     Format the number t with printf in the format specified by the string format, and return the resulting string.
        ///     The format string follows the same rules as for printf, except that the conversion specifier can be Ra or Rb .
        /// </summary>
        public static unsafe string asprintf(string format, mpfr_t t)
        {
            // Starts as null. The library allocates the buffer itself, sized to fit the output, so
            // there is no length limit as there is in snprintf.
            byte* buffer = null;
            var strInner = (byte*) Marshal.StringToHGlobalAnsi(format);
            // The library writes the new buffer's address through &buffer. On error it returns a
            // negative count, and that return value is not checked here.
            asprintf(&buffer, strInner, t.mpfr_ptr);
            // The text is copied into a managed string before the native buffer is released.
            var msg = Marshal.PtrToStringAnsi(new IntPtr(buffer));
            // The buffer came from the library's own allocator, so it must be released with
            // free_str. FreeHGlobal would hand it to a different allocator.
            free_str(buffer);
            // The format copy was made with StringToHGlobalAnsi, so it goes back through
            // FreeHGlobal, unlike the output buffer.
            Marshal.FreeHGlobal((IntPtr) strInner);
            return msg;
        }

        /// <summary>
        ///     Set dst to the sine of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sin")]
        private static extern unsafe int sin(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the sine of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int sin(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return sin(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the hyperbolic sine of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sinh")]
        private static extern unsafe int sinh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the hyperbolic sine of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int sinh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return sinh(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set simultaneously dst to the hyperbolic sine of op2 and op1 to its hyperbolic cosine, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sinh_cosh")]
        private static extern unsafe int sinh_cosh(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        ///     Set dst to the square of op, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sqr")]
        private static extern unsafe int sqr(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the square of op, rounded in the direction rnd.
        /// </summary>
        public static unsafe int sqr(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return sqr(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the square root of op, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt")]
        private static extern unsafe int sqrt(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the square root of op, rounded in the direction rnd.
        /// </summary>
        public static unsafe int sqrt(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return sqrt(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the square root of op, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt_ui")]
        private static extern unsafe int sqrt_ui(__mpfr_struct* dst, uint op1, int rnd);

        /// <summary>
        ///     Round dst to its subnormal value, given the ternary value op1 of a previous operation.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_subnormalize")]
        private static extern unsafe int subnormalize(__mpfr_struct* dst, int op1, int rnd);

        /// <summary>
        ///     Set dst to the sum of the op2 numbers pointed to by op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sum")]
        private static extern unsafe int sum(__mpfr_struct* dst, __mpfr_struct** op1, uint op2, int rnd);
        
        /// <summary>
        ///     Swap the values of dst and op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_swap")]
        private static extern unsafe void swap(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        ///     Swap the values of dst and op1.
        /// </summary>
        public static unsafe void swap(mpfr_t dst, mpfr_t op1) { swap(dst.mpfr_ptr, op1.mpfr_ptr); }

        /// <summary>
        ///     Set dst to the tangent of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_tan")]
        private static extern unsafe int tan(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the tangent of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int tan(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return tan(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Set dst to the hyperbolic tangent of op1, rounded in the direction rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_tanh")]
        private static extern unsafe int tanh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        ///     Set dst to the hyperbolic tangent of op1, rounded in the direction rnd.
        /// </summary>
        public static unsafe int tanh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) { return tanh(dst.mpfr_ptr, op1.mpfr_ptr, (int) rnd); }

        /// <summary>
        ///     Return non-zero iff op is zero.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_zero_p")]
        private static extern unsafe int zero_p(__mpfr_struct* dst);

        /// <summary>
        ///     Return non-zero iff op is zero.
        /// </summary>
        public static unsafe int zero_p(mpfr_t dst) { return zero_p(dst.mpfr_ptr); }

        /// <summary>
        ///     Reset the precision of an already initialized variable.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec")]
        private static extern unsafe void set_prec(__mpfr_struct* dst, uint prec);

        /// <summary>
        ///     Reset the precision of an already initialized variable.
        /// </summary>
        public static unsafe void set_prec(mpfr_t dst, uint prec) { set_prec(dst.mpfr_ptr, prec); }

        /// <summary>
        ///     Return the corresponding precision.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_prec")]
        private static extern unsafe uint get_prec(__mpfr_struct* dst);

        /// <summary>
        ///     Return the corresponding precision.
        /// </summary>
        public static unsafe uint get_prec(mpfr_t dst) { return get_prec(dst.mpfr_ptr); }

        /// <summary>
        ///     Round dst according to rnd with precision prec, which must be an integer between MPFR_PREC_MIN and MPFR_PREC_MAX
        ///     (otherwise the behavior is undefined). If prec is greater or equal to the precision of dst, then new space is
        ///     allocated for the significand, and it is filled with zeros. Otherwise, the significand is rounded to precision prec
        ///     with the given direction. In both cases, the precision of dst is changed to prec and the size of its significand is
        ///     changed accordingly (unless an underflow or an overflow occurs).
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_prec_round")]
        private static extern unsafe int prec_round(__mpfr_struct* dst, uint prec, int rnd);

        /// <summary>
        ///     Round dst according to rnd with precision prec, which must be an integer between MPFR_PREC_MIN and MPFR_PREC_MAX
        ///     (otherwise the behavior is undefined). If prec is greater or equal to the precision of dst, then new space is
        ///     allocated for the significand, and it is filled with zeros. Otherwise, the significand is rounded to precision prec
        ///     with the given direction. In both cases, the precision of dst is changed to prec and the size of its significand is
        ///     changed accordingly (unless an underflow or an overflow occurs).
        /// </summary>
        public static unsafe int prec_round(mpfr_t dst, uint prec, mpfr_rnd_t rnd) { return prec_round(dst.mpfr_ptr, prec, (int) rnd); }


        /// <summary>
        ///     Set simultaneously sop to the sine of op, and cop to the cosine of op, with the same rounding mode rnd. The values of
        ///     sop and cop are guaranteed to be correctly rounded. This is faster than calling separately mpfr_sin and mpfr_cos
        ///     since the computation of both functions share common parts.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sin_cos")]
        private static extern unsafe int sin_cos(__mpfr_struct* sop, __mpfr_struct* cop, __mpfr_struct* op, int rnd);

        /// <summary>
        ///     Set simultaneously sop to the sine of op, and cop to the cosine of op, with the same rounding mode rnd. The values of
        ///     sop and cop are guaranteed to be correctly rounded. This is faster than calling separately mpfr_sin and mpfr_cos
        ///     since the computation of both functions share common parts.
        /// </summary>
        public static unsafe int sin_cos(mpfr_t sop, mpfr_t cop, mpfr_t op, mpfr_rnd_t rnd) { return sin_cos(sop.mpfr_ptr, cop.mpfr_ptr, op.mpfr_ptr, (int) rnd); }
    }
}
