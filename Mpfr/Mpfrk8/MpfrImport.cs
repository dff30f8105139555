/*
 * Binds the native MPFR multiple-precision floating-point library into C#. Private extern
 * declarations map each mpfr_* entry point, and public static wrappers below them turn mpfr_t
 * arguments into the struct pointers the library expects through mpfr_ptr, casting mpfr_rnd_t to
 * the native int. Process-wide library state is reached directly through public externs that take
 * no struct pointer: exponent range, default precision and rounding mode, sticky exception flags,
 * and the constant cache. A number must be initialized with init2 or init_set before any other
 * call on it, and released with clear afterward. Results land in the first mpfr_t argument, and
 * most calls return MPFR's ternary inexactness value.
 */
using System;
using System.Runtime.InteropServices;

using MpfrStructs;

namespace Mpfr
{
    /// <summary>
    /// Holds no managed state of its own: every value lives in native structs reached through
    /// mpfr_t, and every setting lives inside the library. No call here takes a lock, so callers
    /// that share numbers or global settings across threads must order the calls themselves.
    /// </summary>
    public static class MpfrImport
    {
        /// <summary>
        /// Native library loaded for every import below; all entry points use the stdcall
        /// convention, which must match how that library was built, or the stack is unbalanced on
        /// return. Only the variadic asprintf and snprintf are cdecl, as C variadic functions are.
        /// </summary>
        const string DLL_PATH = "libmpfrk8.dll";

        /// <summary>
        /// Native signatures follow one MPFR pattern: destination struct first, then operands, then
        /// the rounding mode as int. The int result is the ternary value: 0 when the stored result
        /// is exact, positive when it lies above the true result, negative when it lies below.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_abs", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int abs(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Arguments outside [-1, 1] give NaN, which also raises the library's NaN flag; the
        /// wrapper passes this through unchanged.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_acos", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int acos(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_acosh", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int acosh(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// MPFR lets the destination be the same struct as either operand, so x = x + y can pass
        /// one pointer twice. The result is rounded once, to the destination's own precision rather
        /// than to the operands' precision.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int add(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// The _d, _si, _ui, _z and _q variants take the second operand as another type. Here int
        /// and uint stand for C long and unsigned long, which are 32 bits wide on Windows, so
        /// integer operands are limited to that range.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_d", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int add_d(__mpfr_struct *dst, __mpfr_struct *op1, double op2, int rnd);
        /// <summary>
        /// __mpq_struct and __mpz_struct are GMP rational and integer structs from MpfrStructs;
        /// they must already be initialized by GMP before being passed.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_q", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int add_q(__mpfr_struct *dst, __mpfr_struct *op1, __mpq_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int add_si(__mpfr_struct *dst, __mpfr_struct *op1, int op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int add_ui(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_z", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int add_z(__mpfr_struct *dst, __mpfr_struct *op1, __mpz_struct *op2, int rnd);
        /// <summary>
        /// Arithmetic-geometric mean of op1 and op2; a negative operand gives NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_agm", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int agm(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_asin", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int asin(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_asinh", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int asinh(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Declared with exactly one mpfr argument after the format, so any format used with it
        /// must consume exactly one mpfr pointer conversion such as %Rf. The library allocates the
        /// output and writes its address through pcstr1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_asprintf", CallingConvention = CallingConvention.Cdecl)]
        static unsafe extern int asprintf(sbyte **pcstr1, sbyte *cstr2, __mpfr_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_atan", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int atan(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Takes y as op1 and x as op2, so the quadrant is chosen from both signs: y = 1, x = -1
        /// gives 3π/4 rounded.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_atan2", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int atan2(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_atanh", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int atanh(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Returns nonzero when an approximation dst, whose error is at most 2 to the power
        /// (exponent of dst minus exp), made in direction rnd1, can be rounded correctly to prec
        /// bits in direction rnd2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_can_round", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int can_round(__mpfr_struct *dst, int exp, int rnd1, int rnd2, uint prec);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cbrt", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cbrt(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// ceil, floor and round take no rnd. They round to an integer in a fixed direction, then
        /// round that integer to dst's precision, and return 0 only when the stored value equals
        /// the input.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ceil", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int ceil(__mpfr_struct *dst, __mpfr_struct *op1);
        /// <summary>
        /// op1 is the ternary value from the operation that produced dst. If dst's exponent lies
        /// outside the current emin..emax range, for example after set_emin was narrowed, the value
        /// is rounded again into range.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_check_range", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int check_range(__mpfr_struct *dst, int op1, int rnd);
        /// <summary>
        /// Frees the significand storage of an initialized struct. Any later use of that struct
        /// needs a new init or init2 first.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void clear(__mpfr_struct *dst);
        /// <summary>
        /// Exception flags are sticky: operations set them and they stay set until cleared here or
        /// by clear_flags.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_erangeflag", CallingConvention = CallingConvention.StdCall)]
        public static extern void clear_erangeflag();
        /// <summary>
        /// Resets every exception flag at once. Call it before a computation whose overflow_p,
        /// underflow_p, nanflag_p, inexflag_p or erangeflag_p results are read afterward, so older
        /// events do not show up.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_flags", CallingConvention = CallingConvention.StdCall)]
        public static extern void clear_flags();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_inexflag", CallingConvention = CallingConvention.StdCall)]
        public static extern void clear_inexflag();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_nanflag", CallingConvention = CallingConvention.StdCall)]
        public static extern void clear_nanflag();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_overflow", CallingConvention = CallingConvention.StdCall)]
        public static extern void clear_overflow();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_underflow", CallingConvention = CallingConvention.StdCall)]
        public static extern void clear_underflow();
        /// <summary>
        /// Returns positive when dst &gt; op1, 0 when equal and negative when less. If either side
        /// is NaN it returns 0 and sets the erange flag, so a 0 alone does not prove equality.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp(__mpfr_struct *dst, __mpfr_struct *op1);
        /// <summary>
        /// Compares dst with op1 multiplied by the sign op2, so op2 = -1 compares against -op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp3", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp3(__mpfr_struct *dst, __mpfr_struct *op1, int op2);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_d", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp_d(__mpfr_struct *dst, double op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_f", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp_f(__mpfr_struct *dst, __mpf_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ld", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp_ld(__mpfr_struct *dst, double op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_q", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp_q(__mpfr_struct *dst, __mpq_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp_si(__mpfr_struct *dst, int op1);
        /// <summary>
        /// Compares dst with op1 × 2^exp: with dst = 12, op1 = 3 and exp = 2 the right side is 12,
        /// so the result is 0.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si_2exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp_si_2exp(__mpfr_struct *dst, int op1, int exp);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp_ui(__mpfr_struct *dst, uint op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui_2exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp_ui_2exp(__mpfr_struct *dst, uint op1, int exp);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_z", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmp_z(__mpfr_struct *dst, __mpz_struct *op1);
        /// <summary>
        /// Compares absolute values: dst = -3 against op1 = 2 gives a positive result, even though
        /// -3 &lt; 2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmpabs", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cmpabs(__mpfr_struct *dst, __mpfr_struct *op1);
        /// <summary>
        /// Constants are computed to dst's precision; the library caches them between calls, and
        /// free_cache releases those caches.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_catalan", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int const_catalan(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_euler", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int const_euler(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_log2", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int const_log2(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_pi", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int const_pi(__mpfr_struct *dst, int rnd);
        /// <summary>
        /// Stores op1's magnitude with op2's sign, rounded to dst's precision.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_copysign", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int copysign(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cos", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cos(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cosh", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cosh(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cot", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int cot(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_coth", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int coth(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_csc", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int csc(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_csch", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int csch(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// The custom_* group works on structs whose significand storage the caller supplies.
        /// custom_get_size gives the byte count for a precision, custom_init prepares that storage,
        /// custom_init_set attaches it to a struct with a kind, exponent and precision, and
        /// custom_move points a struct at relocated storage.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int custom_get_exp(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_kind", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int custom_get_kind(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_mantissa", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void *custom_get_mantissa(__mpfr_struct *dst);
        /// <summary>
        /// Public because it takes only a precision and touches no struct; it returns the bytes a
        /// significand of that many bits needs.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_size", CallingConvention = CallingConvention.StdCall)]
        public static extern int custom_get_size(uint prec);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void custom_init(void *op1, uint prec);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init_set", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void custom_init_set(__mpfr_struct *dst, int op1, int exp, uint prec, void *op2);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_move", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void custom_move(__mpfr_struct *dst, void *op1);
        /// <summary>
        /// Operand order is reversed compared with div_d: the double is the numerator, so op1 = 1.0
        /// and op2 = 4 give 0.25.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_d_div", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int d_div(__mpfr_struct *dst, double op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_d_sub", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int d_sub(__mpfr_struct *dst, double op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// Positive difference, max(op1 - op2, +0): 5 and 3 give 2, while 3 and 5 give +0.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_dim", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int dim(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int div(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// Divides by 2^op2 by changing only the exponent, so 40 divided by 2^3 gives 5 with
        /// ternary 0, unless the new exponent leaves the allowed range.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_2exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int div_2exp(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_2si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int div_2si(__mpfr_struct *dst, __mpfr_struct *op1, int op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_2ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int div_2ui(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_d", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int div_d(__mpfr_struct *dst, __mpfr_struct *op1, double op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_q", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int div_q(__mpfr_struct *dst, __mpfr_struct *op1, __mpq_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int div_si(__mpfr_struct *dst, __mpfr_struct *op1, int op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int div_ui(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_z", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int div_z(__mpfr_struct *dst, __mpfr_struct *op1, __mpz_struct *op2, int rnd);
        /// <summary>
        /// Prints the number's raw binary form to the native standard output.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_dump", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void dump(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_eint", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int eint(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Returns nonzero when dst and op1 have equal signs and exponents and agree in their first
        /// op2 significand bits.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_eq", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int eq(__mpfr_struct *dst, __mpfr_struct *op1, uint op2);
        /// <summary>
        /// The _p predicates return nonzero for true and 0 for false; every ordering predicate
        /// returns 0 when either operand is NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_equal_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int equal_p(__mpfr_struct *dst, __mpfr_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_erangeflag_p", CallingConvention = CallingConvention.StdCall)]
        public static extern int erangeflag_p();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_erf", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int erf(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_erfc", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int erfc(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// exp10 and exp2 below use the same pattern with base 10 and base 2; a large argument
        /// overflows to +infinity and raises the overflow flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int exp(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_exp10", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int exp10(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_exp2", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int exp2(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_expm1", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int expm1(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_extract", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void extract(__mpz_struct *dst, __mpfr_struct *op1, uint op2);
        /// <summary>
        /// Factorial of op1 rounded to dst: op1 = 5 gives 120 exactly with ternary 0.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fac_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fac_ui(__mpfr_struct *dst, uint op1, int rnd);
        /// <summary>
        /// The fits_* predicates tell whether dst, rounded to an integer in direction rnd, lies
        /// within the named C type. slong and ulong are 32-bit on Windows, like sint and uint.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_intmax_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fits_intmax_p(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sint_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fits_sint_p(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_slong_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fits_slong_p(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sshort_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fits_sshort_p(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uint_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fits_uint_p(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uintmax_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fits_uintmax_p(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ulong_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fits_ulong_p(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ushort_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fits_ushort_p(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_floor", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int floor(__mpfr_struct *dst, __mpfr_struct *op1);
        /// <summary>
        /// Computes op1 × op2 + op3 with a single rounding at the end; fms computes op1 × op2 - op3
        /// the same way.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fma", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fma(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, __mpfr_struct *op3, int rnd);
        /// <summary>
        /// Remainder with the quotient truncated toward zero: 7 mod 3 gives 1 and 8 mod 3 gives 2;
        /// the result keeps op1's sign.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fmod", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fmod(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fms", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int fms(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, __mpfr_struct *op3, int rnd);
        /// <summary>
        /// Fractional part with the input's sign: -2.75 gives -0.75.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_frac", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int frac(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Releases the cached constants the const_* functions keep between calls; later constant
        /// calls recompute them.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_free_cache", CallingConvention = CallingConvention.StdCall)]
        public static extern void free_cache();
        /// <summary>
        /// Releases strings allocated by the library, such as asprintf output or get_str results
        /// made with a null buffer. Memory obtained from Marshal.AllocHGlobal must not be passed
        /// here.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_free_str", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void free_str(sbyte* cstr);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_gamma", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int gamma(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Rounds to a double in direction rnd. A value beyond double range becomes an infinity or
        /// the largest finite double, depending on rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_d", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern double get_d(__mpfr_struct *dst, int rnd);
        /// <summary>
        /// Returns a double d with 0.5 &lt;= |d| &lt; 1 and writes the power of two to *op1: for 12
        /// it returns 0.75 and stores 4, since 0.75 × 2^4 = 12.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_d_2exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern double get_d_2exp(int *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_d1", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern double get_d1(__mpfr_struct *dst);
        /// <summary>
        /// The precision in bits that init gives new numbers; it is changed with set_default_prec.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_prec", CallingConvention = CallingConvention.StdCall)]
        public static extern uint get_default_prec();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_rounding_mode", CallingConvention = CallingConvention.StdCall)]
        public static extern int get_default_rounding_mode();
        /// <summary>
        /// emax and emin bound the exponents of all results; values beyond them overflow or
        /// underflow. The _max and _min getters give the limits that set_emax and set_emin will
        /// accept.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax", CallingConvention = CallingConvention.StdCall)]
        public static extern int get_emax();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax_max", CallingConvention = CallingConvention.StdCall)]
        public static extern int get_emax_max();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax_min", CallingConvention = CallingConvention.StdCall)]
        public static extern int get_emax_min();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin", CallingConvention = CallingConvention.StdCall)]
        public static extern int get_emin();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin_max", CallingConvention = CallingConvention.StdCall)]
        public static extern int get_emin_max();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin_min", CallingConvention = CallingConvention.StdCall)]
        public static extern int get_emin_min();
        /// <summary>
        /// Exponent e with value = m × 2^e and 0.5 &lt;= |m| &lt; 1, so 12 gives 4. It is
        /// meaningful only for regular nonzero numbers, not for zero, NaN or infinity.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int get_exp(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_f", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int get_f(__mpf_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern double get_ld(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld_2exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern double get_ld_2exp(int *op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// Like mpfr_get_version, returns a static string owned by the library, which must not be
        /// freed.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_patches", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern sbyte *mpfr_get_patches();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_prec", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern uint get_prec(__mpfr_struct *dst);
        /// <summary>
        /// Rounds to an integer in direction rnd. Values beyond the C long range are clamped and
        /// set the erange flag; NaN gives 0 and also sets the flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int get_si(__mpfr_struct *dst, int rnd);
        /// <summary>
        /// With cstr null, the library allocates the digit string, which must be freed with
        /// free_str. For π with base op1 = 10 and len = 5 it returns "31416" and writes exponent 1,
        /// meaning 0.31416 × 10^1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_str", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern sbyte *get_str(sbyte *cstr, int *exp, int op1, int len, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern uint get_ui(__mpfr_struct *dst, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_version", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern sbyte *mpfr_get_version();
        /// <summary>
        /// Rounds f to an integer in direction rnd and stores it in the GMP integer z.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_z", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void get_z(__mpz_struct *z, __mpfr_struct *f, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_z_exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int get_z_exp(__mpz_struct *dst, __mpfr_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_greater_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int greater_p(__mpfr_struct *dst, __mpfr_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_greaterequal_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int greaterequal_p(__mpfr_struct *dst, __mpfr_struct *op1);
        /// <summary>
        /// sqrt(op1² + op2²) with one rounding and no intermediate overflow: 3 and 4 give 5
        /// exactly.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_hypot", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int hypot(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_inexflag_p", CallingConvention = CallingConvention.StdCall)]
        public static extern int inexflag_p();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_inf_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int inf_p(__mpfr_struct *dst);
        /// <summary>
        /// Gives dst the current default precision and the value NaN. dst must not already be
        /// initialized, because its storage is overwritten without being freed.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_init", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void init(__mpfr_struct *dst);
        /// <summary>
        /// Like init but with an explicit precision in bits; the value starts as NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_init2", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void init2(__mpfr_struct *dst, uint prec);
        /// <summary>
        /// Initializes dst at the default precision and parses cstr in base op1 in one call; it
        /// returns 0 only if the whole string was a valid number.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_init_set_str", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int init_set_str(__mpfr_struct *dst, sbyte *cstr, int op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_integer_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int integer_p(__mpfr_struct *dst);
        /// <summary>
        /// Bessel functions of the first kind; jn takes the order as op1 and the argument as op2.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_j0", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int j0(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_j1", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int j1(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_jn", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int jn(__mpfr_struct *dst, int op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_less_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int less_p(__mpfr_struct *dst, __mpfr_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_lessequal_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int lessequal_p(__mpfr_struct *dst, __mpfr_struct *op1);
        /// <summary>
        /// True when op1 is strictly above or below dst, and false when they are equal or either is
        /// NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_lessgreater_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int lessgreater_p(__mpfr_struct *dst, __mpfr_struct *op1);
        /// <summary>
        /// Stores log|Γ(op2)| in dst and the sign of Γ(op2) in *op1, so negative gamma values keep
        /// their sign information.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_lgamma", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int lgamma(__mpfr_struct *dst, int *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_li2", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int li2(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_lngamma", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int lngamma(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_log", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int log(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_log10", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int log10(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_log1p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int log1p(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_log2", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int log2(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// max and min return the other operand when exactly one operand is NaN; only two NaNs give
        /// NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_max", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int max(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_min", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int min(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// Splits op2 into integer part (dst) and fractional part (op1): -2.75 gives -2 and -0.75,
        /// each rounded to its own precision.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_modf", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int modf(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int mul(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// mul_2exp, mul_2si and mul_2ui scale by a power of two through the exponent alone: 5
        /// times 2^3 gives 40 exactly.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int mul_2exp(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int mul_2si(__mpfr_struct *dst, __mpfr_struct *op1, int op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int mul_2ui(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_d", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int mul_d(__mpfr_struct *dst, __mpfr_struct *op1, double op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_q", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int mul_q(__mpfr_struct *dst, __mpfr_struct *op1, __mpq_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int mul_si(__mpfr_struct *dst, __mpfr_struct *op1, int op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int mul_ui(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_z", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int mul_z(__mpfr_struct *dst, __mpfr_struct *op1, __mpz_struct *op2, int rnd);
        /// <summary>
        /// Nonzero only for NaN; infinities and zeros give 0.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nan_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int nan_p(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nanflag_p", CallingConvention = CallingConvention.StdCall)]
        public static extern int nanflag_p();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_neg", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int neg(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Replaces dst in place by the next representable number at its own precision: with 2-bit
        /// precision, 1 becomes 1.5.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nextabove", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void nextabove(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nextbelow", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void nextbelow(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nexttoward", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void nexttoward(__mpfr_struct *dst, __mpfr_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_number_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int number_p(__mpfr_struct *dst);
        /// <summary>
        /// Reads the sticky overflow flag, which is set by any earlier overflow until it is
        /// cleared.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_overflow_p", CallingConvention = CallingConvention.StdCall)]
        public static extern int overflow_p();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int pow(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// A negative integer exponent gives the reciprocal power: 2 to the -3 gives 0.125 exactly.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow_si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int pow_si(__mpfr_struct *dst, __mpfr_struct *op1, int op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int pow_ui(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow_z", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int pow_z(__mpfr_struct *dst, __mpfr_struct *op1, __mpz_struct *op2, int rnd);
        /// <summary>
        /// Changes dst's precision while keeping its value rounded to the new size, unlike
        /// set_prec, which discards the value.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_prec_round", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int prec_round(__mpfr_struct *dst, uint prec, int rnd);
        /// <summary>
        /// Returns a static name for the rounding mode, or null when rnd is not a valid mode.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_print_rnd_mode", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern sbyte *print_rnd_mode(int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_random", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void random(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_random2", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void random2(__mpfr_struct *dst, int size, int exp);
        /// <summary>
        /// 1/sqrt(op1): 4 gives 0.5 exactly, +0 gives +infinity and negative inputs give NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rec_sqrt", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int rec_sqrt(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Stores |op1 - op2| / |op1| in dst, rounded in direction rnd; it returns no ternary
        /// value.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_reldiff", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void reldiff(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// Remainder with the quotient rounded to nearest: 7 and 3 give 1, but 8 and 3 give -1,
        /// because 8/3 rounds to 3 and 8 - 9 = -1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_remainder", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int remainder(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// Like remainder on op2 and op3, but also writes the low bits of the rounded quotient,
        /// with its sign, to *op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_remquo", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int remquo(__mpfr_struct *dst, int *op1, __mpfr_struct *op2, __mpfr_struct *op3, int rnd);
        /// <summary>
        /// rint rounds to an integer in direction rnd; the rint_* forms choose the integer by ceil,
        /// floor, round or trunc, then round it to dst's precision with rnd.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int rint(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_ceil", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int rint_ceil(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_floor", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int rint_floor(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_round", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int rint_round(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_trunc", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int rint_trunc(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// op2-th root: 27 with op2 = 3 gives 3. Odd roots of negative numbers are negative, and
        /// even roots of negative numbers give NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_root", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int root(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_round", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int round(__mpfr_struct *dst, __mpfr_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sec", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sec(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sech", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sech(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Copies op1 into dst rounded to dst's precision, so a narrower dst can lose bits and
        /// return a nonzero ternary.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Like set, but gives the result the sign op2 instead of op1's sign.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set4", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set4(__mpfr_struct *dst, __mpfr_struct *op1, int rnd, int op2);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_d", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_d(__mpfr_struct *dst, double op1, int rnd);
        /// <summary>
        /// Affects only numbers initialized afterward with init, init_set or init_set_str; existing
        /// numbers keep their precision.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_prec", CallingConvention = CallingConvention.StdCall)]
        public static extern void set_default_prec(uint prec);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_rounding_mode", CallingConvention = CallingConvention.StdCall)]
        public static extern void set_default_rounding_mode(int rnd);
        /// <summary>
        /// Returns 0 on success and nonzero when exp lies outside get_emax_min..get_emax_max.
        /// Existing numbers are not rechecked against the new range; check_range does that.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_emax", CallingConvention = CallingConvention.StdCall)]
        public static extern int set_emax(int exp);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_emin", CallingConvention = CallingConvention.StdCall)]
        public static extern int set_emin(int exp);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_erangeflag", CallingConvention = CallingConvention.StdCall)]
        public static extern void set_erangeflag();
        /// <summary>
        /// Returns nonzero and leaves dst unchanged when exp is outside the current exponent range.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_exp(__mpfr_struct *dst, int exp);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_f", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_f(__mpfr_struct *dst, __mpf_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_inexflag", CallingConvention = CallingConvention.StdCall)]
        public static extern void set_inexflag();
        /// <summary>
        /// op1 &gt;= 0 gives +infinity and a negative op1 gives -infinity.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_inf", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void set_inf(__mpfr_struct *dst, int op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_ld", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_ld(__mpfr_struct *dst, double op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_nan", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void set_nan(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_nanflag", CallingConvention = CallingConvention.StdCall)]
        public static extern void set_nanflag();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_overflow", CallingConvention = CallingConvention.StdCall)]
        public static extern void set_overflow();
        /// <summary>
        /// Reallocates dst for prec bits and sets it to NaN, discarding its old value.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void set_prec(__mpfr_struct *dst, uint prec);
        /// <summary>
        /// Keeps dst's existing storage, so prec must not exceed the precision dst was initialized
        /// with.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec_raw", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void set_prec_raw(__mpfr_struct *dst, uint prec);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_q", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_q(__mpfr_struct *dst, __mpq_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_si(__mpfr_struct *dst, int op1, int rnd);
        /// <summary>
        /// Sets dst to op1 × 2^exp: 3 and 4 give 48.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_si_2exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_si_2exp(__mpfr_struct *dst, int op1, int exp, int rnd);
        /// <summary>
        /// Parses cstr in base op1 into an initialized dst; the return is 0 for a fully valid
        /// string and -1 otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_str", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_str(__mpfr_struct *dst, sbyte *cstr, int op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_ui(__mpfr_struct *dst, uint op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui_2exp", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_ui_2exp(__mpfr_struct *dst, uint op1, int exp, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_underflow", CallingConvention = CallingConvention.StdCall)]
        public static extern void set_underflow();
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_z", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int set_z(__mpfr_struct *dst, __mpz_struct *op1, int rnd);
        /// <summary>
        /// A nonzero op2 makes the result negative and 0 makes it positive; the magnitude comes
        /// from op1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_setsign", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int setsign(__mpfr_struct *dst, __mpfr_struct *op1, int op2, int rnd);
        /// <summary>
        /// Returns the sign as positive, 0 or negative. NaN gives 0 and sets the erange flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sgn", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sgn(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_si_div", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int si_div(__mpfr_struct *dst, int op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_si_sub", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int si_sub(__mpfr_struct *dst, int op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// Reads the sign bit directly, so -0 gives nonzero even though it compares equal to +0.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_signbit", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int signbit(__mpfr_struct *dst);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sin", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sin(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        /// <summary>
        /// Writes sine to dst and cosine to op1 from op2 in one call; the two outputs must be
        /// different structs.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sin_cos", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sin_cos(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sinh", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sinh(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sinh_cosh", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sinh_cosh(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// Writes at most len bytes into cstr1, terminator included, and returns the length the
        /// full output would have had.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_snprintf", CallingConvention = CallingConvention.Cdecl)]
        static unsafe extern int snprintf(sbyte *cstr1, int len, sbyte *cstr2, __mpfr_struct *t);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sqr", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sqr(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sqrt(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sqrt_ui(__mpfr_struct *dst, uint op1, int rnd);
        /// <summary>
        /// Parses like set_str, but also stores through pcstr2 a pointer just past the parsed part,
        /// so trailing text does not fail the call.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_strtofr", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int strtofr(__mpfr_struct *dst, sbyte *cstr1, sbyte **pcstr2, int op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sub(__mpfr_struct *dst, __mpfr_struct *op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_d", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sub_d(__mpfr_struct *dst, __mpfr_struct *op1, double op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_q", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sub_q(__mpfr_struct *dst, __mpfr_struct *op1, __mpq_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_si", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sub_si(__mpfr_struct *dst, __mpfr_struct *op1, int op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sub_ui(__mpfr_struct *dst, __mpfr_struct *op1, uint op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_z", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sub_z(__mpfr_struct *dst, __mpfr_struct *op1, __mpz_struct *op2, int rnd);
        /// <summary>
        /// op1 is the previous operation's ternary value; dst is rounded again as an IEEE subnormal
        /// would be when its exponent is near emin.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_subnormalize", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int subnormalize(__mpfr_struct *dst, int op1, int rnd);
        /// <summary>
        /// Sums op2 numbers given as an array of struct pointers with a single final rounding.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sum", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int sum(__mpfr_struct *dst, __mpfr_struct **op1, uint op2, int rnd);
        /// <summary>
        /// Exchanges values and precisions of the two structs without copying digits.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_swap", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern void swap(__mpfr_struct *dst, __mpfr_struct *op1);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_tan", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int tan(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_tanh", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int tanh(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_div", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int ui_div(__mpfr_struct *dst, uint op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int ui_pow(__mpfr_struct *dst, uint op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// op1 to the power op2 as integers, rounded to dst: 2 and 10 give 1024 exactly.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int ui_pow_ui(__mpfr_struct *dst, uint op1, uint op2, int rnd);
        /// <summary>
        /// Reversed-order subtraction: op1 - op2, with the unsigned integer first.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_sub", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int ui_sub(__mpfr_struct *dst, uint op1, __mpfr_struct *op2, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_underflow_p", CallingConvention = CallingConvention.StdCall)]
        public static extern int underflow_p();
        /// <summary>
        /// Nonzero exactly when at least one operand is NaN.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_unordered_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int unordered_p(__mpfr_struct *dst, __mpfr_struct *op1);
        /// <summary>
        /// Fills dst with uniform random bits in [0, 1) drawn from a GMP random state that the
        /// caller has initialized.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_urandomb", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int urandomb(__mpfr_struct *dst, __gmp_randstate_struct *op1);
        /// <summary>
        /// Bessel functions of the second kind; y0, y1 and yn give NaN for negative arguments.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_y0", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int y0(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_y1", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int y1(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_yn", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int yn(__mpfr_struct *dst, int op1, __mpfr_struct *op2, int rnd);
        /// <summary>
        /// Nonzero for both +0 and -0.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_zero_p", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int zero_p(__mpfr_struct *dst);
        /// <summary>
        /// Riemann zeta; zeta_ui takes an unsigned integer argument, so op1 = 2 gives π²/6 rounded.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_zeta", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int zeta(__mpfr_struct *dst, __mpfr_struct *op1, int rnd);
        [DllImport(DLL_PATH, EntryPoint = "mpfr_zeta_ui", CallingConvention = CallingConvention.StdCall)]
        static unsafe extern int zeta_ui(__mpfr_struct *dst, uint op1, int rnd);

        // custom
        public static unsafe void clear(mpfr_t dst) {
            // After this call dst holds no storage; it must be initialized again before any
            // further call.
            MpfrImport.clear(dst.mpfr_ptr);
        }
        /// <summary>
        /// Writes Euler's constant, 0.5772…, rounded to dst's precision.
        /// </summary>
        public static unsafe int const_euler(mpfr_t dst, mpfr_rnd_t rnd) {
            return MpfrImport.const_euler(dst.mpfr_ptr, (int)rnd);
        }
        public static unsafe int const_log2(mpfr_t dst, mpfr_rnd_t rnd) {
            return MpfrImport.const_log2(dst.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Because π is irrational, the ternary is always nonzero: at 53 bits with nearest
        /// rounding, dst receives the double nearest π.
        /// </summary>
        public static unsafe int const_pi(mpfr_t dst, mpfr_rnd_t rnd) {
            return MpfrImport.const_pi(dst.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// dst and op1 may be the same mpfr_t for in-place absolute value.
        /// </summary>
        public static unsafe int abs(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.abs(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int acos(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.acos(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Inputs below 1 give NaN; 1 gives +0.
        /// </summary>
        public static unsafe int acosh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.acosh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int asin(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.asin(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int asinh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.asinh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int atan(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.atan(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// ±1 gives ±infinity, and inputs beyond ±1 give NaN.
        /// </summary>
        public static unsafe int atanh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.atanh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int cos(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.cos(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int cosh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.cosh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// cot(±0) gives ±infinity, since it is 1/tan.
        /// </summary>
        public static unsafe int cot(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.cot(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int coth(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.coth(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int csc(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.csc(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int csch(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.csch(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// The mpfr value is the first argument here, not a destination; only the double result
        /// carries the answer.
        /// </summary>
        public static unsafe double get_d(mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.get_d(op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// With a 53-bit dst and nearest rounding, 1 + 2^-60 stores 1 and returns a negative
        /// ternary, because the stored value lies below the true sum.
        /// </summary>
        public static unsafe int add(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.add(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }
        public static unsafe int mul(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.mul(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }
        public static unsafe int sub(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.sub(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }
        public static unsafe int add_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd) {
            return MpfrImport.add_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int add_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) {
            return MpfrImport.add_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int add_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd) {
            return MpfrImport.add_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int atan2(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.atan2(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// The result's magnitude carries no meaning; test only its sign.
        /// </summary>
        public static unsafe int cmp(mpfr_t op1, mpfr_t op2) {
            return MpfrImport.cmp(op1.mpfr_ptr, op2.mpfr_ptr);
        }
        public static unsafe int cmp_d(mpfr_t op1, double op2) {
            return MpfrImport.cmp_d(op1.mpfr_ptr, op2);
        }
        public static unsafe int cmp_si(mpfr_t op1, int op2) {
            return MpfrImport.cmp_si(op1.mpfr_ptr, op2);
        }
        public static unsafe int cmp_ui(mpfr_t op1, uint op2) {
            return MpfrImport.cmp_ui(op1.mpfr_ptr, op2);
        }
        public static unsafe int cmpabs(mpfr_t op1, mpfr_t op2) {
            return MpfrImport.cmpabs(op1.mpfr_ptr, op2.mpfr_ptr);
        }
        /// <summary>
        /// The double a is the numerator: a = 1 and op2 = 8 give 0.125.
        /// </summary>
        public static unsafe int d_div(mpfr_t dst, double a, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.d_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }
        public static unsafe int si_div(mpfr_t dst, int a, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.si_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }
        public static unsafe int d_sub(mpfr_t dst, double a, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.d_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }
        public static unsafe int si_sub(mpfr_t dst, int a, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.si_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// A nonzero op1 divided by zero gives a signed infinity, and 0/0 gives NaN.
        /// </summary>
        public static unsafe int div(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.div(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }
        public static unsafe int div_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd) {
            return MpfrImport.div_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        /// <summary>
        /// With 2.5, nearest rounding gives 2 (ties go to even), RNDU gives 3 and RNDZ gives 2.
        /// </summary>
        public static unsafe int get_si(mpfr_t dst, mpfr_rnd_t rnd) {
            return MpfrImport.get_si(dst.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Values above the unsigned long range are clamped and set the erange flag.
        /// </summary>
        public static unsafe uint get_ui(mpfr_t dst, mpfr_rnd_t rnd) {
            return MpfrImport.get_ui(dst.mpfr_ptr, (int)rnd);
        }
        public static unsafe int mul_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd) {
            return MpfrImport.mul_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int sub_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd) {
            return MpfrImport.sub_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int mul_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) {
            return MpfrImport.mul_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int sub_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) {
            return MpfrImport.sub_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int div_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) {
            return MpfrImport.div_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int div_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd) {
            return MpfrImport.div_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        /// <summary>
        /// Exact when dst's precision is at least op1's, in which case the ternary is 0.
        /// </summary>
        public static unsafe int neg(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.neg(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int exp(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.exp(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int exp10(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.exp10(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int exp2(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.exp2(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Rounded once at the end, so the product's low bits still reach the sum; this differs
        /// from mul followed by add.
        /// </summary>
        public static unsafe int fma(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_t op3, mpfr_rnd_t rnd) {
            return MpfrImport.fma(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (int)rnd);
        }
        public static unsafe int fms(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_t op3, mpfr_rnd_t rnd) {
            return MpfrImport.fms(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// The returned native string is static and owned by the library, so it is copied into a
        /// managed string and never freed.
        /// </summary>
        public static unsafe string get_version() {
            sbyte *version = mpfr_get_version();
            return Marshal.PtrToStringAnsi((IntPtr)version);
        }
        public static unsafe int hypot(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.hypot(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Must come before any other call on dst; prec is the significand width in bits, and the
        /// value starts as NaN.
        /// </summary>
        public static unsafe void init2(mpfr_t dst, uint prec) {
            MpfrImport.init2(dst.mpfr_ptr, prec);
        }
        /// <summary>
        /// dst must not already be initialized, because init overwrites its fields without freeing
        /// them.
        /// </summary>
        public static unsafe int init_set(mpfr_t dst, mpfr_t op, mpfr_rnd_t rnd) {
            // init gives dst the default precision, so op is rounded to that precision, not kept
            // at op's own precision.
            MpfrImport.init(dst.mpfr_ptr);
            return MpfrImport.set(dst.mpfr_ptr, op.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Nonzero for both +infinity and -infinity.
        /// </summary>
        public static unsafe int inf_p(mpfr_t dst) {
            return MpfrImport.inf_p(dst.mpfr_ptr);
        }
        public static unsafe int log(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.log(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Computes log(1 + op1) without first forming 1 + op1, so tiny inputs keep their digits;
        /// -1 gives -infinity.
        /// </summary>
        public static unsafe int log1p(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.log1p(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int log10(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.log10(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int log2(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.log2(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Multiplies src by the unsigned p, for example 7 times 3 gives 21 exactly.
        /// </summary>
        public static unsafe int mul_ui(mpfr_t dst, mpfr_t src, uint p, mpfr_rnd_t rnd) {
            return MpfrImport.mul_ui(dst.mpfr_ptr, src.mpfr_ptr, p, (int)rnd);
        }
        public static unsafe int nan_p(mpfr_t op) {
            return MpfrImport.nan_p(op.mpfr_ptr);
        }
        /// <summary>
        /// Nonzero only for ordinary numbers, zero included; NaN and infinities give 0.
        /// </summary>
        public static unsafe int number_p(mpfr_t op) {
            return MpfrImport.number_p(op.mpfr_ptr);
        }
        public static unsafe int pow(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.pow(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// A negative op2 gives a reciprocal: 2 with op2 = -3 gives 0.125 exactly.
        /// </summary>
        public static unsafe int pow_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd) {
            return MpfrImport.pow_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int pow_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd) {
            return MpfrImport.pow_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }
        public static unsafe int sec(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.sec(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int sech(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.sech(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Quotient truncated toward zero: 8 and 3 give 2, unlike remainder, which gives -1.
        /// </summary>
        public static unsafe int fmod(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.fmod(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// 0 gives 1, and large arguments overflow to +infinity with the overflow flag set.
        /// </summary>
        public static unsafe int fac_ui(mpfr_t dst, uint op1, mpfr_rnd_t rnd) {
            return MpfrImport.fac_ui(dst.mpfr_ptr, op1, (int)rnd);
        }
        /// <summary>
        /// The format must contain exactly one mpfr conversion such as %.5Rf; with π that format
        /// gives "3.14159".
        /// </summary>
        public static unsafe string snprintf(string format, mpfr_t t) {
            // Output longer than 65535 characters is cut off, because one byte is kept for the
            // terminator.
            int length = 65536;
            // AllocHGlobal does not clear the block; the native snprintf writes the terminator
            // that PtrToStringAnsi stops at.
            IntPtr ptr = Marshal.AllocHGlobal(length);
            // The format is copied as ANSI bytes; characters outside the current code page are
            // replaced during conversion.
            IntPtr f = Marshal.StringToHGlobalAnsi(format);
            // The native length result is discarded, so truncation is not reported to the caller.
            snprintf((sbyte *)ptr, length, (sbyte *)f, t.mpfr_ptr);
            // The text is copied into a managed string before both unmanaged blocks are freed
            // below.
            string result = Marshal.PtrToStringAnsi(ptr);
            Marshal.FreeHGlobal(ptr);
            Marshal.FreeHGlobal(f);
            return result;
        }
        /// <summary>
        /// Has no length limit, because the library allocates a buffer of whatever size the output
        /// needs.
        /// </summary>
        public static unsafe string asprintf(string format, mpfr_t t) {
            sbyte *cstr = null;
            IntPtr f = Marshal.StringToHGlobalAnsi(format);
            // On return, cstr points at a buffer the library allocated.
            asprintf(&cstr, (sbyte *)f, t.mpfr_ptr);
            // The result is copied before free_str, since the native buffer is invalid afterward.
            string result = Marshal.PtrToStringAnsi((IntPtr)cstr);
            // The buffer came from the library's allocator, so it goes back through free_str
            // rather than Marshal.FreeHGlobal.
            free_str(cstr);
            Marshal.FreeHGlobal(f);
            return result;
        }
        /// <summary>
        /// Rounds op to dst's precision; a narrower dst returns a nonzero ternary when bits are
        /// lost.
        /// </summary>
        public static unsafe int set(mpfr_t dst, mpfr_t op, mpfr_rnd_t rnd) {
            return MpfrImport.set(dst.mpfr_ptr, op.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Stores the double's exact binary value when dst has at least 53 bits, so 0.1 becomes
        /// 0.1000000000000000055…, not decimal 0.1.
        /// </summary>
        public static unsafe int set_d(mpfr_t dst, double op, mpfr_rnd_t rnd) {
            return MpfrImport.set_d(dst.mpfr_ptr, op, (int)rnd);
        }
        /// <summary>
        /// Exact whenever dst has at least 32 bits of precision, since op is a 32-bit integer.
        /// </summary>
        public static unsafe int set_si(mpfr_t dst, int op, mpfr_rnd_t rnd) {
            return MpfrImport.set_si(dst.mpfr_ptr, op, (int)rnd);
        }
        /// <summary>
        /// Always parses in base 10, so "0.1" gives decimal 0.1 rounded to dst's precision, unlike
        /// set_d(0.1). "1.5" returns 0 and "1.5x" returns -1.
        /// </summary>
        public static unsafe int set_str(mpfr_t dst, string op, mpfr_rnd_t rnd) {
            // Copied into unmanaged ANSI bytes for the native parser and freed once the call
            // returns, since the parser only reads the string.
            sbyte *s1 = (sbyte *)Marshal.StringToHGlobalAnsi(op);
            int ret = MpfrImport.set_str(dst.mpfr_ptr, s1, 10, (int)rnd);
            Marshal.FreeHGlobal((IntPtr)s1);
            return ret;
        }
        /// <summary>
        /// Raises the unsigned integer to an mpfr power: 2 and 0.5 give √2 rounded.
        /// </summary>
        public static unsafe int ui_pow(mpfr_t dst, uint op1, mpfr_t op2, mpfr_rnd_t rnd) {
            return MpfrImport.ui_pow(dst.mpfr_ptr, op1, op2.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// A sign of 0 or above gives +infinity; a negative sign gives -infinity.
        /// </summary>
        public static unsafe void set_inf(mpfr_t dst, int sign) {
            MpfrImport.set_inf(dst.mpfr_ptr, sign);
        }
        /// <summary>
        /// Also useful for resetting a reused number to a known state.
        /// </summary>
        public static unsafe void set_nan(mpfr_t dst) {
            MpfrImport.set_nan(dst.mpfr_ptr);
        }
        /// <summary>
        /// Same as the base-10 set_str, but with a caller-chosen base. It returns the native
        /// result too: 0 when the whole string was a valid number and -1 otherwise.
        /// </summary>
        public static unsafe int set_str(mpfr_t dst, string value, int nbase, mpfr_rnd_t rnd) {
            sbyte *s1 = (sbyte *)Marshal.StringToHGlobalAnsi(value);
            // MPFR accepts nbase 0, which reads a base prefix such as 0x from the string, or a
            // base from 2 to 62.
            int ret = MpfrImport.set_str(dst.mpfr_ptr, s1, nbase, (int)rnd);
            Marshal.FreeHGlobal((IntPtr)s1);
            return ret;
        }
        /// <summary>
        /// Exact whenever dst has at least 32 bits of precision.
        /// </summary>
        public static unsafe int set_ui(mpfr_t dst, uint op, mpfr_rnd_t rnd) {
            return MpfrImport.set_ui(dst.mpfr_ptr, op, (int)rnd);
        }
        /// <summary>
        /// Discards dst's value and leaves NaN; prec_round is the call that keeps the value.
        /// </summary>
        public static unsafe void set_prec(mpfr_t dst, uint prec) {
            MpfrImport.set_prec(dst.mpfr_ptr, prec);
        }
        public static unsafe uint get_prec(mpfr_t dst) {
            return MpfrImport.get_prec(dst.mpfr_ptr);
        }
        /// <summary>
        /// 1.75 rounded to 2 bits with nearest rounding becomes 2, since 1.5 and 2 are equally near
        /// and the tie goes to the even significand; the ternary is positive.
        /// </summary>
        public static unsafe int prec_round(mpfr_t dst, uint prec, mpfr_rnd_t rnd) {
            return MpfrImport.prec_round(dst.mpfr_ptr, prec, (int)rnd);
        }
        /// <summary>
        /// sop receives the sine and cop the cosine. They must be different objects, and the
        /// ternary is 0 only when both results are exact.
        /// </summary>
        public static unsafe int sin_cos(mpfr_t sop, mpfr_t cop, mpfr_t op, mpfr_rnd_t rnd) {
            return MpfrImport.sin_cos(sop.mpfr_ptr, cop.mpfr_ptr, op.mpfr_ptr, (int)rnd);
        }
        public static unsafe int sin(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.sin(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int sinh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.sinh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Squares with one rounding and is faster than mul with the same operand twice.
        /// </summary>
        public static unsafe int sqr(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.sqr(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Negative inputs give NaN, while -0 gives -0.
        /// </summary>
        public static unsafe int sqrt(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.sqrt(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Exchanges values and precisions, so each mpfr_t keeps its object identity while holding
        /// the other's number.
        /// </summary>
        public static unsafe void swap(mpfr_t dst, mpfr_t op1) {
            MpfrImport.swap(dst.mpfr_ptr, op1.mpfr_ptr);
        }
        /// <summary>
        /// Near odd multiples of π/2 the result is large but finite, because π/2 is never
        /// representable exactly.
        /// </summary>
        public static unsafe int tan(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.tan(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        public static unsafe int tanh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd) {
            return MpfrImport.tanh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }
        /// <summary>
        /// Nonzero for both +0 and -0; NaN gives 0.
        /// </summary>
        public static unsafe int zero_p(mpfr_t dst) {
            return MpfrImport.zero_p(dst.mpfr_ptr);
        }
    }
}
