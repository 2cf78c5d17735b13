/*
 * Declares cdecl P/Invoke entry points into NorbeLia.dll and adds a few managed helpers around
 * them. __crt_dll_initialize and __crt_dll_terminate look up the native handle of the module that
 * holds Module and pass it to _DllMainCRTStartup with an attach or detach reason code. A zero
 * reply becomes an InvalidOperationException, which Manager turns into a status code. k copies a
 * native byte block into a new managed array.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

internal static unsafe partial class Module
{
    #region Import From NorbeLia.dll

    #region Global Function

    /// <summary>
    /// SuppressUnmanagedCodeSecurity, repeated on every import, skips the per-call stack walk for
    /// unmanaged-code permission in runtimes that perform one.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "l")]
    public static extern void l([In, Out] byte* p0, uint p1);

    /// <summary>
    /// Pointer arguments cross as raw addresses. The caller must keep each buffer fixed or pinned,
    /// and large enough for whatever the native side writes, for the whole call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "GetComputerID")]
    public static extern int GetComputerID([Out] byte* p0, int p1);

    /// <summary>
    /// sbyte* matches a C char pointer, so callers pass the address of native bytes rather than a
    /// managed string.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "VerifyComputerID")]
    public static extern int VerifyComputerID([In] sbyte* p0);

    /// <summary>
    /// The sbyte* return comes back as a raw address that the marshaller neither converts nor
    /// frees. CharSet.Ansi only affects string and char parameters, and this signature has none.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "m", CharSet = CharSet.Ansi)]
    public static extern
    sbyte* m(int p0, int p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "KeyHashBuffer")]
    public static extern int KeyHashBuffer(int p0, int p1, int p2, [In, Out] byte* p3,
                                           int p4, [In, Out] byte* p5, int p6);

    /// <summary>
    /// The four sbyte* parameters are plain addresses, so CharSet.Ansi changes nothing here either.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Verify",
              CharSet = CharSet.Ansi)]
    public static extern int Verify(int p0, int p1, int p2,
        [In, Out] sbyte* p3, [In, Out] sbyte* p4,
        [In, Out] sbyte* p5, [In, Out] sbyte* p6);

    #endregion

    #region 基础函数

    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "__CxxUnregisterExceptionObject")]
    public static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "__CxxRegisterExceptionObject")]
    public static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "__CxxQueryExceptionSize")]
    public static extern int __CxxQueryExceptionSize();

    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "__CxxDetectRethrow")]
    public static extern int __CxxDetectRethrow(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "__CxxExceptionFilter")]
    public static extern int __CxxExceptionFilter(void* p0, void* p1,
                                                  int p2, void* p3);

    /// <summary>
    /// Counts bytes up to, not including, the first zero byte, so str must be zero-terminated or
    /// the scan runs past the buffer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "strlen")]
    public static extern uint strlen([In] sbyte* str);

    /// <summary>
    /// In the code shown, only __crt_dll_initialize and __crt_dll_terminate call this, using the
    /// reason constants below. A nonzero result is taken as success.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "_DllMainCRTStartup")]
    public static extern int _DllMainCRTStartup(void* hModule, uint dwReason, void* lpvReserved);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "Sleep")]
    public static extern void Sleep(uint dwMilliseconds);

    /// <summary>
    /// The native side writes through target, so it must point at fixed or pinned memory for the
    /// whole call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "_InterlockedExchange")]
    public static extern int InterlockedExchange([In, Out] int* target, int value);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("NorbeLia.dll", CallingConvention = CallingConvention.Cdecl,
               EntryPoint = "GetCurrentThreadId")]
    public static extern uint GetCurrentThreadId();
    #endregion

    #endregion

    #region Self-Defined Functions

    /// <summary>
    /// These are the Windows DLL entry reason codes for process detach (0) and process attach (1).
    /// </summary>
    private const uint DLL_PROCESS_DETACH = 0;
    private const uint DLL_PROCESS_ATTACH = 1;

    /// <summary>
    /// Attaches the module's native runtime; throws when the native side answers 0 (failure).
    /// </summary>
    public static void __crt_dll_initialize()
    {
        // Marshal.GetHINSTANCE returns -1 for a module that has no HINSTANCE, and that value is
        // still passed on as the handle.
        void* hModule = (void*)Marshal.GetHINSTANCE(typeof(Module).Module);
        // A null lpvReserved is what Windows passes for a dynamic load, as opposed to a static
        // one.
        if (_DllMainCRTStartup(hModule, DLL_PROCESS_ATTACH, null) == 0)
            throw new InvalidOperationException("The native runtime failed to attach.");
    }

    /// <summary>
    /// Detaches the module's native runtime; throws when the native side answers 0 (failure).
    /// </summary>
    public static void __crt_dll_terminate()
    {
        void* hModule = (void*)Marshal.GetHINSTANCE(typeof(Module).Module);
        if (_DllMainCRTStartup(hModule, DLL_PROCESS_DETACH, null) == 0)
            throw new InvalidOperationException("The native runtime failed to detach.");
    }

    /// <summary>
    /// Ignores all three arguments and reports success (1) for any reason code.
    /// </summary>
    public static int DllMain(HINSTANCE__* hModule, uint dwReason, void* lpvReserved)
    {
        return 1;
    }

    /// <summary>
    /// Builds a managed copy of inputSize bytes starting at input, so input must point to at least
    /// that many readable bytes. A zero size returns an empty array without reading. A negative
    /// size makes the array allocation throw OverflowException.
    /// </summary>
    public static byte[] k(byte* input, int inputSize)
    {
        int i = 0;

        byte[] output = new byte[inputSize];
        // Array.Initialize only runs value-type constructors, and byte has none. The freshly
        // allocated array is already all zeros.
        output.Initialize();

        // Copy C++ Array to C# Array
        for (i = 0; i < inputSize; ++i)
        {
            // Reads byte i through pointer arithmetic. For inputSize 3 this copies input[0],
            // input[1] and input[2] into output[0..2].
            output[i] = *(input + i);
        }

        return output;
    }

    #endregion
}

/// <summary>
/// The Windows module-handle struct that HINSTANCE points at.
/// </summary>
internal struct HINSTANCE__
{
    public int unused;
}
