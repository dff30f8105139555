/*
 * Binds libmpfr's C entry points through P/Invoke and gives them C#-typed entry points. Each
 * native function is declared once as a private extern that takes raw __mpfr_struct pointers and
 * plain int rounding modes. A public method with the same name then takes MpfrStructs.mpfr_t and
 * mpfr_rnd_t values, passes on each value's mpfr_ptr, and casts the rounding enum to int.
 * Functions that take and return only plain numbers are declared public directly, because they
 * need no conversion. The string helpers copy managed text into unmanaged ANSI buffers, call the
 * library, copy any result back, and free every buffer before returning. As libmpfr requires, a
 * number goes through init2 or init_set before any other call and through clear when it is no
 * longer needed.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace Mpfr {
	/* This class imports the shared library (.so/.dll) interface containing the
	   imported libmpfr functions. It performs proper marshalling of C#/CLR types
	   such as string and double to/from C/C++ types. Pretty much every libmpfr
	   function is imported, but whether they're useable hasn't been tested yet.
	*/
	public static class MpfrImport {
		#region Members
		/// <summary>
		/// Every DllImport in this class resolves its entry point against this single name.
		/// Pointing the bindings at a differently named native library only needs this constant
		/// changed; the runtime's normal library search decides where the file is found.
		/// </summary>
		private const string DLL_PATH = "libmpfri7.dll";
		#endregion
		#region Imports
		/// <summary>
		/// Releases a string that libmpfr allocated itself. The asprintf wrapper depends on it
		/// because that buffer did not come from Marshal.AllocHGlobal, so it has to go back to the
		/// allocator the library used rather than to Marshal.FreeHGlobal.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_free_str")]
		unsafe static extern void free_str(byte *cstr);
		
		/// <summary>
		/// Returns a pointer to a string the library owns; get_version copies it into a managed
		/// string and never frees the pointer.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_version")]
		unsafe static extern byte *mpfr_get_version();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_patches")]
		unsafe static extern byte *mpfr_get_patches();
		/// <summary>
		/// Pointer form of clear, reached through the public clear(mpfr_t) overload. It releases
		/// the storage that init or init2 set up, so the struct must be initialised again before
		/// any further use.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_clear")]
		unsafe static extern void clear(MpfrStructs.__mpfr_struct* dst);
		/// <summary>
		/// These flag functions from this point take no pointers, so they are public with no
		/// wrapper. The flags are library-wide state that arithmetic calls raise and only these
		/// clear_* calls lower.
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
		/// Pattern shared by the unary functions that follow: the result goes into dst, rounded to
		/// dst's own precision in direction rnd. The int returned is the ternary value: zero when
		/// the stored result is exact, positive when it is above the exact value, and negative when
		/// below.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_abs")]
		unsafe static extern int abs(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_acos")]
		unsafe static extern int acos(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_acosh")]
		unsafe static extern int acosh(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_asin")]
		unsafe static extern int asin(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_asinh")]
		unsafe static extern int asinh(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_atan")]
		unsafe static extern int atan(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_atanh")]
		unsafe static extern int atanh(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cos")]
		unsafe static extern int cos(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cosh")]
		unsafe static extern int cosh(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cot")]
		unsafe static extern int cot(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_coth")]
		unsafe static extern int coth(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_csc")]
		unsafe static extern int csc(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_csch")]
		unsafe static extern int csch(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		/// <summary>
		/// Unlike the arithmetic imports, this one returns the converted double itself and no
		/// ternary value; rnd decides how bits beyond the double's 53-bit significand are dropped.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_d")]
		unsafe static extern double get_d(MpfrStructs.__mpfr_struct* op1, int rnd);
		/// <summary>
		/// The @ prefix only marks add as a verbatim identifier; the public add wrapper's call with
		/// pointer arguments still resolves to this declaration.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_add")]
		unsafe static extern int @add(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul")]
		unsafe static extern int mul(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub")]
		unsafe static extern int sub(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_d")]
		unsafe static extern int add_d(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, double op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_si")]
		unsafe static extern int add_si(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_ui")]
		unsafe static extern int add_ui(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_q")]
		unsafe static extern int add_q(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpq_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_add_z")]
		unsafe static extern int add_z(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpz_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_agm")]
		unsafe static extern int agm(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_atan2")]
		unsafe static extern int atan2(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		/// <summary>
		/// Despite the parameter name, neither argument is written. The sign of the result gives
		/// the order of the first operand against the second: positive, zero or negative.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp")]
		unsafe static extern int cmp(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_d")]
		unsafe static extern int cmp_d(MpfrStructs.__mpfr_struct* dst, double op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si")]
		unsafe static extern int cmp_si(MpfrStructs.__mpfr_struct* dst, int op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui")]
		unsafe static extern int cmp_ui(MpfrStructs.__mpfr_struct* dst, uint op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp3")]
		unsafe static extern int cmp3(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int op2);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_f")]
		unsafe static extern int cmp_f(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpf_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ld")]
		unsafe static extern int cmp_ld(MpfrStructs.__mpfr_struct* dst, double op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_q")]
		unsafe static extern int cmp_q(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpq_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_si_2exp")]
		unsafe static extern int cmp_si_2exp(MpfrStructs.__mpfr_struct* dst, int op1, int exp);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_ui_2exp")]
		unsafe static extern int cmp_ui_2exp(MpfrStructs.__mpfr_struct* dst, uint op1, int exp);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmp_z")]
		unsafe static extern int cmp_z(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpz_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cmpabs")]
		unsafe static extern int cmpabs(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		/// <summary>
		/// The double comes first here, so the result is op1 / op2; div_d below has the reverse
		/// operand order, op1 / op2 with op2 as the double.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_d_div")]
		unsafe static extern int d_div(MpfrStructs.__mpfr_struct* dst, double op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_si_div")]
		unsafe static extern int si_div(MpfrStructs.__mpfr_struct* dst, int op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_d_sub")]
		unsafe static extern int d_sub(MpfrStructs.__mpfr_struct* dst, double op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_si_sub")]
		unsafe static extern int si_sub(MpfrStructs.__mpfr_struct* dst, int op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_dim")]
		unsafe static extern int dim(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div")]
		unsafe static extern int div(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_d")]
		unsafe static extern int div_d(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, double op2, int rnd);
		/// <summary>
		/// The 2exp family scales by a power of two, so div_2ui with op2 = 3 stores op1 / 8. The
		/// scaling only moves the exponent, so the result is exact unless it leaves the exponent
		/// range.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_2exp")]
		unsafe static extern int div_2exp(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_2si")]
		unsafe static extern int div_2si(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_2ui")]
		unsafe static extern int div_2ui(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_q")]
		unsafe static extern int div_q(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpq_struct* op2, int rnd);
		/// <summary>
		/// Converts the number to an integer, using rnd to choose which neighbouring integer is
		/// returned when the value is not already whole.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_si")]
		unsafe static extern int get_si(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_ui")]
		unsafe static extern uint get_ui(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_d")]
		unsafe static extern int mul_d(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, double op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_q")]
		unsafe static extern int mul_q(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpq_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_d")]
		unsafe static extern int sub_d(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, double op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_si")]
		unsafe static extern int mul_si(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_ui")]
		unsafe static extern int mul_ui(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_si")]
		unsafe static extern int sub_si(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_si")]
		unsafe static extern int div_si(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_ui")]
		unsafe static extern int div_ui(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_div_z")]
		unsafe static extern int div_z(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpz_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_neg")]
		unsafe static extern int neg(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* src, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_exp")]
		unsafe static extern int exp(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* src, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_exp10")]
		unsafe static extern int exp10(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* src, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_exp2")]
		unsafe static extern int exp2(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* src, int rnd);
		/// <summary>
		/// fma stores op1 * op2 + op3 and fms stores op1 * op2 - op3, each with one rounding at the
		/// end and none after the product.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fma")]
		unsafe static extern int fma(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, MpfrStructs.__mpfr_struct* op3, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fms")]
		unsafe static extern int fms(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, MpfrStructs.__mpfr_struct* op3, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_hypot")]
		unsafe static extern int hypot(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		/// <summary>
		/// The _p predicates below return nonzero for true and zero for false; they read the number
		/// and never change it.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_inf_p")]
		unsafe static extern int inf_p(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_log")]
		unsafe static extern int log(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_log1p")]
		unsafe static extern int log1p(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_log10")]
		unsafe static extern int log10(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_log2")]
		unsafe static extern int log2(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_nan_p")]
		unsafe static extern int nan_p(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_number_p")]
		unsafe static extern int number_p(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_pow")]
		unsafe static extern int pow(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_pow_si")]
		unsafe static extern int pow_si(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_pow_ui")]
		unsafe static extern int pow_ui(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sec")]
		unsafe static extern int sec(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sech")]
		unsafe static extern int sech(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fmod")]
		unsafe static extern int fmod(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		/// <summary>
		/// Stores op1 factorial into dst, rounded to dst's precision.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fac_ui")]
		unsafe static extern int fac_ui(MpfrStructs.__mpfr_struct* dst, uint op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set")]
		unsafe static extern int set(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* src, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set4")]
		unsafe static extern int set4(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd, int op2);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_d")]
		unsafe static extern int set_d(MpfrStructs.__mpfr_struct* dst, double op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_si")]
		unsafe static extern int set_si(MpfrStructs.__mpfr_struct* dst, int op1, int rnd);
		/// <summary>
		/// cstr must be a NUL-terminated byte string, and nbase is the digit base used to read it.
		/// Both public set_str overloads build that buffer and free it once this call returns.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_str")]
		unsafe static extern int set_str(MpfrStructs.__mpfr_struct* dst, byte *cstr, int nbase, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow")]
		unsafe static extern int ui_pow(MpfrStructs.__mpfr_struct* dst, uint op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		/// <summary>
		/// The sign of op1 chooses the infinity: zero or above gives plus infinity, below zero
		/// gives minus infinity.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_inf")]
		unsafe static extern void set_inf(MpfrStructs.__mpfr_struct* dst, int op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_nan")]
		unsafe static extern void set_nan(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui")]
		unsafe static extern int set_ui(MpfrStructs.__mpfr_struct* dst, uint op1, int rnd);
		/// <summary>
		/// libmpfr's printf-style functions are variadic C functions, which need the caller-cleanup
		/// Cdecl convention. This declaration fixes exactly one variadic argument, an mpfr pointer,
		/// so the format string must consume exactly one such value, for example "%.20Rf".
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_snprintf", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int snprintf(byte *cstr1, int len, byte *cstr2, MpfrStructs.__mpfr_struct* t);
		/// <summary>
		/// The library allocates an output buffer of exactly the needed size and stores its address
		/// through pcstr1; that buffer has to be released with free_str.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_asprintf", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int asprintf(byte **pcstr1, byte *cstr2, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sin")]
		unsafe static extern int sin(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		/// <summary>
		/// Computes both the sine (into sop) and the cosine (into cop) of op in one call. sop and
		/// cop must be two distinct numbers.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sin_cos")]
		unsafe static extern int sin_cos(MpfrStructs.__mpfr_struct* sop, MpfrStructs.__mpfr_struct* cop, MpfrStructs.__mpfr_struct* op, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sinh")]
		unsafe static extern int sinh(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sinh_cosh")]
		unsafe static extern int sinh_cosh(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sqr")]
		unsafe static extern int sqr(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt")]
		unsafe static extern int sqrt(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sqrt_ui")]
		unsafe static extern int sqrt_ui(MpfrStructs.__mpfr_struct* dst, uint op1, int rnd);
		/// <summary>
		/// Exchanges the complete contents of the two numbers, precision included.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_swap")]
		unsafe static extern void swap(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_tan")]
		unsafe static extern int tan(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_tanh")]
		unsafe static extern int tanh(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_zero_p")]
		unsafe static extern int zero_p(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_can_round")]
		unsafe static extern int can_round(MpfrStructs.__mpfr_struct* dst, int exp, int rnd1, int rnd2, uint prec);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_cbrt")]
		unsafe static extern int cbrt(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		/// <summary>
		/// ceil, floor and round take no rounding-mode argument. They pick the integer first and
		/// then fit it into dst's precision.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_ceil")]
		unsafe static extern int ceil(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_check_range")]
		unsafe static extern int check_range(MpfrStructs.__mpfr_struct* dst, int op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_const_catalan")]
		unsafe static extern int @const_catalan(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_const_euler")]
		unsafe static extern int const_euler(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_const_log2")]
		unsafe static extern int const_log2(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_const_pi")]
		unsafe static extern int const_pi(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_copysign")]
		unsafe static extern int copysign(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_exp")]
		unsafe static extern int custom_get_exp(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_kind")]
		unsafe static extern int custom_get_kind(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_mantissa")]
		unsafe static extern void *custom_get_mantissa(MpfrStructs.__mpfr_struct* dst);
		/// <summary>
		/// Public because it takes and returns plain numbers: it gives the byte size a custom
		/// mantissa buffer needs for the given precision in bits.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_get_size")]
		public static extern int custom_get_size(uint prec);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init")]
		unsafe static extern void custom_init(void* op1, uint prec);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_init_set")]
		unsafe static extern void custom_init_set(MpfrStructs.__mpfr_struct* dst, int op1, int exp, uint prec, void* op2);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_custom_move")]
		unsafe static extern void custom_move(MpfrStructs.__mpfr_struct* dst, void* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_dump")]
		unsafe static extern void dump(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_eint")]
		unsafe static extern int eint(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_eq")]
		unsafe static extern int eq(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_equal_p")]
		unsafe static extern int equal_p(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		/// <summary>
		/// The *_p flag queries return nonzero while the matching global flag is raised. The flag
		/// stays raised until the matching clear call or clear_flags lowers it.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_erangeflag_p")]
		public static extern int erangeflag_p();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_erf")]
		unsafe static extern int erf(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_erfc")]
		unsafe static extern int erfc(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_expm1")]
		unsafe static extern int expm1(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_extract")]
		unsafe static extern void extract(MpfrStructs.__mpz_struct *dst, MpfrStructs.__mpfr_struct* op1, uint op2);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_intmax_p")]
		unsafe static extern int fits_intmax_p(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sint_p")]
		unsafe static extern int fits_sint_p(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_slong_p")]
		unsafe static extern int fits_slong_p(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_sshort_p")]
		unsafe static extern int fits_sshort_p(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uint_p")]
		unsafe static extern int fits_uint_p(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_uintmax_p")]
		unsafe static extern int fits_uintmax_p(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ulong_p")]
		unsafe static extern int fits_ulong_p(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_fits_ushort_p")]
		unsafe static extern int fits_ushort_p(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_floor")]
		unsafe static extern int floor(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		/// <summary>
		/// Releases the library's internal caches, such as the constants that const_pi, const_log2
		/// and similar calls keep after their first computation.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_free_cache")]
		public static extern void free_cache();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_frac")]
		unsafe static extern int frac(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_gamma")]
		unsafe static extern int gamma(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_d1")]
		unsafe static extern double get_d1(MpfrStructs.__mpfr_struct* dst);
		/// <summary>
		/// Returns a double scaled into a fixed range and writes the power-of-two exponent through
		/// op1, so that the value equals the returned double times 2 raised to *op1.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_d_2exp")]
		unsafe static extern double get_d_2exp(int *op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		/// <summary>
		/// The default precision and rounding mode are library-wide settings. Changing the default
		/// precision affects numbers initialised later through init, not numbers that already
		/// exist.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_prec")]
		public static extern uint get_default_prec();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_default_rounding_mode")]
		public static extern int get_default_rounding_mode();
		/// <summary>
		/// emin and emax bound the exponents that results may have; the _min and _max queries give
		/// the widest limits the library accepts for them.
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
		unsafe static extern int get_exp(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_f")]
		unsafe static extern int get_f(MpfrStructs.__mpf_struct *dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld")]
		unsafe static extern double get_ld(MpfrStructs.__mpfr_struct* dst, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_ld_2exp")]
		unsafe static extern double get_ld_2exp(int *op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_prec")]
		unsafe static extern uint get_prec(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_str")]
		unsafe static extern byte *get_str(byte *cstr, int *exp, int op1, int len, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_z")]
		unsafe static extern void get_z(MpfrStructs.__mpz_struct* z, MpfrStructs.__mpfr_struct* f, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_get_z_exp")]
		unsafe static extern int get_z_exp(MpfrStructs.__mpz_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_greater_p")]
		unsafe static extern int greater_p(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_greaterequal_p")]
		unsafe static extern int greaterequal_p(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_inexflag_p")]
		public static extern int inexflag_p();
		/// <summary>
		/// Initialises with the current default precision and leaves the value NaN; init_set relies
		/// on this and sets the value straight after.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_init")]
		unsafe static extern void init(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_init_set_str")]
		unsafe static extern int init_set_str(MpfrStructs.__mpfr_struct* dst, byte *cstr, int op1, int rnd);
		/// <summary>
		/// prec is measured in bits, not decimal digits.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_init2", CallingConvention=CallingConvention.StdCall)]
		unsafe static extern void init2(MpfrStructs.__mpfr_struct* dst, uint prec);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_integer_p")]
		unsafe static extern int integer_p(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_j0")]
		unsafe static extern int j0(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_j1")]
		unsafe static extern int j1(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_jn")]
		unsafe static extern int jn(MpfrStructs.__mpfr_struct* dst, int op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_less_p")]
		unsafe static extern int less_p(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_lessequal_p")]
		unsafe static extern int lessequal_p(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_lessgreater_p")]
		unsafe static extern int lessgreater_p(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		/// <summary>
		/// Stores the log of the absolute value of gamma(op2) and writes the sign of gamma(op2)
		/// through op1.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_lgamma")]
		unsafe static extern int lgamma(MpfrStructs.__mpfr_struct* dst, int *op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_li2")]
		unsafe static extern int li2(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_lngamma")]
		unsafe static extern int lngamma(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_max")]
		unsafe static extern int max(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_min")]
		unsafe static extern int min(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		/// <summary>
		/// Splits op3 into integer part (dst) and fractional part (op1), each rounded with rnd.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_modf")]
		unsafe static extern int modf(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		/// <summary>
		/// mul_2si takes a signed shift, so a negative op2 divides; mul_2ui and mul_2exp take
		/// unsigned shifts.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2exp")]
		unsafe static extern int mul_2exp(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2si")]
		unsafe static extern int mul_2si(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_2ui")]
		unsafe static extern int mul_2ui(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_mul_z")]
		unsafe static extern int mul_z(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpz_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_nanflag_p")]
		public static extern int nanflag_p();
		/// <summary>
		/// These step the number in place to the neighbouring value representable at its own
		/// precision, upward, downward, or toward op1.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_nextabove")]
		unsafe static extern void nextabove(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_nextbelow")]
		unsafe static extern void nextbelow(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_nexttoward")]
		unsafe static extern void nexttoward(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_overflow_p")]
		public static extern int overflow_p();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_pow_z")]
		unsafe static extern int pow_z(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpz_struct* op2, int rnd);
		/// <summary>
		/// Changes the precision of dst in place and rounds its current value to fit, unlike
		/// set_prec, which discards the value.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_prec_round")]
		unsafe static extern int prec_round(MpfrStructs.__mpfr_struct* dst, uint prec, int rnd);
		/// <summary>
		/// Returns a string owned by the library describing the rounding mode; the pointer must not
		/// be freed.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_print_rnd_mode")]
		unsafe static extern byte *print_rnd_mode(int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_random")]
		unsafe static extern void random(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_random2")]
		unsafe static extern void random2(MpfrStructs.__mpfr_struct* dst, int size, int exp);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_rec_sqrt")]
		unsafe static extern int rec_sqrt(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_reldiff")]
		unsafe static extern void reldiff(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_remainder")]
		unsafe static extern int remainder(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		/// <summary>
		/// Besides the remainder, writes the low bits of the rounded quotient, with its sign,
		/// through op1.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_remquo")]
		unsafe static extern int remquo(MpfrStructs.__mpfr_struct* dst, int *op1, MpfrStructs.__mpfr_struct* op2, MpfrStructs.__mpfr_struct* op3, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint")]
		unsafe static extern int rint(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint_ceil")]
		unsafe static extern int rint_ceil(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint_floor")]
		unsafe static extern int rint_floor(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint_round")]
		unsafe static extern int rint_round(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_rint_trunc")]
		unsafe static extern int rint_trunc(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_root")]
		unsafe static extern int root(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		/// <summary>
		/// The rint_* family rounds to an integer in the stated direction and then rounds to dst's
		/// precision using rnd.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_round")]
		unsafe static extern int round(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_prec")]
		public static extern void set_default_prec(uint prec);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_default_rounding_mode")]
		public static extern void set_default_rounding_mode(int rnd);
		/// <summary>
		/// set_emax and set_emin return zero when the new bound is accepted, and nonzero when it is
		/// out of range, leaving the old bound in place.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_emax")]
		public static extern int set_emax(int exp);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_emin")]
		public static extern int set_emin(int exp);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_erangeflag")]
		public static extern void set_erangeflag();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_exp")]
		unsafe static extern int set_exp(MpfrStructs.__mpfr_struct* dst, int exp);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_f")]
		unsafe static extern int set_f(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpf_struct *op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_inexflag")]
		public static extern void set_inexflag();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_ld")]
		unsafe static extern int set_ld(MpfrStructs.__mpfr_struct* dst, double op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_nanflag")]
		public static extern void set_nanflag();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_overflow")]
		public static extern void set_overflow();
		/// <summary>
		/// set_prec reallocates and leaves the value NaN. set_prec_raw keeps the existing storage,
		/// and the new precision must not exceed the precision the number was initialised with.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec")]
		unsafe static extern void set_prec(MpfrStructs.__mpfr_struct* dst, uint prec);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_prec_raw")]
		unsafe static extern void set_prec_raw(MpfrStructs.__mpfr_struct* dst, uint prec);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_q")]
		unsafe static extern int set_q(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpq_struct *op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_si_2exp")]
		unsafe static extern int set_si_2exp(MpfrStructs.__mpfr_struct* dst, int op1, int exp, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_underflow")]
		public static extern void set_underflow();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_z")]
		unsafe static extern int set_z(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpz_struct *op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_setsign")]
		unsafe static extern int setsign(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sgn")]
		unsafe static extern int sgn(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_signbit")]
		unsafe static extern int signbit(MpfrStructs.__mpfr_struct* dst);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_set_ui_2exp")]
		unsafe static extern int set_ui_2exp(MpfrStructs.__mpfr_struct* dst, uint op1, int exp, int rnd);
		/// <summary>
		/// Parses like set_str but also writes through pcstr2 the address where parsing stopped, so
		/// text after the number can be found.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_strtofr")]
		unsafe static extern int strtofr(MpfrStructs.__mpfr_struct* dst, byte *cstr1, byte **pcstr2, int op1, int rnd);
		/// <summary>
		/// op1 points to an array of op2 pointers to numbers, and their sum is rounded once into
		/// dst.
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sum")]
		unsafe static extern int sum(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* *op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_q")]
		unsafe static extern int sub_q(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpq_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_ui")]
		unsafe static extern int sub_ui(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_sub_z")]
		unsafe static extern int sub_z(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, MpfrStructs.__mpz_struct *op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_subnormalize")]
		unsafe static extern int subnormalize(MpfrStructs.__mpfr_struct* dst, int op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_ui_div")]
		unsafe static extern int ui_div(MpfrStructs.__mpfr_struct* dst, uint op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_ui_pow_ui")]
		unsafe static extern int ui_pow_ui(MpfrStructs.__mpfr_struct* dst, uint op1, uint op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_ui_sub")]
		unsafe static extern int ui_sub(MpfrStructs.__mpfr_struct* dst, uint op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_underflow_p")]
		public static extern int underflow_p();
		[DllImport(DLL_PATH, EntryPoint = "mpfr_unordered_p")]
		unsafe static extern int unordered_p(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1);
		/// <summary>
		/// Draws uniform random bits from the GMP random state op1 to give a value in [0, 1).
		/// </summary>
		[DllImport(DLL_PATH, EntryPoint = "mpfr_urandomb")]
		unsafe static extern int urandomb(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__gmp_randstate_struct* op1);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_y0")]
		unsafe static extern int y0(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_y1")]
		unsafe static extern int y1(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_yn")]
		unsafe static extern int yn(MpfrStructs.__mpfr_struct* dst, int op1, MpfrStructs.__mpfr_struct* op2, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_zeta")]
		unsafe static extern int zeta(MpfrStructs.__mpfr_struct* dst, MpfrStructs.__mpfr_struct* op1, int rnd);
		[DllImport(DLL_PATH, EntryPoint = "mpfr_zeta_ui")]
		unsafe static extern int zeta_ui(MpfrStructs.__mpfr_struct* dst, uint op1, int rnd);


		#endregion
		#region Wrappers
		
		/// <summary>
		/// Each public wrapper reuses its extern's name. C# picks the overload by argument type, so
		/// passing mpfr_ptr, which is a __mpfr_struct pointer, calls the private import and not
		/// this method again.
		/// </summary>
		public unsafe static void clear(MpfrStructs.mpfr_t dst) {
			clear(dst.mpfr_ptr);
		}

		/// <summary>
		/// Fills dst with the Euler-Mascheroni constant at dst's precision. The constant can never
		/// be stored exactly, so the ternary value returned says which side of it the stored value
		/// lies on.
		/// </summary>
		public static unsafe int const_euler(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_rnd_t rnd) {
			return const_euler(dst.mpfr_ptr, (int)rnd);
		}

		public static unsafe int const_log2(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_rnd_t rnd) {
			return const_log2(dst.mpfr_ptr, (int)rnd);
		}

		/// <summary>
		/// Computes pi at dst's precision. The library keeps the computed digits, so later calls at
		/// the same or lower precision reuse them until free_cache runs.
		/// </summary>
		public static unsafe int const_pi(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_rnd_t rnd) {
			return const_pi(dst.mpfr_ptr, (int)rnd);
		}

		/// <summary>
		/// Same shape as every unary wrapper below: unwrap both numbers, cast the rounding enum,
		/// and return the native ternary value unchanged.
		/// </summary>
		public static unsafe int abs(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return abs(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// The inverse trigonometric and hyperbolic functions have limited domains; an argument
		/// outside them, such as acos(2), stores NaN and raises the NaN flag.
		/// </summary>
		public static unsafe int acos(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return acos(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int acosh(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return acosh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int asin(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return asin(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int asinh(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return asinh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int atan(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return atan(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int atanh(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return atanh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// The argument is in radians. cos(0) stores exactly 1 and returns 0; any other nonzero
		/// finite input gives an inexact result.
		/// </summary>
		public static unsafe int cos(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return cos(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int cosh(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return cosh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// cot, csc and their hyperbolic forms are reciprocals of tan, sin, tanh and sinh, so a
		/// zero argument gives an infinite result rather than NaN.
		/// </summary>
		public static unsafe int cot(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return cot(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int coth(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return coth(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int csc(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return csc(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int csch(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return csch(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		
		/// <summary>
		/// Values beyond the double range come back as infinities. Values with more significant
		/// bits than a double holds are rounded in direction rnd.
		/// </summary>
		public static unsafe double get_d(MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return get_d(op1.mpfr_ptr, (int)rnd);
		}

		/// <summary>
		/// dst may be the same number as op1 or op2, so add(x, x, y, rnd) updates x in place.
		/// </summary>
		public static unsafe int add(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return add(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
		}
		public static unsafe int mul(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return mul(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
		}
		public static unsafe int sub(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return sub(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// The _d, _si and _ui variants take a plain C# operand. For example, with op1 = 1.5 and
		/// op2 = 2, add_si stores 3.5 exactly and returns 0.
		/// </summary>
		public static unsafe int add_d(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, double op2, MpfrStructs.mpfr_rnd_t rnd) {
			return add_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		public static unsafe int add_si(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, int op2, MpfrStructs.mpfr_rnd_t rnd) {
			return add_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		public static unsafe int add_ui(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, uint op2, MpfrStructs.mpfr_rnd_t rnd) {
			return add_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		/// <summary>
		/// Takes the y coordinate as op1 and the x coordinate as op2, so atan2(dst, 1, -1) stores
		/// about 3*pi/4, in radians.
		/// </summary>
		public static unsafe int atan2(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return atan2(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Returns only the sign of the difference. When either operand is NaN, the call returns
		/// zero and raises the erange flag, so a zero result is not proof of equality.
		/// </summary>
		public static unsafe int cmp(MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2) {
			return cmp(op1.mpfr_ptr, op2.mpfr_ptr);
		}
		public static unsafe int cmp_d(MpfrStructs.mpfr_t op1, double op2) {
			return cmp_d(op1.mpfr_ptr, op2);
		}
		public static unsafe int cmp_si(MpfrStructs.mpfr_t op1, int op2) {
			return cmp_si(op1.mpfr_ptr, op2);
		}
		public static unsafe int cmp_ui(MpfrStructs.mpfr_t op1, uint op2) {
			return cmp_ui(op1.mpfr_ptr, op2);
		}
		/// <summary>
		/// Compares absolute values, so cmpabs of -3 and 2 is positive.
		/// </summary>
		public static unsafe int cmpabs(MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2) {
			return cmpabs(op1.mpfr_ptr, op2.mpfr_ptr);
		}
		/// <summary>
		/// Divides the plain double by the number: a = 1.0 and op2 = 4 stores 0.25, which is exact,
		/// so the return value is 0.
		/// </summary>
		public static unsafe int d_div(MpfrStructs.mpfr_t dst, double a, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return d_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
		}
		public static unsafe int si_div(MpfrStructs.mpfr_t dst, int a, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return si_div(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Subtracts the number from the double: a = 10 and op2 = 2.5 stores 7.5.
		/// </summary>
		public static unsafe int d_sub(MpfrStructs.mpfr_t dst, double a, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return d_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
		}
		public static unsafe int si_sub(MpfrStructs.mpfr_t dst, int a, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return si_sub(dst.mpfr_ptr, a, op2.mpfr_ptr, (int)rnd);
		}
		public static unsafe int div(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return div(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
		}
		public static unsafe int div_d(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, double op2, MpfrStructs.mpfr_rnd_t rnd) {
			return div_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		/// <summary>
		/// Rounds to an integer in direction rnd. For example, 2.5 under round-to-nearest gives 2,
		/// because ties go to even; values that cannot fit raise the erange flag.
		/// </summary>
		public static unsafe int get_si(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_rnd_t rnd) {
			return get_si(dst.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Same conversion as get_si but unsigned, so negative inputs cannot be represented and
		/// raise the erange flag.
		/// </summary>
		public static unsafe uint get_ui(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_rnd_t rnd) {
			return get_ui(dst.mpfr_ptr, (int)rnd);
		}
		public static unsafe int mul_d(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, double op2, MpfrStructs.mpfr_rnd_t rnd) {
			return mul_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		public static unsafe int sub_d(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, double op2, MpfrStructs.mpfr_rnd_t rnd) {
			return sub_d(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		public static unsafe int mul_si(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, int op2, MpfrStructs.mpfr_rnd_t rnd) {
			return mul_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		public static unsafe int sub_si(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, int op2, MpfrStructs.mpfr_rnd_t rnd) {
			return sub_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		/// <summary>
		/// Division by a zero integer follows IEEE rules: a nonzero op1 gives an infinity with the
		/// combined sign, and zero divided by zero gives NaN.
		/// </summary>
		public static unsafe int div_si(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, int op2, MpfrStructs.mpfr_rnd_t rnd) {
			return div_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		public static unsafe int div_ui(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, uint op2, MpfrStructs.mpfr_rnd_t rnd) {
			return div_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		/// <summary>
		/// Stores -op1; with equal precisions it is exact and returns 0.
		/// </summary>
		public static unsafe int neg(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return neg(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int exp(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return exp(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int exp10(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return exp10(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int exp2(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return exp2(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Stores op1 * op2 + op3 with a single rounding; 2, 3 and 1 give exactly 7.
		/// </summary>
		public static unsafe int fma(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_t op3, MpfrStructs.mpfr_rnd_t rnd) {
			return fma(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Stores op1 * op2 - op3 with a single rounding; 2, 3 and 1 give exactly 5.
		/// </summary>
		public static unsafe int fms(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_t op3, MpfrStructs.mpfr_rnd_t rnd) {
			return fms(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, op3.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// PtrToStringAnsi copies bytes up to the first NUL. The pointer is left alone afterwards
		/// because the library owns that memory.
		/// </summary>
		public unsafe static string get_version() {
			byte *p = mpfr_get_version();
			return Marshal.PtrToStringAnsi(new IntPtr(p));
		}
		public static unsafe int hypot(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return hypot(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Must run once on a number before any other call on it. Running it again without clear
		/// first leaves the earlier storage unreleased. For example, prec = 256 bits gives about 77
		/// significant decimal digits (256 * log10 2 ≈ 77.06).
		/// </summary>
		public unsafe static void init2(MpfrStructs.mpfr_t dst, uint prec) {
			init2(dst.mpfr_ptr, prec);
		}
		/// <summary>
		/// init must come first because set writes into the struct that init prepares. Precision
		/// comes from the library default, so a 200-bit op copied under a 53-bit default is rounded
		/// and returns a nonzero ternary value.
		/// </summary>
		public unsafe static int init_set(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op, MpfrStructs.mpfr_rnd_t rnd) {
			init(dst.mpfr_ptr);
			return set(dst.mpfr_ptr, op.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Nonzero when the number is plus or minus infinity.
		/// </summary>
		public unsafe static int inf_p(MpfrStructs.mpfr_t dst) {
			return inf_p(dst.mpfr_ptr);
		}
		/// <summary>
		/// Natural logarithm; a negative argument stores NaN and zero stores minus infinity.
		/// </summary>
		public static unsafe int log(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return log(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Computes log(1 + op1) without first forming 1 + op1, which keeps accuracy for tiny op1.
		/// </summary>
		public static unsafe int log1p(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return log1p(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int log10(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return log10(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int log2(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return log2(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// The uint multiplier is exact as an operand, so only the final product is rounded to
		/// dst's precision.
		/// </summary>
		public unsafe static int mul_ui(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t src, uint p, MpfrStructs.mpfr_rnd_t rnd) {
			return mul_ui(dst.mpfr_ptr, src.mpfr_ptr, p, (int)rnd);
		}
		/// <summary>
		/// nan_p is nonzero only for NaN. number_p is nonzero for any value that is neither NaN nor
		/// infinite.
		/// </summary>
		public static unsafe int nan_p(MpfrStructs.mpfr_t op) {
			return nan_p(op.mpfr_ptr);
		}
		public static unsafe int number_p(MpfrStructs.mpfr_t op) {
			return number_p(op.mpfr_ptr);
		}
		/// <summary>
		/// Raises op1 to the power op2; for example 2 to the 10 stores 1024 exactly at any
		/// precision of 11 bits or more.
		/// </summary>
		public static unsafe int pow(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return pow(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Integer-exponent forms; pow_si with op2 = -1 stores the reciprocal 1 / op1.
		/// </summary>
		public static unsafe int pow_si(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, int op2, MpfrStructs.mpfr_rnd_t rnd) {
			return pow_si(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		public static unsafe int pow_ui(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, uint op2, MpfrStructs.mpfr_rnd_t rnd) {
			return pow_ui(dst.mpfr_ptr, op1.mpfr_ptr, op2, (int)rnd);
		}
		public static unsafe int sec(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return sec(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public static unsafe int sech(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return sech(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Remainder of op1 / op2 with the quotient truncated toward zero: 7 fmod 3 gives 1, and -7
		/// fmod 3 gives -1.
		/// </summary>
		public static unsafe int fmod(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return fmod(dst.mpfr_ptr, op1.mpfr_ptr, op2.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Stores op1!; for example 5 stores 120, exact once dst has at least 7 bits.
		/// </summary>
		public static unsafe int fac_ui(MpfrStructs.mpfr_t dst, uint op1, MpfrStructs.mpfr_rnd_t rnd) {
			return fac_ui(dst.mpfr_ptr, op1, (int)rnd);
		}
		/// <summary>
		/// Copies op into dst, rounding when dst has the smaller precision; the return value shows
		/// whether that rounding changed the value.
		/// </summary>
		public unsafe static int set(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op, MpfrStructs.mpfr_rnd_t rnd) {
			return set(dst.mpfr_ptr, op.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Exact whenever dst has at least 53 bits, since every finite double fits in that many.
		/// </summary>
		public unsafe static int set_d(MpfrStructs.mpfr_t dst, double op, MpfrStructs.mpfr_rnd_t rnd) {
			return set_d(dst.mpfr_ptr, op, (int)rnd);
		}
		public unsafe static int set_si(MpfrStructs.mpfr_t dst, int op, MpfrStructs.mpfr_rnd_t rnd) {
			return set_si(dst.mpfr_ptr, op, (int)rnd);
		}
		/// <summary>
		/// Always reads base 10. The unmanaged ANSI copy of op exists only for the duration of the
		/// native call and is freed before the status is returned.
		/// </summary>
		public unsafe static int set_str(MpfrStructs.mpfr_t dst, string op, MpfrStructs.mpfr_rnd_t rnd) {
			byte *p = (byte *) Marshal.StringToHGlobalAnsi(op).ToPointer();
			int retval = set_str(dst.mpfr_ptr, p, 10, (int)rnd);
			Marshal.FreeHGlobal(new IntPtr(p));
			return retval;
		}
		/// <summary>
		/// Raises the plain unsigned op1 to the power op2; for example 2 and 0.5 gives sqrt(2),
		/// rounded.
		/// </summary>
		public static unsafe int ui_pow(MpfrStructs.mpfr_t dst, uint op1, MpfrStructs.mpfr_t op2, MpfrStructs.mpfr_rnd_t rnd) {
			return ui_pow(dst.mpfr_ptr, op1, op2.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// A sign of zero or above gives plus infinity, and a negative sign gives minus infinity.
		/// </summary>
		public unsafe static void set_inf(MpfrStructs.mpfr_t dst, int sign) {
			set_inf(dst.mpfr_ptr, sign);
		}
		public unsafe static void set_nan(MpfrStructs.mpfr_t dst) {
			set_nan(dst.mpfr_ptr);
		}
		/// <summary>
		/// Same as the base-10 overload but with a caller-chosen base; it returns the same native
		/// status code, 0 when the whole string was a valid number and -1 otherwise.
		/// </summary>
		public static unsafe int set_str(MpfrStructs.mpfr_t dst, string value, int nbase, MpfrStructs.mpfr_rnd_t rnd) {
			// Same buffer handling as the base-10 overload. With nbase = 16, the text "ff" stores
			// 255.
			byte *p = (byte*) Marshal.StringToHGlobalAnsi(value).ToPointer();
			int retval = set_str(dst.mpfr_ptr, p, nbase, (int)rnd);
			Marshal.FreeHGlobal(new IntPtr(p));
			return retval;
		}
		public unsafe static int set_ui(MpfrStructs.mpfr_t dst, uint op, MpfrStructs.mpfr_rnd_t rnd) {
			return set_ui(dst.mpfr_ptr, op, (int)rnd);
		}
		/// <summary>
		/// The output buffer is fixed at 65536 bytes, so at most 65535 characters plus the
		/// terminating NUL are kept. The native return value is not checked, and both unmanaged
		/// buffers are freed only after the result has been copied into a managed string.
		/// </summary>
		public unsafe static string snprintf(string format, MpfrStructs.mpfr_t t) {
			int nbytes = 65536;
			byte *p = (byte*) Marshal.AllocHGlobal(nbytes).ToPointer();
			byte *f = (byte*) Marshal.StringToHGlobalAnsi(format).ToPointer();
			snprintf(p, nbytes, f, t.mpfr_ptr);
			string retval = Marshal.PtrToStringAnsi(new IntPtr(p));
			Marshal.FreeHGlobal(new IntPtr(p));
			Marshal.FreeHGlobal(new IntPtr(f));
			return retval;
		}
		/// <summary>
		/// p starts null and is set by the library to a buffer it allocated. The text is copied
		/// before free_str releases that buffer; FreeHGlobal is used only for the format copy made
		/// here.
		/// </summary>
		public unsafe static string asprintf(string format, MpfrStructs.mpfr_t t) {
			byte *p = null;
			byte *f = (byte*) Marshal.StringToHGlobalAnsi(format).ToPointer();
			asprintf(&p, f, t.mpfr_ptr);
			string retval = Marshal.PtrToStringAnsi(new IntPtr(p));
			free_str(p);
			Marshal.FreeHGlobal(new IntPtr(f));
			return retval;
		}
		/// <summary>
		/// The argument is in radians; sin(0) stores exactly 0 and returns 0.
		/// </summary>
		public unsafe static int sin(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return sin(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public unsafe static int sinh(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return sinh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public unsafe static int sqr(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return sqr(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// The square root of a negative number stores NaN. The square root of -0 is -0.
		/// </summary>
		public unsafe static int sqrt(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return sqrt(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Exchanges everything, precisions included, so after swap each variable keeps the other's
		/// precision as well as its value.
		/// </summary>
		public unsafe static void swap(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1) {
			swap(dst.mpfr_ptr, op1.mpfr_ptr);
		}
		public unsafe static int tan(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return tan(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		public unsafe static int tanh(MpfrStructs.mpfr_t dst, MpfrStructs.mpfr_t op1, MpfrStructs.mpfr_rnd_t rnd) {
			return tanh(dst.mpfr_ptr, op1.mpfr_ptr, (int)rnd);
		}
		/// <summary>
		/// Nonzero for both +0 and -0.
		/// </summary>
		public unsafe static int zero_p(MpfrStructs.mpfr_t dst) {
			return zero_p(dst.mpfr_ptr);
		}
		
		/// <summary>
		/// Discards the value, leaving NaN. Use prec_round instead when the current value must
		/// survive the precision change.
		/// </summary>
		public unsafe static void set_prec(MpfrStructs.mpfr_t dst, uint prec) {
			set_prec(dst.mpfr_ptr, prec);
		}
		/// <summary>
		/// Returns the precision in bits as set by init2, set_prec or prec_round.
		/// </summary>
		public unsafe static uint get_prec(MpfrStructs.mpfr_t dst) {
			return get_prec(dst.mpfr_ptr);
		}
		/// <summary>
		/// Rounds the stored value to the new precision; for example 1/3 held at 128 bits reduced
		/// to 10 bits keeps its leading 10 bits under rnd.
		/// </summary>
		public unsafe static int prec_round(MpfrStructs.mpfr_t dst, uint prec, MpfrStructs.mpfr_rnd_t rnd) {
			return prec_round(dst.mpfr_ptr, prec, (int)rnd);
		}
		/// <summary>
		/// Returns zero only when both the sine and the cosine were stored exactly; any nonzero
		/// result means at least one of them was rounded.
		/// </summary>
		public static unsafe int sin_cos(MpfrStructs.mpfr_t sop, MpfrStructs.mpfr_t cop, MpfrStructs.mpfr_t op, MpfrStructs.mpfr_rnd_t rnd) {
			return sin_cos(sop.mpfr_ptr, cop.mpfr_ptr, op.mpfr_ptr, (int)rnd);
		}

		#endregion
	}
}
