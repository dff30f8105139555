/*
 * Holds one unmanaged __mpq_struct block, allocated on construction and freed by Dispose or else
 * by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace MpfrStructs
{
    public class mpq_t : IDisposable
    {
        public unsafe __mpq_struct* mpq_ptr;

        public unsafe mpq_t()
        {
            mpq_ptr = (__mpq_struct*)(void*)Marshal.AllocHGlobal(sizeof(__mpq_struct));
        }

        ~mpq_t()
        {
            // Frees the block for objects that were never disposed; after Dispose, the null check
            // makes this call a no-op.
            Dispose();
        }

        public unsafe void Dispose()
        {
            if (mpq_ptr != null)
            {
                Marshal.FreeHGlobal((IntPtr)mpq_ptr);
                mpq_ptr = null;
            }
        }
    }
}
