/*
 * Holds one unmanaged __mpfr_struct block. It is allocated on construction and freed once, by
 * Dispose or else by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace MpfrStructs
{
    public class mpfr_t : IDisposable
    {
        public unsafe __mpfr_struct* mpfr_ptr;

        public unsafe mpfr_t()
        {
            mpfr_ptr = (__mpfr_struct*)(void*)Marshal.AllocHGlobal(sizeof(__mpfr_struct));
        }

        ~mpfr_t()
        {
            Dispose();
        }

        public unsafe void Dispose()
        {
            // A null pointer means the block was already freed, so a second Dispose does nothing.
            if (mpfr_ptr != null)
            {
                Marshal.FreeHGlobal((IntPtr)mpfr_ptr);
                mpfr_ptr = null;
            }
        }
    }
}
