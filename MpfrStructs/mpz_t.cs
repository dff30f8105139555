/*
 * Holds one unmanaged __mpz_struct block, allocated on construction and freed by Dispose or else
 * by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace MpfrStructs
{
    public class mpz_t : IDisposable
    {
        public unsafe __mpz_struct* mpz_ptr;

        public unsafe mpz_t()
        {
            mpz_ptr = (__mpz_struct*)(void*)Marshal.AllocHGlobal(sizeof(__mpz_struct));
        }

        ~mpz_t()
        {
            Dispose();
        }

        public unsafe void Dispose()
        {
            if (mpz_ptr != null)
            {
                // Any copies taken earlier from the public pointer dangle after this free.
                Marshal.FreeHGlobal((IntPtr)mpz_ptr);
                mpz_ptr = null;
            }
        }
    }
}
