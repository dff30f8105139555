/*
 * Binds a native 64-bit MPFR build to C# through platform invoke, in two layers. Private extern
 * declarations take raw __mpfr_struct pointers and plain Int32 rounding codes, and each is tied to
 * one C symbol through DllImport. Public static wrappers accept mpfr_t and mpfr_rnd_t, take the
 * pointer from mpfr_ptr, cast the rounding mode and forward the call. Each wrapper shares its name
 * with its extern, so C# overload resolution on the parameter types picks the target. Numbers must
 * be set up by init2 or init_set before use and released by clear, while flags, exponent bounds
 * and default precision live in the library and are shared by every call.
 */
using System;
using System.Runtime.InteropServices;
using MpfrStructs;

/* This is a shim to call the external MPFR library.
 * There is little rhyme or reason to how or why functions are included or excluded.
 *
 * The convention for this library means that in the C# code, the convention regarding how to 
 * call the arguments is different. (For example, consider mpfr_add:
 * 
 * mpfr.h:   int mpfr_add (mpfr_ptr, mpfr_srcptr, mpfr_srcptr, mpfr_rnd_t) __MPFR_DECLSPEC;
 * Mpfr64.cs:   private static extern unsafe int add(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
 * Import:   public static unsafe int add(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd)
 * 
 * As such, one should probably always consider the import function as the actual "reference".
 */

namespace Mpfr
{
    /// <summary>
    /// Static holder for both layers; apart from one constant it keeps no managed state, so
    /// anything a caller sees change between calls, such as flags, exponent bounds or the default
    /// precision, is held inside the native library.
    /// </summary>
    public static class MpfrImport
    {
        /// <summary>
        /// File name handed to every DllImport in the class; the runtime loads it on the first call
        /// to any extern, so a missing library or a missing symbol shows up then as
        /// DllNotFoundException or EntryPointNotFoundException, not when the program starts.
        /// </summary>
        const string DLL_PATH = "libmpfr64.dll";

		/// <summary>
		/// Raw entries list the destination first, then the operands, then the rounding code, in
		/// the same order as the C arguments. Most arithmetic entries return MPFR's ternary value:
		/// zero when the stored result is exact, positive when it lies above the true value and
		/// negative when below. For example, 1/3 rounded toward +infinity returns a positive value.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_abs")]
		extern unsafe static Int32 abs(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_acos")]
		extern unsafe static Int32 acos(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_acosh")]
		extern unsafe static Int32 acosh(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// MPFR lets dst be the same number as op1 or op2, so a call such as add(x, x, y, rnd)
		/// updates x in place without a temporary.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_add")]
		extern unsafe static Int32 add(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		/// <summary>
		/// The suffix names the type of the second operand: _d a double, _q a pointer to a GMP
		/// rational, _si a signed and _ui an unsigned 32-bit integer in these signatures, _z a
		/// pointer to a GMP integer; sub, mul, div, cmp and pow use the same pattern.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_d")]
		extern unsafe static Int32 add_d(__mpfr_struct* dst, __mpfr_struct* op1, double op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_q")]
		extern unsafe static Int32 add_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_si")]
		extern unsafe static Int32 add_si(__mpfr_struct* dst, __mpfr_struct* op1, Int32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_ui")]
		extern unsafe static Int32 add_ui(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_z")]
		extern unsafe static Int32 add_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_agm")]
		extern unsafe static Int32 agm(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_asin")]
		extern unsafe static Int32 asin(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_asinh")]
		extern unsafe static Int32 asinh(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// Declared Cdecl because the C function is variadic, and only the caller can clean up a
		/// variable argument list. The library allocates the output string and stores its address
		/// through pcstr1; that block has to go back through free_str.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_asprintf", CallingConvention = CallingConvention.Cdecl)]
		extern unsafe static Int32 asprintf(byte** pcstr1, byte* cstr2, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_atan")]
		extern unsafe static Int32 atan(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_atan2")]
		extern unsafe static Int32 atan2(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_atanh")]
		extern unsafe static Int32 atanh(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// Here the first argument is only read: it is an approximation whose error is at most 2 to
		/// the power of its own exponent minus exp, produced with rounding rnd1. The result says
		/// whether rounding it to prec bits with rnd2 is certain to give the correctly rounded
		/// value.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_can_round")]
		extern unsafe static Int32 can_round(__mpfr_struct* dst, Int32 exp, Int32 rnd1, Int32 rnd2, UInt32 prec);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cbrt")]
		extern unsafe static Int32 cbrt(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// ceil, floor and round take no rounding mode, unlike the rint_ variants further down,
		/// which round to an integer and then round again to dst's precision with a caller-chosen
		/// mode.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_ceil")]
		extern unsafe static Int32 ceil(__mpfr_struct* dst, __mpfr_struct* op1);

		/// <summary>
		/// Rechecks dst against the current emin and emax, for example after those bounds were
		/// narrowed. op1 is the ternary value from the operation that produced dst, so any
		/// correction rounds in the right direction.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_check_range")]
		extern unsafe static Int32 check_range(__mpfr_struct* dst, Int32 op1, Int32 rnd);

		/// <summary>
		/// Frees the limb storage behind dst; after this, dst has to be initialized again before
		/// any other call reads or writes it.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_clear")]
		extern unsafe static void clear(__mpfr_struct* dst);

		/// <summary>
		/// This flag function and every other public extern have no pointer in their signatures, so
		/// they need neither unsafe nor a wrapper and are exposed as they are. The flags they clear
		/// are global to the library and are raised as a side effect of arithmetic calls.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_clear_erangeflag")]
		public extern static void clear_erangeflag();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_clear_flags")]
		public extern static void clear_flags();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_clear_inexflag")]
		public extern static void clear_inexflag();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_clear_nanflag")]
		public extern static void clear_nanflag();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_clear_overflow")]
		public extern static void clear_overflow();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_clear_underflow")]
		public extern static void clear_underflow();

		/// <summary>
		/// Despite the name dst, comparisons write nothing. The first pointer is read, and the sign
		/// of the result orders the two operands. When either side is NaN the result is zero and
		/// the erange flag is raised, so a zero result alone does not prove equality.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp")]
		extern unsafe static Int32 cmp(__mpfr_struct* dst, __mpfr_struct* op1);

		/// <summary>
		/// Compares dst against op1 multiplied by the sign op2, without building a negated copy of
		/// op1.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp3")]
		extern unsafe static Int32 cmp3(__mpfr_struct* dst, __mpfr_struct* op1, Int32 op2);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_d")]
		extern unsafe static Int32 cmp_d(__mpfr_struct* dst, double op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_f")]
		extern unsafe static Int32 cmp_f(__mpfr_struct* dst, __mpf_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ld")]
		extern unsafe static Int32 cmp_ld(__mpfr_struct* dst, double op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_q")]
		extern unsafe static Int32 cmp_q(__mpfr_struct* dst, __mpq_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si")]
		extern unsafe static Int32 cmp_si(__mpfr_struct* dst, Int32 op1);

		/// <summary>
		/// Compares dst against op1 times 2 to the power exp; op1 = 3 and exp = -1 compare dst
		/// against 1.5.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si_2exp")]
		extern unsafe static Int32 cmp_si_2exp(__mpfr_struct* dst, Int32 op1, Int32 exp);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui")]
		extern unsafe static Int32 cmp_ui(__mpfr_struct* dst, UInt32 op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui_2exp")]
		extern unsafe static Int32 cmp_ui_2exp(__mpfr_struct* dst, UInt32 op1, Int32 exp);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_z")]
		extern unsafe static Int32 cmp_z(__mpfr_struct* dst, __mpz_struct* op1);

		/// <summary>
		/// Same sign convention as cmp, but on absolute values, so -5 against 3 gives a positive
		/// result.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmpabs")]
		extern unsafe static Int32 cmpabs(__mpfr_struct* dst, __mpfr_struct* op1);

		/// <summary>
		/// Constants are computed at dst's own precision and rounded with rnd; the library caches
		/// them until free_cache releases the cache.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_const_catalan")]
		extern unsafe static Int32 const_catalan(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_const_euler")]
		extern unsafe static Int32 const_euler(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_const_log2")]
		extern unsafe static Int32 const_log2(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_const_pi")]
		extern unsafe static Int32 const_pi(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_copysign")]
		extern unsafe static Int32 copysign(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cos")]
		extern unsafe static Int32 cos(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cosh")]
		extern unsafe static Int32 cosh(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_cot")]
		extern unsafe static Int32 cot(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_coth")]
		extern unsafe static Int32 coth(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_csc")]
		extern unsafe static Int32 csc(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_csch")]
		extern unsafe static Int32 csch(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// The custom_ entries work on numbers whose limbs live in memory the caller provides.
		/// custom_get_size gives the byte count for a precision, custom_init prepares such a block,
		/// custom_init_set ties a struct to it with a kind, exponent and precision, and custom_move
		/// points a struct at a block that has been relocated.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_exp")]
		extern unsafe static Int32 custom_get_exp(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_kind")]
		extern unsafe static Int32 custom_get_kind(__mpfr_struct* dst);

		/// <summary>
		/// Returns the raw address of dst's limb block as an untyped pointer.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_mantissa")]
		extern unsafe static void* custom_get_mantissa(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_size")]
		public extern static Int32 custom_get_size(UInt32 prec);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init")]
		extern unsafe static void custom_init(void* op1, UInt32 prec);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init_set")]
		extern unsafe static void custom_init_set(__mpfr_struct* dst, Int32 op1, Int32 exp, UInt32 prec, void* op2);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_move")]
		extern unsafe static void custom_move(__mpfr_struct* dst, void* op1);

		/// <summary>
		/// The reversed forms put the scalar first: d_div gives op1 / op2 and d_sub gives op1 - op2
		/// with op1 a double; the si_ and ui_ forms further down use the same order.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_d_div")]
		extern unsafe static Int32 d_div(__mpfr_struct* dst, Double op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_d_sub")]
        extern unsafe static Int32 d_sub(__mpfr_struct* dst, Double op1, __mpfr_struct* op2, Int32 rnd);

		/// <summary>
		/// Positive difference: op1 - op2 when that is positive, otherwise zero.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_dim")]
		extern unsafe static Int32 dim(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_div")]
		extern unsafe static Int32 div(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		/// <summary>
		/// Division by 2 to the power op2. div_2si takes a signed shift and div_2ui an unsigned
		/// one, so div_2si with op2 = -3 multiplies by 8; the mul_2 forms below mirror this.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_2exp")]
		extern unsafe static Int32 div_2exp(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_2si")]
		extern unsafe static Int32 div_2si(__mpfr_struct* dst, __mpfr_struct* op1, Int32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_2ui")]
		extern unsafe static Int32 div_2ui(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_d")]
		extern unsafe static Int32 div_d(__mpfr_struct* dst, __mpfr_struct* op1, Double op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_q")]
		extern unsafe static Int32 div_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_si")]
		extern unsafe static Int32 div_si(__mpfr_struct* dst, __mpfr_struct* op1, Int32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_ui")]
		extern unsafe static Int32 div_ui(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_z")]
		extern unsafe static Int32 div_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, Int32 rnd);

		/// <summary>
		/// Prints dst to standard output in a debugging format; nothing comes back to managed code.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_dump")]
		extern unsafe static void dump(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_eint")]
		extern unsafe static Int32 eint(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// Nonzero when the first op2 bits of dst and op1 agree, which gives a looser test than
		/// exact equality.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_eq")]
		extern unsafe static Int32 eq(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2);

		/// <summary>
		/// The _p predicates return nonzero for true and zero for false. Unlike cmp they do not
		/// return an ordering, and they return zero whenever either operand is NaN.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_equal_p")]
		extern unsafe static Int32 equal_p(__mpfr_struct* dst, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_erangeflag_p")]
		public extern static Int32 erangeflag_p();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_erf")]
		extern unsafe static Int32 erf(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_erfc")]
		extern unsafe static Int32 erfc(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_exp")]
		extern unsafe static Int32 exp(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_exp10")]
		extern unsafe static Int32 exp10(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_exp2")]
		extern unsafe static Int32 exp2(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_expm1")]
		extern unsafe static Int32 expm1(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_extract")]
		extern unsafe static void extract(__mpz_struct* dst, __mpfr_struct* op1, UInt32 op2);

		/// <summary>
		/// Stores the factorial of op1 rounded into dst; op1 = 5 gives 120, which is 15 times 8 and
		/// so exact at any precision of 4 bits or more.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fac_ui")]
		extern unsafe static Int32 fac_ui(__mpfr_struct* dst, UInt32 op1, Int32 rnd);

		/// <summary>
		/// The fits_ predicates report whether converting dst with rounding rnd would land inside
		/// the range of the named C integer type, before any conversion is attempted.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_intmax_p")]
		extern unsafe static Int32 fits_intmax_p(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sint_p")]
		extern unsafe static Int32 fits_sint_p(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_slong_p")]
		extern unsafe static Int32 fits_slong_p(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sshort_p")]
		extern unsafe static Int32 fits_sshort_p(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uint_p")]
		extern unsafe static Int32 fits_uint_p(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uintmax_p")]
		extern unsafe static Int32 fits_uintmax_p(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ulong_p")]
		extern unsafe static Int32 fits_ulong_p(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ushort_p")]
		extern unsafe static Int32 fits_ushort_p(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_floor")]
		extern unsafe static Int32 floor(__mpfr_struct* dst, __mpfr_struct* op1);

		/// <summary>
		/// Fused multiply-add: op1 * op2 + op3 with a single rounding at the end; fms subtracts op3
		/// instead of adding it.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fma")]
		extern unsafe static Int32 fma(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, __mpfr_struct* op3, Int32 rnd);

		/// <summary>
		/// The remainder uses a quotient truncated toward zero, so the result keeps op1's sign;
		/// remainder further down rounds the quotient to nearest instead. With 7 and 4, fmod gives
		/// 3 while remainder gives -1, because 7/4 = 1.75 rounds to 2 and 7 - 8 = -1.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fmod")]
		extern unsafe static Int32 fmod(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_fms")]
		extern unsafe static Int32 fms(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, __mpfr_struct* op3, Int32 rnd);

		/// <summary>
		/// Fractional part of op1, carrying op1's sign; -2.75 gives -0.75.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_frac")]
		extern unsafe static Int32 frac(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// Releases the library's internal caches, such as those for computed constants; later
		/// constant calls compute them again.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_free_cache")]
		public extern static void free_cache();

		/// <summary>
		/// Releases a string the library allocated, as from asprintf or get_str with a null buffer;
		/// memory from the Marshal allocator belongs with Marshal.FreeHGlobal, not here.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_free_str")]
		extern unsafe static void free_str(byte* cstr);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_gamma")]
		extern unsafe static Int32 gamma(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_d")]
		extern unsafe static Double get_d(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_d1")]
		extern unsafe static Double get_d1(__mpfr_struct* dst);

		/// <summary>
		/// Splits the value into a double whose absolute value lies in [0.5, 1) and a power-of-two
		/// exponent written through op1; 6 comes out as 0.75 with exponent 3.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_d_2exp")]
		extern unsafe static Double get_d_2exp(Int32* op1, __mpfr_struct* op2, Int32 rnd);

		/// <summary>
		/// Default precision in bits, used by init and therefore by init_set below.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_prec")]
		public extern static UInt32 get_default_prec();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_rounding_mode")]
		public extern static Int32 get_default_rounding_mode();

		/// <summary>
		/// Current exponent bound shared by every number. The _min and _max variants give the
		/// limits that set_emin and set_emax accept.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax")]
		public extern static Int32 get_emax();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax_max")]
		public extern static Int32 get_emax_max();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_emax_min")]
		public extern static Int32 get_emax_min();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin")]
		public extern static Int32 get_emin();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin_max")]
		public extern static Int32 get_emin_max();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_emin_min")]
		public extern static Int32 get_emin_min();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_exp")]
		extern unsafe static Int32 get_exp(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_f")]
		extern unsafe static Int32 get_f(__mpf_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld")]
		extern unsafe static Double get_ld(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld_2exp")]
		extern unsafe static Double get_ld_2exp(Int32* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_patches")]
		extern unsafe static byte* mpfr_get_patches();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_prec")]
		extern unsafe static UInt32 get_prec(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_si")]
		extern unsafe static Int32 get_si(__mpfr_struct* dst, Int32 rnd);

		/// <summary>
		/// Converts op2 to digits in base op1. A len of 0 asks for enough digits to read the value
		/// back exactly, and a null cstr lets the library allocate the buffer, which then goes back
		/// through free_str. No point is written: the value is 0.digits times base to the power
		/// exp, so "314" with exp 1 means 3.14.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_str")]
		extern unsafe static byte* get_str(byte* cstr, Int32* exp, Int32 op1, Int32 len, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_ui")]
		extern unsafe static UInt32 get_ui(__mpfr_struct* dst, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_version")]
		extern unsafe static byte* mpfr_get_version();

		/// <summary>
		/// Rounds f to an integer with rnd and stores it in a GMP integer.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_z")]
		extern unsafe static void get_z(__mpz_struct* z, __mpfr_struct* f, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_z_exp")]
		extern unsafe static Int32 get_z_exp(__mpz_struct* dst, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_greater_p")]
		extern unsafe static Int32 greater_p(__mpfr_struct* dst, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_greaterequal_p")]
		extern unsafe static Int32 greaterequal_p(__mpfr_struct* dst, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_hypot")]
		extern unsafe static Int32 hypot(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_inexflag_p")]
		public extern static Int32 inexflag_p();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_inf_p")]
		extern unsafe static Int32 inf_p(__mpfr_struct* dst);

		/// <summary>
		/// Initializes dst at the default precision with a NaN value; init2 takes the precision
		/// explicitly instead.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_init")]
		extern unsafe static void init(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_init2", CallingConvention = CallingConvention.StdCall)]
		extern unsafe static void init2(__mpfr_struct* dst, UInt32 prec);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_init_set_str")]
		extern unsafe static Int32 init_set_str(__mpfr_struct* dst, byte* cstr, Int32 op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_integer_p")]
		extern unsafe static Int32 integer_p(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_j0")]
		extern unsafe static Int32 j0(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_j1")]
		extern unsafe static Int32 j1(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// Bessel function of the first kind with integer order op1; y0, y1 and yn further down are
		/// the second kind.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_jn")]
		extern unsafe static Int32 jn(__mpfr_struct* dst, Int32 op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_less_p")]
		extern unsafe static Int32 less_p(__mpfr_struct* dst, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_lessequal_p")]
		extern unsafe static Int32 lessequal_p(__mpfr_struct* dst, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_lessgreater_p")]
		extern unsafe static Int32 lessgreater_p(__mpfr_struct* dst, __mpfr_struct* op1);

		/// <summary>
		/// Logarithm of the absolute value of gamma(op2), with the sign of gamma(op2) written
		/// through op1.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_lgamma")]
		extern unsafe static Int32 lgamma(__mpfr_struct* dst, Int32* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_li2")]
		extern unsafe static Int32 li2(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_lngamma")]
		extern unsafe static Int32 lngamma(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_log")]
		extern unsafe static Int32 log(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_log10")]
		extern unsafe static Int32 log10(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_log1p")]
		extern unsafe static Int32 log1p(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_log2")]
		extern unsafe static Int32 log2(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_max")]
		extern unsafe static Int32 max(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_min")]
		extern unsafe static Int32 min(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		/// <summary>
		/// dst and op1 are both outputs: dst gets the integer part and op1 the fractional part of
		/// op2, so 2.75 gives 2 and 0.75.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_modf")]
		extern unsafe static Int32 modf(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul")]
		extern unsafe static Int32 mul(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2exp")]
		extern unsafe static Int32 mul_2exp(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2si")]
		extern unsafe static Int32 mul_2si(__mpfr_struct* dst, __mpfr_struct* op1, Int32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2ui")]
		extern unsafe static Int32 mul_2ui(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_d")]
		extern unsafe static Int32 mul_d(__mpfr_struct* dst, __mpfr_struct* op1, Double op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_q")]
		extern unsafe static Int32 mul_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_si")]
		extern unsafe static Int32 mul_si(__mpfr_struct* dst, __mpfr_struct* op1, Int32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_ui")]
		extern unsafe static Int32 mul_ui(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_z")]
		extern unsafe static Int32 mul_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_nan_p")]
		extern unsafe static Int32 nan_p(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_nanflag_p")]
		public extern static Int32 nanflag_p();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_neg")]
		extern unsafe static Int32 neg(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// The next entries step dst in place to the neighbouring value representable at dst's
		/// precision; nexttoward moves toward op1 and leaves dst as it is when the two are equal.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_nexttoward")]
		extern unsafe static void nexttoward(__mpfr_struct* dst, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_nextabove")]
		extern unsafe static void nextabove(__mpfr_struct* dst);
		
		[DllImport(DLL_PATH, EntryPoint = "mpfr_nextbelow")]
		extern unsafe static void nextbelow(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_number_p")]
		extern unsafe static Int32 number_p(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_overflow_p")]
		public extern static Int32 overflow_p();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_pow")]
		extern unsafe static Int32 pow(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_pow_si")]
		extern unsafe static Int32 pow_si(__mpfr_struct* dst, __mpfr_struct* op1, Int32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_pow_ui")]
		extern unsafe static Int32 pow_ui(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_pow_z")]
		extern unsafe static Int32 pow_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, Int32 rnd);

		/// <summary>
		/// Changes dst's precision and keeps its value, rounding with rnd when bits are dropped;
		/// set_prec instead throws the value away.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_prec_round")]
		extern unsafe static Int32 prec_round(__mpfr_struct* dst, UInt32 prec, Int32 rnd);

		/// <summary>
		/// Returns a library-owned name for a rounding code, or null for a code the library does
		/// not know.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_print_rnd_mode")]
		extern unsafe static byte* print_rnd_mode(Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_random")]
		extern unsafe static void random(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_random2")]
		extern unsafe static void random2(__mpfr_struct* dst, Int32 size, Int32 exp);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_rec_sqrt")]
		extern unsafe static Int32 rec_sqrt(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_reldiff")]
		extern unsafe static void reldiff(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_remainder")]
		extern unsafe static Int32 remainder(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		/// <summary>
		/// Works like remainder and also writes the low bits of the rounded quotient, with its
		/// sign, through op1.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_remquo")]
		extern unsafe static Int32 remquo(__mpfr_struct* dst, Int32* op1, __mpfr_struct* op2, __mpfr_struct* op3, Int32 rnd);

		/// <summary>
		/// Rounds op1 to an integer with rnd and then to dst's precision; rint_ceil, rint_floor,
		/// rint_round and rint_trunc fix how the integer is chosen and use rnd only for the second
		/// rounding.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint")]
		extern unsafe static Int32 rint(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint_ceil")]
		extern unsafe static Int32 rint_ceil(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint_floor")]
		extern unsafe static Int32 rint_floor(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint_round")]
		extern unsafe static Int32 rint_round(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint_trunc")]
		extern unsafe static Int32 rint_trunc(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// Takes the op2-th root of op1; op2 = 3 gives the cube root, the same value as cbrt.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_root")]
		extern unsafe static Int32 root(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_round")]
		extern unsafe static Int32 round(__mpfr_struct* dst, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sec")]
		extern unsafe static Int32 sec(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sech")]
		extern unsafe static Int32 sech(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set")]
		extern unsafe static Int32 set(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// Copies op1 into dst with the sign given by op2 applied.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set4")]
		extern unsafe static Int32 set4(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd, Int32 op2);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_d")]
		extern unsafe static Int32 set_d(__mpfr_struct* dst, Double op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_prec")]
		public extern static void set_default_prec(UInt32 prec);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_rounding_mode")]
		public extern static void set_default_rounding_mode(Int32 rnd);

		/// <summary>
		/// Moves the upper exponent bound for every number in the library. It returns nonzero and
		/// leaves the range unchanged when exp is outside what get_emax_min and get_emax_max allow.
		/// Values already stored are not rechecked until check_range runs on them.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_emax")]
		public extern static Int32 set_emax(Int32 exp);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_emin")]
		public extern static Int32 set_emin(Int32 exp);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_erangeflag")]
		public extern static void set_erangeflag();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_exp")]
		extern unsafe static Int32 set_exp(__mpfr_struct* dst, Int32 exp);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_f")]
		extern unsafe static Int32 set_f(__mpfr_struct* dst, __mpf_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_inexflag")]
		public extern static void set_inexflag();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_inf")]
		extern unsafe static void set_inf(__mpfr_struct* dst, Int32 op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_ld")]
		extern unsafe static Int32 set_ld(__mpfr_struct* dst, double op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_nan")]
		extern unsafe static void set_nan(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_nanflag")]
		public extern static void set_nanflag();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_overflow")]
		public extern static void set_overflow();

		/// <summary>
		/// Reallocates dst for the new precision and resets it to NaN, so an earlier value has to
		/// be copied out first. set_prec_raw only changes the recorded precision and needs enough
		/// limbs to be present already.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec")]
		extern unsafe static void set_prec(__mpfr_struct* dst, UInt32 prec);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec_raw")]
		extern unsafe static void set_prec_raw(__mpfr_struct* dst, UInt32 prec);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_q")]
		extern unsafe static Int32 set_q(__mpfr_struct* dst, __mpq_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_si")]
		extern unsafe static Int32 set_si(__mpfr_struct* dst, Int32 op1, Int32 rnd);

		/// <summary>
		/// Stores op1 times 2 to the power exp; op1 = 5 and exp = -2 give 1.25, exact at 3 bits.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_si_2exp")]
		extern unsafe static Int32 set_si_2exp(__mpfr_struct* dst, Int32 op1, int exp, int rnd);

		/// <summary>
		/// op1 is the base. The return value is zero only when the whole string was consumed as a
		/// number.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_str")]
		extern unsafe static Int32 set_str(__mpfr_struct* dst, byte* cstr, Int32 op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui")]
		extern unsafe static Int32 set_ui(__mpfr_struct* dst, UInt32 op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui_2exp")]
		extern unsafe static Int32 set_ui_2exp(__mpfr_struct* dst, UInt32 op1, Int32 exp, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_underflow")]
		public extern static void set_underflow();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_z")]
		extern unsafe static Int32 set_z(__mpfr_struct* dst, __mpz_struct* op1, Int32 rnd);

		/// <summary>
		/// Copies op1 into dst and makes it negative when op2 is nonzero, positive otherwise.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_setsign")]
		extern unsafe static Int32 setsign(__mpfr_struct* dst, __mpfr_struct* op1, Int32 op2, Int32 rnd);

		/// <summary>
		/// Sign of dst as negative, zero or positive; NaN gives zero and raises the erange flag.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sgn")]
		extern unsafe static Int32 sgn(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_si_div")]
		extern unsafe static Int32 si_div(__mpfr_struct* dst, Int32 op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_si_sub")]
		extern unsafe static Int32 si_sub(__mpfr_struct* dst, Int32 op1, __mpfr_struct* op2, Int32 rnd);
		
		/// <summary>
		/// Reads the raw sign bit, so it tells -0 from +0 where sgn cannot.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_signbit")]
		extern unsafe static Int32 signbit(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sin")]
		extern unsafe static Int32 sin(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		/// <summary>
		/// Computes sine and cosine in one call into two separate destinations with one rounding
		/// mode; the result is zero only when both are exact.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sin_cos")]
		extern unsafe static Int32 sin_cos(__mpfr_struct* sop, __mpfr_struct* cop, __mpfr_struct* op, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sinh")]
		extern unsafe static Int32 sinh(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);
		
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sinh_cosh")]
		extern unsafe static Int32 sinh_cosh(__mpfr_struct* sop, __mpfr_struct* cop, __mpfr_struct* op, Int32 rnd);

		/// <summary>
		/// Cdecl for the same variadic reason as asprintf. It writes at most len - 1 characters and
		/// a terminating zero into cstr1 and returns the length the full output would have had.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_snprintf", CallingConvention = CallingConvention.Cdecl)]
		extern unsafe static Int32 snprintf(byte* cstr1, Int32 len, byte* cstr2, __mpfr_struct* t);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sqr")]
		extern unsafe static Int32 sqr(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt")]
		extern unsafe static Int32 sqrt(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt_ui")]
		extern unsafe static Int32 sqrt_ui(__mpfr_struct* dst, UInt32 op1, Int32 rnd);

		/// <summary>
		/// Works like set_str but writes the position where parsing stopped through pcstr2, so
		/// trailing text after the number is allowed.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_strtofr")]
		extern unsafe static Int32 strtofr(__mpfr_struct* dst, byte* cstr1, byte** pcstr2, Int32 op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub")]
		extern unsafe static Int32 sub(__mpfr_struct* dst, __mpfr_struct* op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_d")]
		extern unsafe static Int32 sub_d(__mpfr_struct* dst, __mpfr_struct* op1, Double op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_q")]
		extern unsafe static Int32 sub_q(__mpfr_struct* dst, __mpfr_struct* op1, __mpq_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_si")]
		extern unsafe static Int32 sub_si(__mpfr_struct* dst, __mpfr_struct* op1, Int32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_ui")]
		extern unsafe static Int32 sub_ui(__mpfr_struct* dst, __mpfr_struct* op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_z")]
		extern unsafe static Int32 sub_z(__mpfr_struct* dst, __mpfr_struct* op1, __mpz_struct* op2, Int32 rnd);

		/// <summary>
		/// Rounds dst as if it were a subnormal number in the current exponent range; op1 is the
		/// ternary value from the operation that produced dst.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_subnormalize")]
		extern unsafe static Int32 subnormalize(__mpfr_struct* dst, Int32 op1, Int32 rnd);

		/// <summary>
		/// Adds op2 numbers given as an array of pointers with a single final rounding; op2 = 0
		/// stores zero.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sum")]
		extern unsafe static Int32 sum(__mpfr_struct* dst, __mpfr_struct** op1, UInt32 op2, Int32 rnd);

		/// <summary>
		/// Exchanges the two numbers, precision included, without copying their limbs.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_swap")]
		extern unsafe static void swap(__mpfr_struct* dst, __mpfr_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_tan")]
		extern unsafe static Int32 tan(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_tanh")]
		extern unsafe static Int32 tanh(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_ui_div")]
		extern unsafe static Int32 ui_div(__mpfr_struct* dst, UInt32 op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow")]
		extern unsafe static Int32 ui_pow(__mpfr_struct* dst, UInt32 op1, __mpfr_struct* op2, Int32 rnd);

		/// <summary>
		/// Base and exponent are both unsigned integers; 3 and 4 give 81.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow_ui")]
		extern unsafe static Int32 ui_pow_ui(__mpfr_struct* dst, UInt32 op1, UInt32 op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_ui_sub")]
		extern unsafe static Int32 ui_sub(__mpfr_struct* dst, UInt32 op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_underflow_p")]
		public extern static Int32 underflow_p();

		[DllImport(DLL_PATH, EntryPoint = "mpfr_unordered_p")]
		extern unsafe static Int32 unordered_p(__mpfr_struct* dst, __mpfr_struct* op1);

		/// <summary>
		/// Draws a uniformly distributed value in [0, 1) from a GMP random state, which the call
		/// advances.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_urandomb")]
		extern unsafe static Int32 urandomb(__mpfr_struct* dst, __gmp_randstate_struct* op1);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_y0")]
		extern unsafe static Int32 y0(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_y1")]
		extern unsafe static Int32 y1(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_yn")]
		extern unsafe static Int32 yn(__mpfr_struct* dst, Int32 op1, __mpfr_struct* op2, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_zero_p")]
		extern unsafe static Int32 zero_p(__mpfr_struct* dst);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_zeta")]
		extern unsafe static Int32 zeta(__mpfr_struct* dst, __mpfr_struct* op1, Int32 rnd);

		[DllImport(DLL_PATH, EntryPoint = "mpfr_zeta_ui")]
		extern unsafe static Int32 zeta_ui(__mpfr_struct* dst, UInt32 op1, Int32 rnd);


        /// <summary>
        /// Forwards dst's pointer to the native clear; after this, dst must not reach any other
        /// wrapper until init2 or init_set prepares it again.
        /// </summary>
        public unsafe static void clear(mpfr_t dst)
        {
            clear(dst.mpfr_ptr);
        }

        #region CONST

        /// <summary>
        /// The enum value is cast to the raw code the library reads, so mpfr_rnd_t's numeric values
        /// have to match MPFR's rounding-mode numbering for every wrapper here.
        /// </summary>
        public unsafe static int const_euler(mpfr_t dst, mpfr_rnd_t rnd)
        {
            return const_euler(dst.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int const_log2(mpfr_t dst, mpfr_rnd_t rnd)
		{
			return const_log2(dst.mpfr_ptr, (Int32)rnd);
		}

		public unsafe static int const_pi(mpfr_t dst, mpfr_rnd_t rnd)
		{
			return const_pi(dst.mpfr_ptr, (Int32)rnd);
		}

        #endregion

        #region many
        /// <summary>
        /// Each wrapper in this region takes the pointer from every mpfr_t through mpfr_ptr, casts
        /// rnd to Int32, calls the extern of the same name and returns its ternary value unchanged,
        /// so callers can check it to learn whether the stored result is exact.
        /// </summary>
        public unsafe static int abs(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return abs(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

		/// <summary>
		/// Inputs outside [-1, 1] give NaN rather than an exception; asin behaves the same.
		/// </summary>
		public unsafe static int acos(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return acos(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

		/// <summary>
		/// Inputs below 1 give NaN.
		/// </summary>
		public unsafe static int acosh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return acosh(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

		public unsafe static int asin(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return asin(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

		public unsafe static int asinh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return asinh(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

		public unsafe static int atan(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return atan(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

		/// <summary>
		/// Inputs of exactly 1 or -1 give a signed infinity, and anything beyond gives NaN.
		/// </summary>
		public unsafe static int atanh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return atanh(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

		public unsafe static int cos(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return cos(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int cosh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return cosh(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int cot(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return cot(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int coth(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return coth(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int csc(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return csc(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int csch(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return csch(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        /// <summary>
        /// Rounds to a double as rnd says; values past the double range come back as an infinity or
        /// as the largest finite double, depending on rnd.
        /// </summary>
        public unsafe static double get_d(mpfr_t op1, mpfr_rnd_t rnd)
        {
			return get_d(op1.mpfr_ptr, (Int32)rnd);
        }

        /// <summary>
        /// With dst at 2 bits, 1 + 2 = 3 (binary 11) is exact and returns 0, while 1 + 4 = 5
        /// (binary 101) ties between 4 and 6 under round to nearest, goes to the even mantissa 4,
        /// and returns a negative value.
        /// </summary>
        public unsafe static int add(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
			return add(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        public unsafe static int mul(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
			return mul(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        public unsafe static int sub(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
			return sub(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int add_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd)
        {
            return add_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public unsafe static int add_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
            return add_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public unsafe static int add_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd)
        {
            return add_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public unsafe static int atan2(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
			return atan2(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

		/// <summary>
		/// Example: op1 = 2 and op2 = 3 give a negative result, and swapping them gives a positive
		/// one.
		/// </summary>
		public unsafe static int cmp(mpfr_t op1, mpfr_t op2)
        {
			return cmp(op1.mpfr_ptr, op2.mpfr_ptr);
        }

        public unsafe static int cmp_d(mpfr_t op1, double op2)
        {
            return cmp_d(op1.mpfr_ptr, op2);
        }

        public unsafe static int cmp_si(mpfr_t op1, int op2)
        {
            return cmp_si(op1.mpfr_ptr, op2);
        }

        public unsafe static int cmp_ui(mpfr_t op1, uint op2)
        {
            return cmp_ui(op1.mpfr_ptr, op2);
        }

        public unsafe static int cmpabs(mpfr_t op1, mpfr_t op2)
        {
			return cmpabs(op1.mpfr_ptr, op2.mpfr_ptr);
        }

        /// <summary>
        /// Computes a / op2 with the double first; a = 1 gives the reciprocal of op2.
        /// </summary>
        public unsafe static int d_div(mpfr_t dst, double a, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return d_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }

        public unsafe static int si_div(mpfr_t dst, int a, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return si_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }

        public unsafe static int d_sub(mpfr_t dst, double a, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return d_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }

        public unsafe static int si_sub(mpfr_t dst, int a, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return si_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// Division by zero does not throw: a nonzero op1 over zero gives a signed infinity, and
        /// 0/0 gives NaN and raises the NaN flag.
        /// </summary>
        public unsafe static int div(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
            return div(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
        }

        public unsafe static int div_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd)
        {
            return div_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (Int32)rnd);
        }

        /// <summary>
        /// Rounds dst to an integer with rnd before converting. When the value does not fit in the
        /// return type, the erange flag is raised, and erangeflag_p reports it afterwards.
        /// </summary>
        public unsafe static int get_si(mpfr_t dst, mpfr_rnd_t rnd)
		{
			return get_si(dst.mpfr_ptr, (Int32)rnd);
		}

        /// <summary>
        /// Negative inputs and values too large for a uint do not fit; they raise the erange flag
        /// in the same way as get_si.
        /// </summary>
        public unsafe static uint get_ui(mpfr_t dst, mpfr_rnd_t rnd)
		{
			return get_ui(dst.mpfr_ptr, (int)rnd);
		}

        public unsafe static int mul_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd)
        {
			return mul_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public unsafe static int sub_d(mpfr_t dst, mpfr_t op1, double op2, mpfr_rnd_t rnd)
        {
			return sub_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public unsafe static int mul_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
			return mul_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (Int32)rnd);
        }

        public unsafe static int sub_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
			return sub_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (Int32)rnd);
        }

        public unsafe static int div_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
			return div_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public unsafe static int div_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd)
        {
			return div_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public unsafe static int neg(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return neg(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

		/// <summary>
		/// Large op1 overflows to +infinity and raises the overflow flag, which overflow_p reports;
		/// very negative op1 underflows toward zero.
		/// </summary>
		public unsafe static int exp(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return exp(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int exp10(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return exp10(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int exp2(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return exp2(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int fma(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_t op3, mpfr_rnd_t rnd)
        {
			return fma(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int fms(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_t op3, mpfr_rnd_t rnd)
        {
			return fms(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (Int32)rnd);
        }

        /// <summary>
        /// The pointer refers to a string the library owns, so it is not freed here;
        /// PtrToStringAnsi copies it into a managed string.
        /// </summary>
        public unsafe static string get_version()
        {
			Byte* return_value = mpfr_get_version();
            return Marshal.PtrToStringAnsi((IntPtr)return_value);
        }

        public unsafe static int hypot(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
			return hypot(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (Int32)rnd);
        }

        /// <summary>
        /// Has to run before any other call on dst. The value starts as NaN, so set or a set_
        /// variant must follow before arithmetic reads it.
        /// </summary>
        public unsafe static void init2(mpfr_t dst, uint prec)
        {
			init2(dst.mpfr_ptr, prec);
        }

        /// <summary>
        /// Uses init, not init2, so dst gets the global default precision rather than op's. With op
        /// at 200 bits and a 53-bit default, the copy is rounded and returns a nonzero ternary
        /// value unless op fits in 53 bits. dst is expected to be uninitialized, because init
        /// rebuilds its fields.
        /// </summary>
        public unsafe static int init_set(mpfr_t dst, mpfr_t op, mpfr_rnd_t rnd)
        {
			init(dst.mpfr_ptr);
			return set(dst.mpfr_ptr, op.mpfr_ptr, (int)rnd);
        }

        public unsafe static int inf_p(mpfr_t dst)
        {
            return inf_p(dst.mpfr_ptr);
        }

        /// <summary>
        /// A negative op1 gives NaN and zero gives -infinity; log1p, log10 and log2 follow the same
        /// pattern at their own domain edges.
        /// </summary>
        public unsafe static int log(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return log(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int log1p(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
            return log1p(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int log10(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return log10(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int log2(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return log2(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int mul_ui(mpfr_t dst, mpfr_t src, uint p, mpfr_rnd_t rnd)
        {
			return mul_ui(dst.mpfr_ptr, src.mpfr_ptr, p, (int)rnd);
        }

        public unsafe static int nan_p(mpfr_t op)
        {
			return nan_p(op.mpfr_ptr);
        }

        /// <summary>
        /// Nonzero only for finite values, so NaN and both infinities give zero.
        /// </summary>
        public unsafe static int number_p(mpfr_t op)
        {
			return number_p(op.mpfr_ptr);
        }

        /// <summary>
        /// Special cases follow IEEE rules; for example, any op1 raised to the power zero gives 1,
        /// even NaN.
        /// </summary>
        public unsafe static int pow(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
			return pow(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (Int32)rnd);
        }

        /// <summary>
        /// A negative exponent is allowed: 2 to the power -3 gives 0.125, exact at any precision.
        /// </summary>
        public unsafe static int pow_si(mpfr_t dst, mpfr_t op1, int op2, mpfr_rnd_t rnd)
        {
			return pow_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (Int32)rnd);
        }

        public unsafe static int pow_ui(mpfr_t dst, mpfr_t op1, uint op2, mpfr_rnd_t rnd)
        {
			return pow_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
        }

        public unsafe static int sec(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return sec(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
        }

        public unsafe static int sech(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return sech(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int fmod(mpfr_t dst, mpfr_t op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
			return fmod(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int fac_ui(mpfr_t dst, uint op1, mpfr_rnd_t rnd)
        {
			return fac_ui(dst.mpfr_ptr, op1, (int)rnd);
        }

        /// <summary>
        /// Copies op's value rounded to dst's own precision; the two numbers may have different
        /// precisions.
        /// </summary>
        public unsafe static int set(mpfr_t dst, mpfr_t op, mpfr_rnd_t rnd)
        {
			return set(dst.mpfr_ptr, op.mpfr_ptr, (int)rnd);
        }

        /// <summary>
        /// A double carries 53 significant bits, so into a dst of 53 bits or more this is exact and
        /// returns 0.
        /// </summary>
        public unsafe static int set_d(mpfr_t dst, double op, mpfr_rnd_t rnd)
        {
            return set_d(dst.mpfr_ptr, op, (int)rnd);
        }

        public unsafe static int set_si(mpfr_t dst, int op, mpfr_rnd_t rnd)
        {
            return set_si(dst.mpfr_ptr, op, (int)rnd);
        }

        /// <summary>
        /// Copies op into an ANSI buffer on the unmanaged heap, parses it in base 10, and frees the
        /// buffer before returning; the result is saved first, so the free can come after the
        /// parse.
        /// </summary>
        public unsafe static int set_str(mpfr_t dst, string op, mpfr_rnd_t rnd)
        {
            Byte* str_as_bytes = (Byte*)Marshal.StringToHGlobalAnsi(op);
            int result = set_str(dst.mpfr_ptr, str_as_bytes, 10, (Int32)rnd);
            Marshal.FreeHGlobal((IntPtr)str_as_bytes);
            return result;
        }

        public unsafe static int ui_pow(mpfr_t dst, uint op1, mpfr_t op2, mpfr_rnd_t rnd)
        {
			return ui_pow(dst.mpfr_ptr, op1, op2.mpfr_ptr, (Int32)rnd);
        }

        /// <summary>
        /// A sign of zero or more gives +infinity, and a negative sign gives -infinity.
        /// </summary>
        public unsafe static void set_inf(mpfr_t dst, int sign)
        {
			set_inf(dst.mpfr_ptr, sign);
        }

        public unsafe static void set_nan(mpfr_t dst)
        {
			set_nan(dst.mpfr_ptr);
        }

        /// <summary>
        /// This overload takes the base from the caller. MPFR accepts bases from 2 to 62, and 0
        /// lets it detect prefixes such as 0x or 0b. Like the base-10 overload, it returns 0 when
        /// the whole string parsed and -1 otherwise.
        /// </summary>
        public unsafe static int set_str(mpfr_t dst, string value, int nbase, mpfr_rnd_t rnd)
        {
            // Uses the same copy, parse and free sequence as the base-10 overload; the buffer is
            // freed whether or not parsing succeeded.
            Byte* str_as_bytes = (Byte*)Marshal.StringToHGlobalAnsi(value);
            int result = set_str(dst.mpfr_ptr, str_as_bytes, nbase, (int)rnd);
            Marshal.FreeHGlobal((IntPtr)str_as_bytes);
            return result;
        }

        public unsafe static int set_ui(mpfr_t dst, uint op, mpfr_rnd_t rnd)
        {
			return set_ui(dst.mpfr_ptr, op, (int)rnd);
        }

        /// <summary>
        /// Formats into a fixed 65536-byte unmanaged buffer, so output longer than 65535 characters
        /// is cut off. format uses MPFR's printf syntax, where an R before the conversion letter
        /// marks the mpfr argument, as in "%.10Rf".
        /// </summary>
        public unsafe static string snprintf(string format, mpfr_t t)
        {
            const int size = 65536;
            byte* buffer = (Byte*)Marshal.AllocHGlobal(size);
            byte* format_as_bytes = (Byte*)Marshal.StringToHGlobalAnsi(format);
            // The count snprintf returns is dropped; only the zero-terminated text in buffer is
            // read back.
            snprintf(buffer, size, format_as_bytes, t.mpfr_ptr);
            var return_value = Marshal.PtrToStringAnsi((IntPtr)buffer);
            // Both unmanaged blocks are freed only after PtrToStringAnsi has copied the text,
            // since the managed string is read from buffer.
            Marshal.FreeHGlobal((IntPtr)buffer);
            Marshal.FreeHGlobal((IntPtr)format_as_bytes);
            return return_value;
        }

        /// <summary>
        /// Lets the library size and allocate the output, so unlike snprintf there is no length
        /// limit; the buffer address comes back through a pointer to the local variable.
        /// </summary>
        public unsafe static string asprintf(string format, mpfr_t t)
        {
            Byte* buffer = null;
            byte* format_as_bytes = (Byte*)Marshal.StringToHGlobalAnsi(format);
            asprintf(&buffer, format_as_bytes, t.mpfr_ptr);
            var return_value = Marshal.PtrToStringAnsi((IntPtr)buffer);
            // The output came from the library's allocator and goes back through free_str, while
            // the format copy came from Marshal and goes back through FreeHGlobal; swapping the
            // two frees memory with the wrong allocator.
            free_str(buffer);
            Marshal.FreeHGlobal((IntPtr)format_as_bytes);
            return return_value;
        }

        public unsafe static int sin(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
		{
			return sin(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}

        public unsafe static int sinh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return sinh(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        public unsafe static int sqr(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return sqr(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        /// <summary>
        /// A negative op1 gives NaN, and -0 gives -0.
        /// </summary>
        public unsafe static int sqrt(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return sqrt(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

        /// <summary>
        /// Only the pointers from the two wrappers are passed, so the native numbers trade
        /// contents, precision included.
        /// </summary>
        public unsafe static void swap(mpfr_t dst, mpfr_t op1)
        {
			swap(dst.mpfr_ptr, op1.mpfr_ptr);
        }

        public unsafe static int tan(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
        {
			return tan(dst.mpfr_ptr, op1.mpfr_ptr, (Int32)rnd);
        }

		public unsafe static int tanh(mpfr_t dst, mpfr_t op1, mpfr_rnd_t rnd)
		{
			return tanh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}


        /// <summary>
        /// Nonzero for both +0 and -0; NaN counts as not zero.
        /// </summary>
        public unsafe static int zero_p(mpfr_t dst)
        {
            return zero_p(dst.mpfr_ptr);
        }
        #endregion

        //New precision- and range-related functions
        public unsafe static void set_prec(mpfr_t dst, uint prec)
		{
			// dst's value is lost and becomes NaN; prec_round is the call that keeps it.
			set_prec(dst.mpfr_ptr, prec);
		}

		/// <summary>
		/// Precision in bits, as set by init2, set_prec, prec_round or the default that init uses.
		/// </summary>
		public unsafe static UInt32 get_prec(mpfr_t dst)
		{
			return get_prec(dst.mpfr_ptr);
		}

		/// <summary>
		/// Example: 1.75 (binary 1.11) rounded to 2 bits under round to nearest ties between 1.5
		/// and 2, goes to the even mantissa 2, and returns a positive value.
		/// </summary>
		public unsafe static int prec_round(mpfr_t dst, uint prec, mpfr_rnd_t rnd)
		{
			return prec_round(dst.mpfr_ptr, prec, (int)rnd);
		}

		/// <summary>
		/// sop and cop should be different numbers, since both are written, and op may be either
		/// one; the result is zero only when both values are exact.
		/// </summary>
		public unsafe static int sin_cos(mpfr_t sop, mpfr_t cop, mpfr_t op, mpfr_rnd_t rnd)
		{
			return sin_cos(sop.mpfr_ptr, cop.mpfr_ptr, op.mpfr_ptr, (int)rnd);
		}


	}
}
