/*
 * Holds one unmanaged __mpf_struct block, allocated on construction and freed by Dispose or else
 * by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace MpfrStructs
{
    public class mpf_t : IDisposable
    {
        public unsafe __mpf_struct* mpf_ptr;

        public unsafe mpf_t()
        {
            // AllocHGlobal does not zero the block, so its contents are undefined at this point.
            mpf_ptr = (__mpf_struct*)(void*)Marshal.AllocHGlobal(sizeof(__mpf_struct));
        }

        ~mpf_t()
        {
            Dispose();
        }

        public unsafe void Dispose()
        {
            if (mpf_ptr != null)
            {
                Marshal.FreeHGlobal((IntPtr)mpf_ptr);
                mpf_ptr = null;
            }
        }
    }
}
