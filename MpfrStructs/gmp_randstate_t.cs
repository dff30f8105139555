/*
 * Holds one unmanaged block sized for a __gmp_randstate_struct. The block is allocated on
 * construction and freed by Dispose, or else by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace MpfrStructs
{
    public class gmp_randstate_t : IDisposable
    {
        public unsafe __gmp_randstate_struct* gmp_randstate_ptr;

        public unsafe gmp_randstate_t()
        {
            gmp_randstate_ptr = (__gmp_randstate_struct*)(void*)Marshal.AllocHGlobal(sizeof(__gmp_randstate_struct));
        }

        ~gmp_randstate_t()
        {
            Dispose();
        }

        public unsafe void Dispose()
        {
            if (gmp_randstate_ptr != null)
            {
                Marshal.FreeHGlobal((IntPtr)gmp_randstate_ptr);
                // Nulling the pointer turns later Dispose calls, including the finalizer's, into
                // no-ops.
                gmp_randstate_ptr = null;
            }
        }
    }
}
