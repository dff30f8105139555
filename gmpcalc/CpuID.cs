using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace gmpcalc
{
    /// <summary>
    /// Runs the processor's CPUID instruction, which setdll uses to pick the MPFR wrapper.
    /// </summary>
    static class CpuID
    {
        // cpuid(leaf, buffer): stores EAX, EBX, ECX and EDX for the leaf (sub-leaf 0) at buffer.
        // On x64 the leaf goes to eax and the buffer to r8 from the first two arguments, which
        // System V passes in edi and rsi, Windows in ecx and rdx.
        static readonly byte[] x64SysVArguments = { 0x89, 0xF8, 0x49, 0x89, 0xF0 };    // mov eax, edi; mov r8, rsi
        static readonly byte[] x64WindowsArguments = { 0x89, 0xC8, 0x49, 0x89, 0xD0 }; // mov eax, ecx; mov r8, rdx

        static readonly byte[] x64Body =
        {
            0x31, 0xC9,             // xor ecx, ecx
            0x0F, 0xA2,             // cpuid
            0x41, 0x89, 0x00,       // mov [r8], eax
            0x41, 0x89, 0x58, 0x04, // mov [r8+4], ebx
            0x41, 0x89, 0x48, 0x08, // mov [r8+8], ecx
            0x41, 0x89, 0x50, 0x0C, // mov [r8+12], edx
            0x5B,                   // pop rbx
            0xC3,                   // ret
        };

        static readonly byte[] x86 =
        {
            0x53,                   // push ebx
            0x57,                   // push edi
            0x8B, 0x44, 0x24, 0x0C, // mov eax, [esp+12]
            0x8B, 0x7C, 0x24, 0x10, // mov edi, [esp+16]
            0x31, 0xC9,             // xor ecx, ecx
            0x0F, 0xA2,             // cpuid
            0x89, 0x07,             // mov [edi], eax
            0x89, 0x5F, 0x04,       // mov [edi+4], ebx
            0x89, 0x4F, 0x08,       // mov [edi+8], ecx
            0x89, 0x57, 0x0C,       // mov [edi+12], edx
            0x5F,                   // pop edi
            0x5B,                   // pop ebx
            0xC3,                   // ret
        };

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        unsafe delegate void CpuIdCode(int leaf, byte* buffer);

        const uint MEM_COMMIT_RESERVE = 0x3000, MEM_RELEASE = 0x8000, PAGE_EXECUTE_READWRITE = 0x40;
        const int PROT_RWX = 7, MAP_PRIVATE_ANONYMOUS = 0x22;

        [DllImport("kernel32.dll")]
        static extern IntPtr VirtualAlloc(IntPtr address, UIntPtr size, uint type, uint protect);

        [DllImport("kernel32.dll")]
        static extern bool VirtualFree(IntPtr address, UIntPtr size, uint type);

        [DllImport("libc", EntryPoint = "mmap")]
        static extern IntPtr mmap(IntPtr address, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

        [DllImport("libc", EntryPoint = "munmap")]
        static extern int munmap(IntPtr address, UIntPtr length);

        /// <summary>
        /// EAX, EBX, ECX and EDX for the leaf, 16 bytes. A processor without CPUID (Arm) gives
        /// zeroed bytes.
        /// </summary>
        public static unsafe byte[] Invoke(int leaf)
        {
            byte[] registers = new byte[16];
            bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            byte[] code;
            switch (RuntimeInformation.ProcessArchitecture)
            {
                case Architecture.X64:
                    code = new byte[] { 0x53 /* push rbx */ }.Concat(windows ? x64WindowsArguments : x64SysVArguments).Concat(x64Body).ToArray();
                    break;
                case Architecture.X86: code = x86; break;
                default: return registers;
            }
            UIntPtr size = (UIntPtr)code.Length;
            IntPtr memory = windows
                ? VirtualAlloc(IntPtr.Zero, size, MEM_COMMIT_RESERVE, PAGE_EXECUTE_READWRITE)
                : mmap(IntPtr.Zero, size, PROT_RWX, MAP_PRIVATE_ANONYMOUS, -1, IntPtr.Zero);
            try
            {
                Marshal.Copy(code, 0, memory, code.Length);
                CpuIdCode cpuid = (CpuIdCode)Marshal.GetDelegateForFunctionPointer(memory, typeof(CpuIdCode));
                fixed (byte* buffer = registers)
                    cpuid(leaf, buffer);
            }
            finally
            {
                if (windows) VirtualFree(memory, UIntPtr.Zero, MEM_RELEASE);
                else munmap(memory, size);
            }
            return registers;
        }
    }
}
