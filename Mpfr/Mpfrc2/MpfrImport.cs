/*
 * Binds the native MPFR multiple-precision floating-point library to .NET through P/Invoke.
 * Private extern methods take raw `__mpfr_struct` pointers and plain int rounding codes. Public
 * overloads of the same names take `mpfr_t` and `mpfr_rnd_t`, pass on each value's `mpfr_ptr`, and
 * cast the rounding mode to int. Global library state has no per-value pointer, so its externs are
 * public as they are: the default precision, the default rounding mode, the exponent range and the
 * exception flags. String helpers copy managed text into unmanaged buffers and release each buffer
 * with the allocator that produced it. A value must go through `init2` or `init_set` before any
 * other call and through `clear` when it is no longer needed.
 */
using System;
using System.Runtime.InteropServices;
using MpfrStructs;

namespace Mpfr
{
    public static class MpfrImport
    {
        /// <summary>
        /// Every import below resolves its `EntryPoint` against this one library name. The runtime
        /// loads the library the first time any import is called, so a wrong name shows up as a
        /// load failure at that call rather than at startup.
        /// </summary>
        private const string DLL_PATH = "libmpfrc2.dll";

        /// <summary>
        /// Most two-operand imports follow the MPFR convention: the destination comes first and the
        /// int result is the ternary value. That value is zero when the stored result is exact,
        /// positive when it was rounded up and negative when it was rounded down.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_abs")]
        private static extern unsafe int abs(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_acos")]
        private static extern unsafe int acos(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_acosh")]
        private static extern unsafe int acosh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_add")]
        private static extern unsafe int add(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_d")]
        private static extern unsafe int add_d(__mpfr_struct* dst, __mpfr_struct* op1, double op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_q")]
        private static extern unsafe int add_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_si")]
        private static extern unsafe int add_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_ui")]
        private static extern unsafe int add_ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_add_z")]
        private static extern unsafe int add_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_agm")]
        private static extern unsafe int agm(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_asin")]
        private static extern unsafe int asin(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_asinh")]
        private static extern unsafe int asinh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// The native function is variadic, so it must use Cdecl. This signature fixes exactly one
        /// `__mpfr_struct` pointer as the variadic argument, so the format string should contain a
        /// single MPFR conversion such as `%.10Rf`. The native side allocates the output text and
        /// writes its address through `pcstr1`.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_asprintf", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe int asprintf(byte** pcstr1, byte* cstr2, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_atan")]
        private static extern unsafe int atan(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_atan2")]
        private static extern unsafe int atan2(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_atanh")]
        private static extern unsafe int atanh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// This asks whether an approximation whose error is bounded by `2^(EXP(dst)-exp)` can be
        /// correctly rounded to `prec` bits in mode `rnd2`. `rnd1` states the direction of the
        /// approximation's error. A nonzero result means the rounding is determined.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_can_round")]
        private static extern unsafe int can_round(__mpfr_struct* dst, int exp, int rnd1, int rnd2, uint prec);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cbrt")]
        private static extern unsafe int cbrt(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// `ceil` takes no rounding argument. The integer result is rounded into `dst`'s precision,
        /// and the returned value reports both the integer rounding and any precision loss.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_ceil")]
        private static extern unsafe int ceil(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        /// `op1` is the ternary value from the preceding operation. The call re-rounds `dst` if its
        /// exponent falls outside the current `emin`/`emax` range, so it belongs right after the
        /// computation it corrects.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_check_range")]
        private static extern unsafe int check_range(__mpfr_struct* dst, int op1, int rnd);

        /// <summary>
        /// Releases the significand memory owned by the value. It is not for values set up through
        /// the `custom_` functions, whose memory belongs to the caller.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear")]
        private static extern unsafe void clear(__mpfr_struct* dst);

        /// <summary>
        /// The flag functions act on library-wide sticky flags, not on a value, which is why they
        /// are public without a wrapper. A flag stays set until it is cleared explicitly.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_erangeflag")]
        public static extern void clear_erangeflag();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_flags")]
        public static extern void clear_flags();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_inexflag")]
        public static extern void clear_inexflag();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_nanflag")]
        public static extern void clear_nanflag();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_overflow")]
        public static extern void clear_overflow();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_clear_underflow")]
        public static extern void clear_underflow();

        /// <summary>
        /// Returns positive, zero or negative as `dst` is greater than, equal to or less than
        /// `op1`. If either operand is NaN it sets the erange flag and returns zero, so zero alone
        /// does not prove equality.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp")]
        private static extern unsafe int cmp(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp3")]
        private static extern unsafe int cmp3(__mpfr_struct* dst, __mpfr_struct* op1, int op2);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_d")]
        private static extern unsafe int cmp_d(__mpfr_struct* dst, double op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_f")]
        private static extern unsafe int cmp_f(__mpfr_struct* dst, __mpf_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ld")]
        private static extern unsafe int cmp_ld(__mpfr_struct* dst, double op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_q")]
        private static extern unsafe int cmp_q(__mpfr_struct* dst, __mpq_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si")]
        private static extern unsafe int cmp_si(__mpfr_struct* dst, int op1);

        /// <summary>
        /// Compares `dst` with `op1 * 2^exp`. For example, with `op1` = 3 and `exp` = -1 the
        /// comparison is against 1.5.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si_2exp")]
        private static extern unsafe int cmp_si_2exp(__mpfr_struct* dst, int op1, int exp);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui")]
        private static extern unsafe int cmp_ui(__mpfr_struct* dst, uint op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui_2exp")]
        private static extern unsafe int cmp_ui_2exp(__mpfr_struct* dst, uint op1, int exp);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_z")]
        private static extern unsafe int cmp_z(__mpfr_struct* dst, __mpz_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cmpabs")]
        private static extern unsafe int cmpabs(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_catalan")]
        private static extern unsafe int const_catalan(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_euler")]
        private static extern unsafe int const_euler(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_log2")]
        private static extern unsafe int const_log2(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_const_pi")]
        private static extern unsafe int const_pi(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_copysign")]
        private static extern unsafe int copysign(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cos")]
        private static extern unsafe int cos(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cosh")]
        private static extern unsafe int cosh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_cot")]
        private static extern unsafe int cot(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_coth")]
        private static extern unsafe int coth(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_csc")]
        private static extern unsafe int csc(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_csch")]
        private static extern unsafe int csch(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// The `custom_` group lets a value live in memory the caller allocates. `custom_get_size`
        /// gives the byte count for a precision, `custom_init` prepares that block, and
        /// `custom_init_set` joins a struct to it with a kind and an exponent.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_exp")]
        private static extern unsafe int custom_get_exp(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_kind")]
        private static extern unsafe int custom_get_kind(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_mantissa")]
        private static extern unsafe void* custom_get_mantissa(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_size")]
        public static extern int custom_get_size(uint prec);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init")]
        private static extern unsafe void custom_init(void* op1, uint prec);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init_set")]
        private static extern unsafe void custom_init_set(__mpfr_struct* dst, int op1, int exp, uint prec, void* op2);

        /// <summary>
        /// Points the struct at a different significand block, for example after the caller has
        /// relocated its memory. The old block is not released.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_custom_move")]
        private static extern unsafe void custom_move(__mpfr_struct* dst, void* op1);

        /// <summary>
        /// The double is the dividend here, so the result is `op1 / op2`, not `op2 / op1`.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_d_div")]
        private static extern unsafe int d_div(__mpfr_struct* dst, double op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_d_sub")]
        private static extern unsafe int d_sub(__mpfr_struct* dst, double op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_dim")]
        private static extern unsafe int dim(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_div")]
        private static extern unsafe int div(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        /// Division by `2^op2` only changes the exponent, so the result is exact unless it leaves
        /// the exponent range.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_2exp")]
        private static extern unsafe int div_2exp(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_2si")]
        private static extern unsafe int div_2si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_2ui")]
        private static extern unsafe int div_2ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_d")]
        private static extern unsafe int div_d(__mpfr_struct* dst, __mpfr_struct* op1, double op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_q")]
        private static extern unsafe int div_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_si")]
        private static extern unsafe int div_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_ui")]
        private static extern unsafe int div_ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_div_z")]
        private static extern unsafe int div_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_dump")]
        private static extern unsafe void dump(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_eint")]
        private static extern unsafe int eint(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// Nonzero when the two values agree in their first `op2` bits; this is a bit-level test,
        /// not a numeric tolerance.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_eq")]
        private static extern unsafe int eq(__mpfr_struct* dst, __mpfr_struct* op1, uint op2);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_equal_p")]
        private static extern unsafe int equal_p(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_erangeflag_p")]
        public static extern int erangeflag_p();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_erf")]
        private static extern unsafe int erf(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_erfc")]
        private static extern unsafe int erfc(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_exp")]
        private static extern unsafe int exp(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_exp10")]
        private static extern unsafe int exp10(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_exp2")]
        private static extern unsafe int exp2(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_expm1")]
        private static extern unsafe int expm1(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// The third argument selects which part of the value is extracted into the integer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_extract")]
        private static extern unsafe void extract(__mpz_struct* dst, __mpfr_struct* op1, uint op2);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fac_ui")]
        private static extern unsafe int fac_ui(__mpfr_struct* dst, uint op1, int rnd);

        /// <summary>
        /// Each `fits_` predicate returns nonzero when the value, rounded with `rnd`, lies within
        /// the range of the matching C integer type. A NaN or an infinity does not fit.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_intmax_p")]
        private static extern unsafe int fits_intmax_p(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sint_p")]
        private static extern unsafe int fits_sint_p(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_slong_p")]
        private static extern unsafe int fits_slong_p(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sshort_p")]
        private static extern unsafe int fits_sshort_p(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uint_p")]
        private static extern unsafe int fits_uint_p(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uintmax_p")]
        private static extern unsafe int fits_uintmax_p(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ulong_p")]
        private static extern unsafe int fits_ulong_p(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ushort_p")]
        private static extern unsafe int fits_ushort_p(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_floor")]
        private static extern unsafe int floor(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        /// Computes `op1 * op2 + op3` with one rounding at the end, so it can differ from a
        /// separate `mul` followed by `add`.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_fma")]
        private static extern unsafe int fma(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, __mpfr_struct* op3, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fmod")]
        private static extern unsafe int fmod(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_fms")]
        private static extern unsafe int fms(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, __mpfr_struct* op3, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_frac")]
        private static extern unsafe int frac(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// Releases cached constants such as pi, log 2, Euler's constant and Catalan's constant.
        /// The next `const_` call computes them again.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_free_cache")]
        public static extern void free_cache();

        /// <summary>
        /// Frees strings that MPFR allocated itself, such as those from `get_str` and `asprintf`.
        /// `Marshal.FreeHGlobal` is not the matching allocator for them.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_free_str")]
        private static extern unsafe void free_str(byte* cstr);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_gamma")]
        private static extern unsafe int gamma(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_d")]
        private static extern unsafe double get_d(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_d1")]
        private static extern unsafe double get_d1(__mpfr_struct* dst);

        /// <summary>
        /// Writes a binary exponent through `op1` and returns `d` with 0.5 &lt;= |d| &lt; 1 so that
        /// the value equals `d * 2^exp`. For example, 6 gives 0.75 and 3.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_d_2exp")]
        private static extern unsafe double get_d_2exp(int* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        /// The default precision is the one plain `init` uses, and therefore the one `init_set`
        /// below gives its destination.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_prec")]
        public static extern uint get_default_prec();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_rounding_mode")]
        public static extern int get_default_rounding_mode();

        /// <summary>
        /// The emin/emax pair bounds the exponents of regular values. The `_min` and `_max` queries
        /// give the limits within which `set_emin` and `set_emax` accept new bounds.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax")]
        public static extern int get_emax();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax_max")]
        public static extern int get_emax_max();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax_min")]
        public static extern int get_emax_min();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin")]
        public static extern int get_emin();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin_max")]
        public static extern int get_emin_max();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin_min")]
        public static extern int get_emin_min();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_exp")]
        private static extern unsafe int get_exp(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_f")]
        private static extern unsafe int get_f(__mpf_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld")]
        private static extern unsafe double get_ld(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld_2exp")]
        private static extern unsafe double get_ld_2exp(int* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        /// Returns a pointer to a static string owned by the library, which must not be freed.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_patches")]
        private static extern unsafe byte* mpfr_get_patches();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_prec")]
        private static extern unsafe uint get_prec(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_si")]
        private static extern unsafe int get_si(__mpfr_struct* dst, int rnd);

        /// <summary>
        /// With a null `cstr` the library allocates the digit string, which must go back through
        /// `free_str`. `exp` receives the decimal point position: 3.25 in base 10 with `len` 0
        /// yields "325" and exponent 1, meaning 0.325 * 10^1.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_str")]
        private static extern unsafe byte* get_str(byte* cstr, int* exp, int op1, int len, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_ui")]
        private static extern unsafe uint get_ui(__mpfr_struct* dst, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_version")]
        private static extern unsafe byte* mpfr_get_version();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_z")]
        private static extern unsafe void get_z(__mpz_struct* z, __mpfr_struct* f, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_get_z_exp")]
        private static extern unsafe int get_z_exp(__mpz_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_greater_p")]
        private static extern unsafe int greater_p(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_greaterequal_p")]
        private static extern unsafe int greaterequal_p(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_hypot")]
        private static extern unsafe int hypot(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_inexflag_p")]
        public static extern int inexflag_p();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_inf_p")]
        private static extern unsafe int inf_p(__mpfr_struct* dst);

        /// <summary>
        /// Initializes `dst` with the current default precision and sets it to NaN. It is paired
        /// with `set` in `init_set`.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_init")]
        private static extern unsafe void init(__mpfr_struct* dst);

        /// <summary>
        /// Besides the variadic asprintf and snprintf, which are always cdecl, this is the only
        /// import that names a calling convention explicitly; all the others use the P/Invoke
        /// default. A mismatch with the native export corrupts the stack on 32-bit
        /// targets, so the two settings have to agree.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_init2", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe void init2(__mpfr_struct* dst, uint prec);

        /// <summary>
        /// Combines initialization and parsing: `dst` must not already be initialized, and the
        /// result is zero only if the whole string was a valid number in base `op1`.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_init_set_str")]
        private static extern unsafe int init_set_str(__mpfr_struct* dst, byte* cstr, int op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_integer_p")]
        private static extern unsafe int integer_p(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_j0")]
        private static extern unsafe int j0(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_j1")]
        private static extern unsafe int j1(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// The integer first argument is the Bessel order n, and `op2` is the point of evaluation.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_jn")]
        private static extern unsafe int jn(__mpfr_struct* dst, int op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_less_p")]
        private static extern unsafe int less_p(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_lessequal_p")]
        private static extern unsafe int lessequal_p(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_lessgreater_p")]
        private static extern unsafe int lessgreater_p(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        /// Besides the logarithm of the absolute gamma value stored in `dst`, the sign of gamma is
        /// written through the `op1` pointer.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_lgamma")]
        private static extern unsafe int lgamma(__mpfr_struct* dst, int* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_li2")]
        private static extern unsafe int li2(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_lngamma")]
        private static extern unsafe int lngamma(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_log")]
        private static extern unsafe int log(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_log10")]
        private static extern unsafe int log10(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_log1p")]
        private static extern unsafe int log1p(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_log2")]
        private static extern unsafe int log2(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_max")]
        private static extern unsafe int max(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_min")]
        private static extern unsafe int min(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        /// Splits `op2` into an integral part in `dst` and a fractional part in `op1`, so the two
        /// destinations must be different variables.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_modf")]
        private static extern unsafe int modf(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul")]
        private static extern unsafe int mul(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2exp")]
        private static extern unsafe int mul_2exp(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2si")]
        private static extern unsafe int mul_2si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2ui")]
        private static extern unsafe int mul_2ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_d")]
        private static extern unsafe int mul_d(__mpfr_struct* dst, __mpfr_struct* op1, double op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_q")]
        private static extern unsafe int mul_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_si")]
        private static extern unsafe int mul_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_ui")]
        private static extern unsafe int mul_ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_mul_z")]
        private static extern unsafe int mul_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_nan_p")]
        private static extern unsafe int nan_p(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_nanflag_p")]
        public static extern int nanflag_p();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_neg")]
        private static extern unsafe int neg(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// Moves the value in place to the next representable number at its own precision; there is
        /// no rounding argument because the step is exact.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_nextabove")]
        private static extern unsafe void nextabove(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_nextbelow")]
        private static extern unsafe void nextbelow(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_nexttoward")]
        private static extern unsafe void nexttoward(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_number_p")]
        private static extern unsafe int number_p(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_overflow_p")]
        public static extern int overflow_p();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow")]
        private static extern unsafe int pow(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow_si")]
        private static extern unsafe int pow_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow_ui")]
        private static extern unsafe int pow_ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_pow_z")]
        private static extern unsafe int pow_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        /// <summary>
        /// Rounds the existing value in place to the new precision, unlike `set_prec`, which
        /// discards the value.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_prec_round")]
        private static extern unsafe int prec_round(__mpfr_struct* dst, uint prec, int rnd);

        /// <summary>
        /// Returns a static name for a rounding code; the text is owned by the library.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_print_rnd_mode")]
        private static extern unsafe byte* print_rnd_mode(int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_random")]
        private static extern unsafe void random(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_random2")]
        private static extern unsafe void random2(__mpfr_struct* dst, int size, int exp);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_rec_sqrt")]
        private static extern unsafe int rec_sqrt(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_reldiff")]
        private static extern unsafe void reldiff(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_remainder")]
        private static extern unsafe int remainder(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        /// Writes the low bits of the rounded quotient, with its sign, through `op1`, next to the
        /// remainder in `dst`.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_remquo")]
        private static extern unsafe int remquo(__mpfr_struct* dst, int* op1, __mpfr_struct* op2, __mpfr_struct* op3, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint")]
        private static extern unsafe int rint(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_ceil")]
        private static extern unsafe int rint_ceil(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_floor")]
        private static extern unsafe int rint_floor(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_round")]
        private static extern unsafe int rint_round(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_rint_trunc")]
        private static extern unsafe int rint_trunc(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_root")]
        private static extern unsafe int root(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        /// <summary>
        /// Rounds to the nearest integer with halfway cases going away from zero, so 2.5 gives 3
        /// and -2.5 gives -3.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_round")]
        private static extern unsafe int round(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sec")]
        private static extern unsafe int sec(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sech")]
        private static extern unsafe int sech(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set")]
        private static extern unsafe int set(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set4")]
        private static extern unsafe int set4(__mpfr_struct* dst, __mpfr_struct* op1, int rnd, int op2);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_d")]
        private static extern unsafe int set_d(__mpfr_struct* dst, double op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_prec")]
        public static extern void set_default_prec(uint prec);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_rounding_mode")]
        public static extern void set_default_rounding_mode(int rnd);

        /// <summary>
        /// Returns nonzero, leaving the range as it was, when the requested exponent is outside the
        /// allowed limits. Values already stored are not re-rounded by this call.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_emax")]
        public static extern int set_emax(int exp);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_emin")]
        public static extern int set_emin(int exp);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_erangeflag")]
        public static extern void set_erangeflag();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_exp")]
        private static extern unsafe int set_exp(__mpfr_struct* dst, int exp);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_f")]
        private static extern unsafe int set_f(__mpfr_struct* dst, __mpf_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_inexflag")]
        public static extern void set_inexflag();

        /// <summary>
        /// A nonnegative `op1` gives positive infinity and a negative one gives negative infinity.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_inf")]
        private static extern unsafe void set_inf(__mpfr_struct* dst, int op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_ld")]
        private static extern unsafe int set_ld(__mpfr_struct* dst, double op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_nan")]
        private static extern unsafe void set_nan(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_nanflag")]
        public static extern void set_nanflag();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_overflow")]
        public static extern void set_overflow();

        /// <summary>
        /// Changing precision this way reallocates and resets the value to NaN, so any content must
        /// be saved or re-set afterwards.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec")]
        private static extern unsafe void set_prec(__mpfr_struct* dst, uint prec);

        /// <summary>
        /// Changes only the recorded precision without reallocating. The new precision may not
        /// exceed the one the value was allocated with.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec_raw")]
        private static extern unsafe void set_prec_raw(__mpfr_struct* dst, uint prec);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_q")]
        private static extern unsafe int set_q(__mpfr_struct* dst, __mpq_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_si")]
        private static extern unsafe int set_si(__mpfr_struct* dst, int op1, int rnd);

        /// <summary>
        /// Sets `dst` to `op1 * 2^exp`. For example, 3 with `exp` -1 stores 1.5.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_si_2exp")]
        private static extern unsafe int set_si_2exp(__mpfr_struct* dst, int op1, int exp, int rnd);

        /// <summary>
        /// `op1` is the radix, 2 to 62, or 0 to detect the base from a prefix. This import serves
        /// both public `set_str` overloads.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_str")]
        private static extern unsafe int set_str(__mpfr_struct* dst, byte* cstr, int op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui")]
        private static extern unsafe int set_ui(__mpfr_struct* dst, uint op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui_2exp")]
        private static extern unsafe int set_ui_2exp(__mpfr_struct* dst, uint op1, int exp, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_underflow")]
        public static extern void set_underflow();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_set_z")]
        private static extern unsafe int set_z(__mpfr_struct* dst, __mpz_struct* op1, int rnd);

        /// <summary>
        /// Copies `op1` into `dst` with a negative sign when `op2` is nonzero and a positive sign
        /// otherwise.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_setsign")]
        private static extern unsafe int setsign(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        /// <summary>
        /// Returns the sign of the value as -1, 0 or 1. For NaN it returns zero and sets the erange
        /// flag.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sgn")]
        private static extern unsafe int sgn(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_si_div")]
        private static extern unsafe int si_div(__mpfr_struct* dst, int op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_si_sub")]
        private static extern unsafe int si_sub(__mpfr_struct* dst, int op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_signbit")]
        private static extern unsafe int signbit(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sin")]
        private static extern unsafe int sin(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// Stores the sine in `dst` and the cosine in `op1`. The returned int packs both ternary
        /// values and is zero only if both results are exact.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sin_cos")]
        private static extern unsafe int sin_cos(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sinh")]
        private static extern unsafe int sinh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sinh_cosh")]
        private static extern unsafe int sinh_cosh(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        /// <summary>
        /// Cdecl is required for the variadic export. At most `len` bytes are written, terminator
        /// included, so longer output is cut off.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_snprintf", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe int snprintf(byte* cstr1, int len, byte* cstr2, __mpfr_struct* t);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sqr")]
        private static extern unsafe int sqr(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt")]
        private static extern unsafe int sqrt(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt_ui")]
        private static extern unsafe int sqrt_ui(__mpfr_struct* dst, uint op1, int rnd);

        /// <summary>
        /// Parses as much of `cstr1` as forms a number and writes the position after it through
        /// `pcstr2`, which lets a caller find trailing text.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_strtofr")]
        private static extern unsafe int strtofr(__mpfr_struct* dst, byte* cstr1, byte** pcstr2, int op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub")]
        private static extern unsafe int sub(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_d")]
        private static extern unsafe int sub_d(__mpfr_struct* dst, __mpfr_struct* op1, double op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_q")]
        private static extern unsafe int sub_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_si")]
        private static extern unsafe int sub_si(__mpfr_struct* dst, __mpfr_struct* op1, int op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_ui")]
        private static extern unsafe int sub_ui(__mpfr_struct* dst, __mpfr_struct* op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_sub_z")]
        private static extern unsafe int sub_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, int rnd);

        /// <summary>
        /// `op1` is the ternary value of the preceding operation. It is needed to round correctly
        /// when the result is reduced to subnormal precision.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_subnormalize")]
        private static extern unsafe int subnormalize(__mpfr_struct* dst, int op1, int rnd);

        /// <summary>
        /// Takes an array of `op2` value pointers and sums them with a single final rounding.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_sum")]
        private static extern unsafe int sum(__mpfr_struct* dst, __mpfr_struct** op1, uint op2, int rnd);

        /// <summary>
        /// Exchanges the two values completely, precision included, by swapping struct contents
        /// without copying significands.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_swap")]
        private static extern unsafe void swap(__mpfr_struct* dst, __mpfr_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_tan")]
        private static extern unsafe int tan(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_tanh")]
        private static extern unsafe int tanh(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_div")]
        private static extern unsafe int ui_div(__mpfr_struct* dst, uint op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow")]
        private static extern unsafe int ui_pow(__mpfr_struct* dst, uint op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow_ui")]
        private static extern unsafe int ui_pow_ui(__mpfr_struct* dst, uint op1, uint op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_ui_sub")]
        private static extern unsafe int ui_sub(__mpfr_struct* dst, uint op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_underflow_p")]
        public static extern int underflow_p();

        [DllImport(DLL_PATH, EntryPoint = "mpfr_unordered_p")]
        private static extern unsafe int unordered_p(__mpfr_struct* dst, __mpfr_struct* op1);

        /// <summary>
        /// Needs a GMP random state and produces a uniform value in [0, 1). A nonzero return means
        /// no value could be produced, for example when the exponent range is too narrow.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_urandomb")]
        private static extern unsafe int urandomb(__mpfr_struct* dst, __gmp_randstate_struct* op1);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_y0")]
        private static extern unsafe int y0(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_y1")]
        private static extern unsafe int y1(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_yn")]
        private static extern unsafe int yn(__mpfr_struct* dst, int op1, __mpfr_struct* op2, int rnd);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_zero_p")]
        private static extern unsafe int zero_p(__mpfr_struct* dst);

        [DllImport(DLL_PATH, EntryPoint = "mpfr_zeta")]
        private static extern unsafe int zeta(__mpfr_struct* dst, __mpfr_struct* op1, int rnd);

        /// <summary>
        /// Evaluates the zeta function at an unsigned integer argument; `zeta_ui(1)` gives positive
        /// infinity.
        /// </summary>
        [DllImport(DLL_PATH, EntryPoint = "mpfr_zeta_ui")]
        private static extern unsafe int zeta_ui(__mpfr_struct* dst, uint op1, int rnd);

        /// <summary>
        /// Each public wrapper has the same name as a private extern. C# picks the extern because
        /// the arguments are unwrapped pointers rather than `mpfr_t`. After this call the value
        /// must not be used until it is initialized again.
        /// </summary>
        public static unsafe void clear(mpfr_t dst)
        {
            clear(dst.mpfr_ptr);
        }

        /// <summary>
        /// The `(int)` cast passes the enum's underlying number unchanged, so the `mpfr_rnd_t`
        /// members must carry the native rounding codes. The constant is cached in the library
        /// until `free_cache`.
        /// </summary>
        public static unsafe int const_euler(mpfr_t dst, mpfr_rnd_t rnd)
        {
            return const_euler(dst.mpfr_ptr, (int)rnd);
        }

        public static unsafe int const_log2(mpfr_t dst, mpfr_rnd_t rnd)
        {
            return const_log2(dst.mpfr_ptr, (int)rnd);
        }

        public static unsafe int const_pi(mpfr_t dst, mpfr_rnd_t rnd)
        {
            return const_pi(dst.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// Negates a negative input exactly, so the result is inexact only when `dst` has less
        /// precision than `op1`.
        /// </summary>
        public static unsafe int abs(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return abs(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int acos(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return acos(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int acosh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return acosh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// Returns the ternary value. At 53 bits with round-to-nearest, 1 + 2^-60 stores 1 and the
        /// result is negative because the stored value is below the exact sum.
        /// </summary>
        public static unsafe int add(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return add(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// The double is converted without rounding before the addition, so the only rounding
        /// happens on the final sum.
        /// </summary>
        public static unsafe int add_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd)
        {
            return add_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int add_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
            return add_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int add_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd)
        {
            return add_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int asin(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return asin(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int asinh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return asinh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int atan(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return atan(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int atan2(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return atan2(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        public static unsafe int atanh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return atanh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// Ordering result only. See the NaN rule on the import: zero with the erange flag set
        /// means unordered, not equal.
        /// </summary>
        public static unsafe int cmp(mpfr_t op1, mpfr_t op2)
        {
            return cmp(op1.mpfr_ptr, op2.mpfr_ptr);
        }

        public static unsafe int cmp_d(mpfr_t op1, double op2)
        {
            return cmp_d(op1.mpfr_ptr, op2);
        }

        public static unsafe int cmp_si(mpfr_t op1, int op2)
        {
            return cmp_si(op1.mpfr_ptr, op2);
        }

        public static unsafe int cmp_ui(mpfr_t op1, uint op2)
        {
            return cmp_ui(op1.mpfr_ptr, op2);
        }

        /// <summary>
        /// Compares magnitudes, so -5 and 3 give a positive result.
        /// </summary>
        public static unsafe int cmpabs(mpfr_t op1, mpfr_t op2)
        {
            return cmpabs(op1.mpfr_ptr, op2.mpfr_ptr);
        }

        public static unsafe int cos(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return cos(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int cosh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return cosh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int cot(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return cot(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int coth(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return coth(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int csc(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return csc(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int csch(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return csch(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// `a` is the dividend: `a` = 1 and `op2` = 4 store 0.25.
        /// </summary>
        public static unsafe int d_div(mpfr_t dst, double a, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return d_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }

        public static unsafe int si_div(mpfr_t dst, int a, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return si_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// Computes `a - op2`, the operand order that `sub_d` reverses.
        /// </summary>
        public static unsafe int d_sub(mpfr_t dst, double a, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return d_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }

        public static unsafe int si_sub(mpfr_t dst, int a, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return si_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }

        public static unsafe int div(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return div(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        public static unsafe int div_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd)
        {
            return div_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int div_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
            return div_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int div_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd)
        {
            return div_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        /// <summary>
        /// The value is rounded to an integer with `rnd` first. For example, 2.5 gives 2 toward
        /// zero and 3 away from zero. Out-of-range values are clamped and set the erange flag.
        /// </summary>
        public static unsafe int get_si(mpfr_t dst, mpfr_rnd_t rnd)
        {
            return get_si(dst.mpfr_ptr, (int)rnd);
        }

        public static unsafe uint get_ui(mpfr_t dst, mpfr_rnd_t rnd)
        {
            return get_ui(dst.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// Rounds to the nearest representable double in the direction of `rnd`. Values beyond the
        /// double range become infinities or zero depending on the mode.
        /// </summary>
        public static unsafe double get_d(mpfr_t op1, mpfr_rnd_t rnd)
        {
            return get_d(op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int mul(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return mul(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        public static unsafe int sub(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return sub(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        public static unsafe int mul_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd)
        {
            return mul_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int sub_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd)
        {
            return sub_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int mul_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
            return mul_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int sub_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
            return sub_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int mul_ui(mpfr_t dst, mpfr_t src, uint p, mpfr_rnd_t rnd)
        {
            return mul_ui(dst.mpfr_ptr, src.mpfr_ptr, p, (int)rnd);
        }

        public static unsafe int neg(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return neg(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// The predicates return a nonzero int rather than a bool, so callers test it against zero.
        /// </summary>
        public static unsafe int nan_p(mpfr_t op)
        {
            return nan_p(op.mpfr_ptr);
        }

        public static unsafe int number_p(mpfr_t op)
        {
            return number_p(op.mpfr_ptr);
        }

        public static unsafe int exp(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return exp(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int exp10(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return exp10(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int exp2(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return exp2(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// All three operands meet in a single rounding at the end.
        /// </summary>
        public static unsafe int fma(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_t op3, mpfr_rnd_t rnd)
        {
            return fma(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (int)rnd);
        }

        public static unsafe int fms(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_t op3, mpfr_rnd_t rnd)
        {
            return fms(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (int)rnd);
        }

        public static unsafe string get_version()
        {
            // The version text is a static string inside the library, so the pointer is read but
            // not freed.
            var ptr = mpfr_get_version();
            // Reads bytes up to the terminating zero and decodes them with the system ANSI code
            // page.
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)ptr);
        }

        public static unsafe int hypot(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return hypot(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// `prec` is a bit count. The value starts as NaN and keeps this precision until `set_prec`
        /// or `clear`.
        /// </summary>
        public static unsafe void init2(mpfr_t dst, UInt32 prec)
        {
            init2(dst.mpfr_ptr, prec);
        }

        /// <summary>
        /// `dst` must be uninitialized storage, and the caller owns its later `clear`.
        /// </summary>
        public static unsafe int init_set(mpfr_t dst, mpfr_t op, mpfr_rnd_t rnd)
        {
            // Plain `init` uses the global default precision, not `op`'s. With default 53 bits and
            // a 200-bit `op`, the copy is rounded to 53 bits.
            init(dst.mpfr_ptr);
            // The ternary value reports that rounding: zero when `op` fits in the default
            // precision.
            return set(dst.mpfr_ptr, op.mpfr_ptr, (int)rnd);
        }

        public static unsafe int inf_p(mpfr_t dst)
        {
            return inf_p(dst.mpfr_ptr);
        }

        public static unsafe int log(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return log(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int log1p(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return log1p(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int log10(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return log10(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int log2(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return log2(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int pow(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return pow(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        public static unsafe int pow_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
            return pow_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int pow_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd)
        {
            return pow_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public static unsafe int sec(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return sec(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int sech(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return sech(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int fmod(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return fmod(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// Computes `op1` factorial rounded into `dst`; large arguments can overflow to infinity
        /// and set the overflow flag.
        /// </summary>
        public static unsafe int fac_ui(mpfr_t dst, uint op1, mpfr_rnd_t rnd)
        {
            return fac_ui(dst.mpfr_ptr, op1, (int)rnd);
        }

        public static unsafe int set(mpfr_t dst, mpfr_t op, mpfr_rnd_t rnd)
        {
            return set(dst.mpfr_ptr, op.mpfr_ptr, (int)rnd);
        }

        public static unsafe int set_d(mpfr_t dst, double op, mpfr_rnd_t rnd)
        {
            return set_d(dst.mpfr_ptr, op, (int)rnd);
        }

        public static unsafe int set_si(mpfr_t dst, int op, mpfr_rnd_t rnd)
        {
            return set_si(dst.mpfr_ptr, op, (int)rnd);
        }

        /// <summary>
        /// Parses in fixed base 10.
        /// </summary>
        public static unsafe int set_str(mpfr_t dst, string op, mpfr_rnd_t rnd)
        {
            // The managed string is copied into a zero-terminated unmanaged ANSI buffer, because
            // the native parser reads a C string.
            var ptr = (byte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(op);
            var ret = set_str(dst.mpfr_ptr, ptr, 10, (int)rnd);
            // The buffer came from `StringToHGlobalAnsi`, so it must be freed with `FreeHGlobal`.
            // That happens after the parse, since MPFR only reads the text during the call.
            System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)ptr);
            return ret;
        }

        public static unsafe int ui_pow(mpfr_t dst, uint op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return ui_pow(dst.mpfr_ptr, op1, op2.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// `sign` is passed on unchanged: nonnegative selects positive infinity and negative
        /// selects negative infinity.
        /// </summary>
        public static unsafe void set_inf(mpfr_t dst, int sign)
        {
            set_inf(dst.mpfr_ptr, sign);
        }

        public static unsafe void set_nan(mpfr_t dst)
        {
            set_nan(dst.mpfr_ptr);
        }

        /// <summary>
        /// Same as the base-10 overload but with the radix given by nbase, and the same native
        /// status: zero only if the whole string was a valid number.
        /// </summary>
        public static unsafe int set_str(mpfr_t dst, string value, int nbase, mpfr_rnd_t rnd)
        {
            var str2 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value);
            var ret = set_str(dst.mpfr_ptr, (byte*)str2, nbase, (int)rnd);
            // Released only after the native call returns, because the parser works on this
            // buffer.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(str2);
            return ret;
        }

        public static unsafe int set_ui(mpfr_t dst, uint op, mpfr_rnd_t rnd)
        {
            return set_ui(dst.mpfr_ptr, op, (int)rnd);
        }

        /// <summary>
        /// Formats one value into a fixed 65536-byte unmanaged buffer. Output longer than 65535
        /// characters is truncated, since the terminator takes the last byte.
        /// </summary>
        public static unsafe string snprintf(string format, mpfr_t t)
        {
            int maxLen = 65536;
            byte* aLine = (byte*)System.Runtime.InteropServices.Marshal.AllocHGlobal(maxLen);
            IntPtr cformat = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(format);
            // The native return value, the full length that would have been written, is not passed
            // on, so the caller cannot detect truncation.
            snprintf(aLine, maxLen, (byte*)cformat, t.mpfr_ptr);
            // The managed copy has to be made before the buffer is freed on the next line.
            var returnValue = System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)aLine);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)aLine);
            // Both buffers came from `HGlobal` allocation and are freed with `FreeHGlobal`;
            // neither was allocated by MPFR.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(cformat);
            return returnValue;
        }

        /// <summary>
        /// Unlike `snprintf`, the native side sizes and allocates the output buffer, so there is no
        /// length limit.
        /// </summary>
        public static unsafe string asprintf(string format, mpfr_t t)
        {
            // Starts as null so the native function has a pointer location to write the new
            // buffer's address into.
            byte* aLine = null;
            IntPtr cformat = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(format);
            asprintf(&aLine, (byte*)cformat, t.mpfr_ptr);
            // The text is copied into a managed string while the native buffer is still valid.
            var returnValue = System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)aLine);
            // This buffer was allocated by MPFR, so it goes back through `free_str`, whereas the
            // format buffer below uses `FreeHGlobal`.
            free_str(aLine);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(cformat);
            return returnValue;
        }

        public static unsafe int sin(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return sin(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int sinh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return sinh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int sqr(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return sqr(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int sqrt(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return sqrt(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// Swaps contents and precisions in place, so both variables stay initialized and need
        /// their own `clear`.
        /// </summary>
        public static unsafe void swap(mpfr_t dst, mpfr_t op1)
        {
            swap(dst.mpfr_ptr, op1.mpfr_ptr);
        }

        public static unsafe int tan(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return tan(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int tanh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return tanh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public static unsafe int zero_p(mpfr_t dst)
        {
            return zero_p(dst.mpfr_ptr);
        }

        /// <summary>
        /// The current value is lost and becomes NaN; use `prec_round` to keep a rounded value
        /// instead.
        /// </summary>
        public static unsafe void set_prec(mpfr_t dst, uint prec)
        {
            set_prec(dst.mpfr_ptr, prec);
        }

        public static unsafe uint get_prec(mpfr_t dst)
        {
            return get_prec(dst.mpfr_ptr);
        }

        /// <summary>
        /// Rounds in place. For example, 1.75 (binary 1.11) reduced to 2 bits with round-to-nearest
        /// becomes 2 under the ties-to-even rule, with a positive return.
        /// </summary>
        public static unsafe int prec_round(mpfr_t dst, uint prec, mpfr_rnd_t rnd)
        {
            return prec_round(dst.mpfr_ptr, prec, (int)rnd);
        }

        /// <summary>
        /// `sop` receives the sine and `cop` the cosine. They must be different variables, and both
        /// are rounded with the same `rnd`.
        /// </summary>
        public static unsafe int sin_cos(mpfr_t sop, mpfr_t cop, mpfr_t op, mpfr_rnd_t rnd)
        {
            return sin_cos(sop.mpfr_ptr, cop.mpfr_ptr, op.mpfr_ptr, (int)rnd);
        }
    }
}
