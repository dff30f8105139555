using System;
using Mpfr;
using MpfrStructs;

namespace Sqrt2
{
    /// <summary>
    /// Prints the square root of 2 to 50 digits, computed by MPFR through Mpfr64.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            mpfr_t root = new mpfr_t();
            MpfrImport.init2(root, 200);
            MpfrImport.set_ui(root, 2, mpfr_rnd_t.GMP_RNDN);
            MpfrImport.sqrt(root, root, mpfr_rnd_t.GMP_RNDN);
            Console.WriteLine(MpfrImport.asprintf("%.50Rg", root));
            MpfrImport.clear(root);
            root.Dispose();
        }
    }
}
