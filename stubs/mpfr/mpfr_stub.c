/*
 * Stand-in for the Windows builds of MPFR (libmpfr64.dll, libmpfrc2.dll, libmpfri7.dll,
 * libmpfrk8.dll, libmpfr32.dll) that the five MpfrImport wrappers import. Those builds have a
 * 32-bit C long, mpfr_prec_t and mpfr_exp_t; Debian's libmpfr6 is LP64, so the wrappers cannot
 * call it directly. This library exports the entry points the wrappers use, with the wrappers'
 * 32-bit argument types, and hands every call on to the real libmpfr.so.6 (through dlopen and
 * dlsym, since these exports bear libmpfr's own names).
 *
 * The C# side allocates a 24-byte block per mpfr_t and treats it as opaque: the first word of
 * that block holds a pointer to a real, heap-allocated mpfr_t. init and init2 allocate it,
 * clear frees it.
 */
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>

typedef void *mp;                                 /* a real mpfr_ptr */
typedef struct { long prec; int sign; long exp; void *d; } real_mpfr;

#define R(block) (*(mp *)(block))                 /* the real mpfr_t behind a C# block */

/* The exponent bounds of a build whose mpfr_exp_t is 32 bits wide: +-(2^30 - 1). */
#define EXP32_MAX 0x3fffffff
#define EXP32_MIN (-EXP32_MAX)

static void *sym(const char *name)
{
    static void *lib;
    void *f;
    if (!lib)
        lib = dlopen("libmpfr.so.6", RTLD_NOW | RTLD_LOCAL | RTLD_DEEPBIND);
    f = lib ? dlsym(lib, name) : NULL;
    if (!f) {
        fprintf(stderr, "mpfr stand-in: cannot find %s in libmpfr.so.6: %s\n", name, dlerror());
        abort();
    }
    return f;
}

/* Declares real_NAME, the real libmpfr function NAME, resolved on first use. */
#define REAL(name, type) static __typeof__(type) real_##name; if (!real_##name) real_##name = (type)sym(#name)

#define UNARY(f) int f(void *d, void *a, int r) \
    { REAL(f, int (*)(mp, mp, int)); return real_##f(R(d), R(a), r); }
#define BINARY(f) int f(void *d, void *a, void *b, int r) \
    { REAL(f, int (*)(mp, mp, mp, int)); return real_##f(R(d), R(a), R(b), r); }
#define TERNARY(f) int f(void *d, void *a, void *b, void *c, int r) \
    { REAL(f, int (*)(mp, mp, mp, mp, int)); return real_##f(R(d), R(a), R(b), R(c), r); }
#define RIGHT(f, T, RT) int f(void *d, void *a, T b, int r) \
    { REAL(f, int (*)(mp, mp, RT, int)); return real_##f(R(d), R(a), b, r); }
#define LEFT(f, T, RT) int f(void *d, T a, void *b, int r) \
    { REAL(f, int (*)(mp, RT, mp, int)); return real_##f(R(d), a, R(b), r); }
#define SETTER(f, T, RT) int f(void *d, T a, int r) \
    { REAL(f, int (*)(mp, RT, int)); return real_##f(R(d), a, r); }
#define CONSTANT(f) int f(void *d, int r) \
    { REAL(f, int (*)(mp, int)); return real_##f(R(d), r); }
#define COMPARE(f, T, RT) int f(void *a, T b) \
    { REAL(f, int (*)(mp, RT)); return real_##f(R(a), b); }
#define PREDICATE(f) int f(void *a) \
    { REAL(f, int (*)(mp)); return real_##f(R(a)); }
#define FLAG(f) void f(void) { REAL(f, void (*)(void)); real_##f(); }
#define FLAG_P(f) int f(void) { REAL(f, int (*)(void)); return real_##f(); }
#define EXPONENT(f) int f(void) { REAL(f, long (*)(void)); return (int)real_##f(); }
#define EXP_BOUND(f, v) int f(void) { return v; }
#define SET_EXPONENT(f) int f(int e) \
    { REAL(f, int (*)(long)); return e < EXP32_MIN || e > EXP32_MAX ? 1 : real_##f(e); }

UNARY(mpfr_abs) UNARY(mpfr_acos) UNARY(mpfr_acosh) UNARY(mpfr_asin) UNARY(mpfr_asinh)
UNARY(mpfr_atan) UNARY(mpfr_atanh) UNARY(mpfr_cos) UNARY(mpfr_cosh) UNARY(mpfr_cot)
UNARY(mpfr_coth) UNARY(mpfr_csc) UNARY(mpfr_csch) UNARY(mpfr_exp) UNARY(mpfr_exp10)
UNARY(mpfr_exp2) UNARY(mpfr_log) UNARY(mpfr_log10) UNARY(mpfr_log1p) UNARY(mpfr_log2)
UNARY(mpfr_neg) UNARY(mpfr_sec) UNARY(mpfr_sech) UNARY(mpfr_sin) UNARY(mpfr_sinh)
UNARY(mpfr_sqr) UNARY(mpfr_sqrt) UNARY(mpfr_tan) UNARY(mpfr_tanh) UNARY(mpfr_set)

BINARY(mpfr_add) BINARY(mpfr_sub) BINARY(mpfr_mul) BINARY(mpfr_div) BINARY(mpfr_atan2)
BINARY(mpfr_hypot) BINARY(mpfr_fmod) BINARY(mpfr_pow)
TERNARY(mpfr_fma) TERNARY(mpfr_fms)

RIGHT(mpfr_add_d, double, double) RIGHT(mpfr_sub_d, double, double)
RIGHT(mpfr_mul_d, double, double) RIGHT(mpfr_div_d, double, double)
RIGHT(mpfr_add_si, int, long) RIGHT(mpfr_sub_si, int, long) RIGHT(mpfr_mul_si, int, long)
RIGHT(mpfr_div_si, int, long) RIGHT(mpfr_pow_si, int, long)
RIGHT(mpfr_add_ui, unsigned, unsigned long) RIGHT(mpfr_mul_ui, unsigned, unsigned long)
RIGHT(mpfr_div_ui, unsigned, unsigned long) RIGHT(mpfr_pow_ui, unsigned, unsigned long)
LEFT(mpfr_d_sub, double, double) LEFT(mpfr_d_div, double, double)
LEFT(mpfr_si_sub, int, long) LEFT(mpfr_si_div, int, long)
LEFT(mpfr_ui_pow, unsigned, unsigned long)

SETTER(mpfr_set_d, double, double) SETTER(mpfr_set_si, int, long)
SETTER(mpfr_set_ui, unsigned, unsigned long) SETTER(mpfr_fac_ui, unsigned, unsigned long)
SETTER(mpfr_prec_round, unsigned, long)
CONSTANT(mpfr_const_pi) CONSTANT(mpfr_const_log2) CONSTANT(mpfr_const_euler)

COMPARE(mpfr_cmp_d, double, double) COMPARE(mpfr_cmp_si, int, long)
COMPARE(mpfr_cmp_ui, unsigned, unsigned long)
int mpfr_cmp(void *a, void *b) { REAL(mpfr_cmp, int (*)(mp, mp)); return real_mpfr_cmp(R(a), R(b)); }
int mpfr_cmpabs(void *a, void *b) { REAL(mpfr_cmpabs, int (*)(mp, mp)); return real_mpfr_cmpabs(R(a), R(b)); }
PREDICATE(mpfr_nan_p) PREDICATE(mpfr_inf_p) PREDICATE(mpfr_number_p) PREDICATE(mpfr_zero_p)

FLAG(mpfr_clear_erangeflag) FLAG(mpfr_clear_flags) FLAG(mpfr_clear_inexflag)
FLAG(mpfr_clear_nanflag) FLAG(mpfr_clear_overflow) FLAG(mpfr_clear_underflow)
FLAG(mpfr_set_erangeflag) FLAG(mpfr_set_inexflag) FLAG(mpfr_set_nanflag)
FLAG(mpfr_set_overflow) FLAG(mpfr_set_underflow) FLAG(mpfr_free_cache)
FLAG_P(mpfr_erangeflag_p) FLAG_P(mpfr_inexflag_p) FLAG_P(mpfr_nanflag_p)
FLAG_P(mpfr_overflow_p) FLAG_P(mpfr_underflow_p)

EXPONENT(mpfr_get_emax) EXPONENT(mpfr_get_emin)
EXP_BOUND(mpfr_get_emax_max, EXP32_MAX) EXP_BOUND(mpfr_get_emax_min, EXP32_MIN)
EXP_BOUND(mpfr_get_emin_max, EXP32_MAX) EXP_BOUND(mpfr_get_emin_min, EXP32_MIN)
SET_EXPONENT(mpfr_set_emax) SET_EXPONENT(mpfr_set_emin)

void mpfr_init(void *d)
{
    REAL(mpfr_init, void (*)(mp));
    R(d) = malloc(sizeof(real_mpfr));
    real_mpfr_init(R(d));
}

void mpfr_init2(void *d, unsigned prec)
{
    REAL(mpfr_init2, void (*)(mp, long));
    R(d) = malloc(sizeof(real_mpfr));
    real_mpfr_init2(R(d), prec);
}

void mpfr_clear(void *d)
{
    REAL(mpfr_clear, void (*)(mp));
    real_mpfr_clear(R(d));
    free(R(d));
    R(d) = NULL;
}

void mpfr_set_prec(void *d, unsigned prec) { REAL(mpfr_set_prec, void (*)(mp, long)); real_mpfr_set_prec(R(d), prec); }
unsigned mpfr_get_prec(void *d) { REAL(mpfr_get_prec, long (*)(mp)); return (unsigned)real_mpfr_get_prec(R(d)); }
void mpfr_swap(void *a, void *b) { mp t = R(a); R(a) = R(b); R(b) = t; }
int mpfr_sin_cos(void *s, void *c, void *a, int r)
    { REAL(mpfr_sin_cos, int (*)(mp, mp, mp, int)); return real_mpfr_sin_cos(R(s), R(c), R(a), r); }

int mpfr_set_str(void *d, const char *s, int base, int r)
    { REAL(mpfr_set_str, int (*)(mp, const char *, int, int)); return real_mpfr_set_str(R(d), s, base, r); }
void mpfr_set_inf(void *d, int sign) { REAL(mpfr_set_inf, void (*)(mp, int)); real_mpfr_set_inf(R(d), sign); }
void mpfr_set_nan(void *d) { REAL(mpfr_set_nan, void (*)(mp)); real_mpfr_set_nan(R(d)); }

double mpfr_get_d(void *a, int r) { REAL(mpfr_get_d, double (*)(mp, int)); return real_mpfr_get_d(R(a), r); }

/* A 32-bit long saturates to the Int32 range and raises the erange flag; NaN gives 0. */
int mpfr_get_si(void *a, int r)
{
    REAL(mpfr_get_si, long (*)(mp, int)); REAL(mpfr_fits_sint_p, int (*)(mp, int));
    REAL(mpfr_nan_p, int (*)(mp)); REAL(mpfr_sgn, int (*)(mp));
    REAL(mpfr_set_erangeflag, void (*)(void));
    if (real_mpfr_nan_p(R(a)) || real_mpfr_fits_sint_p(R(a), r))
        return (int)real_mpfr_get_si(R(a), r);
    real_mpfr_set_erangeflag();
    return real_mpfr_sgn(R(a)) > 0 ? INT_MAX : INT_MIN;
}

/* A 32-bit unsigned long saturates to 0 .. UInt32.MaxValue and raises the erange flag. */
unsigned mpfr_get_ui(void *a, int r)
{
    REAL(mpfr_get_ui, unsigned long (*)(mp, int)); REAL(mpfr_fits_uint_p, int (*)(mp, int));
    REAL(mpfr_nan_p, int (*)(mp)); REAL(mpfr_sgn, int (*)(mp));
    REAL(mpfr_set_erangeflag, void (*)(void));
    if (real_mpfr_nan_p(R(a)) || real_mpfr_fits_uint_p(R(a), r))
        return (unsigned)real_mpfr_get_ui(R(a), r);
    real_mpfr_set_erangeflag();
    return real_mpfr_sgn(R(a)) > 0 ? UINT_MAX : 0;
}

unsigned mpfr_get_default_prec(void) { REAL(mpfr_get_default_prec, long (*)(void)); return (unsigned)real_mpfr_get_default_prec(); }
void mpfr_set_default_prec(unsigned prec) { REAL(mpfr_set_default_prec, void (*)(long)); real_mpfr_set_default_prec(prec); }
int mpfr_get_default_rounding_mode(void) { REAL(mpfr_get_default_rounding_mode, int (*)(void)); return real_mpfr_get_default_rounding_mode(); }
void mpfr_set_default_rounding_mode(int r) { REAL(mpfr_set_default_rounding_mode, void (*)(int)); real_mpfr_set_default_rounding_mode(r); }
int mpfr_custom_get_size(unsigned prec) { REAL(mpfr_custom_get_size, size_t (*)(long)); return (int)real_mpfr_custom_get_size(prec); }

const char *mpfr_get_version(void) { REAL(mpfr_get_version, const char *(*)(void)); return real_mpfr_get_version(); }
void mpfr_free_str(char *s) { REAL(mpfr_free_str, void (*)(char *)); real_mpfr_free_str(s); }

/* The wrappers pass exactly one mpfr argument after the format. */
int mpfr_asprintf(char **out, const char *format, void *a)
    { REAL(mpfr_asprintf, int (*)(char **, const char *, ...)); return real_mpfr_asprintf(out, format, R(a)); }
int mpfr_snprintf(char *buf, int size, const char *format, void *a)
    { REAL(mpfr_snprintf, int (*)(char *, size_t, const char *, ...)); return real_mpfr_snprintf(buf, (size_t)size, format, R(a)); }
