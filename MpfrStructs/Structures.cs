/*
 * Mirrors GMP and MPFR native records and enums for interop; because struct fields default to
 * sequential layout, their order and widths set the memory layout.
 */
using System;

namespace MpfrStructs
{
	public struct __gmp_randstate_struct
	{
		unsafe __mpz_struct* _mp_seed;
		private int _mp_alg;
		private unsafe void* _mp_lc;
	}

	public struct __mpf_struct
	{
		private int _mp_prec;
		private int _mp_size;
		private int _mp_exp;
		private unsafe uint* _mp_d;
	}

	public struct __mpfr_struct
	{
		private uint _mpfr_prec;
		private int _mpfr_sign;
		private int _mpfr_exp;
		private unsafe uint* _mpfr_d;
	}

	public struct __mpq_struct
	{
		/// <summary>
		/// Numerator then denominator sit inline, not behind pointers.
		/// </summary>
		private __mpz_struct _mp_num, _mp_den;
	}

	public struct __mpz_struct
	{
		private int _mp_alloc;
		private int _mp_size;
		private unsafe UInt32* _mp_d;
	}

	public enum gmp_randalg_t
	{
		GMP_RAND_ALG_DEFAULT = 0,
		/// <summary>
		/// Aliases the default, so both names equal 0.
		/// </summary>
		GMP_RAND_ALG_LC = GMP_RAND_ALG_DEFAULT,
	}

	public enum mpfr_rnd_t
	{
		GMP_RNDN,
		GMP_RNDZ,
		GMP_RNDU,
		GMP_RNDD,
		GMP_RND_MAX,
		/// <summary>
		/// The explicit -1 lies outside the 0 to 4 run above.
		/// </summary>
		GMP_RNDNA = -1
	}

	public static class typedefs
	{
		public static readonly uint mpfr_prec_t, mp_limb_t;
		public static readonly int mpfr_sign_t, mp_exp_t, mp_size_t;
	}
}
