/*
 * Declares the managed entry points into the native dbcore library, two kernel32 imports and a few
 * natively bound helpers, then a set of static fields held at fixed addresses. Nearly every method
 * works through raw pointers. Many constructors, queries and reactor calls take caller-provided
 * destination storage and return a pointer of that same type, so managed code supplies the memory
 * and native code fills it. Result types of one call often match the parameter types of another,
 * which is how values pass between calls without ever becoming managed objects. Pointers into
 * managed memory must stay pinned for the duration of each call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The unsafe modifier lets every member use pointer and function-pointer types without its own
/// unsafe marker, so the project must compile with unsafe code allowed. Being internal, these
/// imports are reachable only from this assembly.
/// </summary>
internal unsafe class NativeMethods
{
    /// <summary>
    /// Reverses EncodePointer for a value encoded in the same process. The ReliabilityContract
    /// tells the runtime the call succeeds without corrupting state, so it may run inside a
    /// constrained execution region. No CallingConvention is given, so the DllImport default Winapi
    /// applies, and the last error is not captured.
    /// </summary>
    [DllImport("KERNEL32.dll")][ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)][SecurityCritical][SuppressUnmanagedCodeSecurity] public static extern void* DecodePointer(void* _Ptr);
    /// <summary>
    /// Windows encodes the pointer with a per-process secret, so the stored value is only usable
    /// after DecodePointer in the same process. A value encoded in one process and decoded in
    /// another will not yield the original pointer.
    /// </summary>
    [DllImport("KERNEL32.dll")][ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)][SecurityCritical][SuppressUnmanagedCodeSecurity] public static extern void* EncodePointer(void* _Ptr);
    /// <summary>
    /// p1 is caller-allocated _Cvtvec storage, and the return has the same type. SetLastError makes
    /// the marshaller save the thread's last Win32 error right after each dbcore call, so
    /// Marshal.GetLastWin32Error reports what native code left rather than a value changed by later
    /// runtime work.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern _Cvtvec* LocinfoGetCvt(std._Locinfo* p0, _Cvtvec* p1);
    /// <summary>
    /// The result is ushort*, so text comes back as 16-bit units, not as a C# string. Turning it
    /// into one needs a cast to char* and a known length or end marker.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern ushort* LocinfoGetDays(std._Locinfo* p0);
    /// <summary>
    /// Same shape as LocinfoGetDays, differing only in the entry point, so calling one where the
    /// other was meant still compiles.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern ushort* LocinfoGetMonths(std._Locinfo* p0);
    /// <summary>
    /// C# sees an ordinary void method with no arguments, so flow analysis treats any code after
    /// this call as reachable and still requires return values on the paths that follow.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void _invalid_parameter_noinfo_noreturn();
    /// <summary>
    /// p0 is untyped and p1 is a _s__ThrowInfo pointer. As with the Throw entries below, the
    /// compiler sees a normal void return and cannot know whether control comes back.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    /// <summary>
    /// Takes the same void* type that __ExceptionPtrCopy takes twice. Nothing in these signatures
    /// separates one kind of pointer from another, so argument order must follow the native
    /// definition.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void __ExceptionPtrDestroy(void* p0);
    /// <summary>
    /// Has no DllImport. MethodImplOptions.Unmanaged marks the body as native code and PreserveSig
    /// keeps the signature exactly as written, so binding comes from those flags instead of a
    /// lookup in dbcore. The second argument is a 64-bit ulong count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)][SuppressUnmanagedCodeSecurity] internal static extern void delete(void* p0, ulong p1);
    /// <summary>
    /// Both parameters are __std_exception_data pointers of the same type, so swapping source and
    /// destination still compiles.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);
    /// <summary>
    /// sbyte* is a C char pointer. The marshaller does not convert strings for pointer parameters,
    /// so a C# string must be encoded to bytes, terminated as native code expects, and pinned
    /// before the call.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ThrowStdError(sbyte* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ThrowBadAlloc();
    /// <summary>
    /// Two void* arguments, with no type check between them, so the caller must keep the order the
    /// native side expects.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void __ExceptionPtrCopy(void* p0, void* p1);
    /// <summary>
    /// The @ prefix lets the C# keyword new serve as the method name, so the entry point is named
    /// new. Like AllocateMemory and calloc it returns void*, which callers cast to the struct
    /// pointer they need. The size is a 64-bit ulong.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)][SuppressUnmanagedCodeSecurity] internal static extern void* @new(ulong p0);
    /// <summary>
    /// Four CompareLess overloads differ only by the third argument, and C# overload resolution
    /// picks one. For example, 5 binds int, 5L binds long, 5f binds float, and a DBClause* or null
    /// binds the clause overload. A double such as 5.0 matches none and fails to compile, because
    /// there is no implicit double-to-float conversion. A uint binds long, since long converts
    /// implicitly to float and is therefore the better target.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareLess(dbcore.DBClause* p0, dbcore.DBClause* p1, int p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareLess(dbcore.DBClause* p0, dbcore.DBClause* p1, long p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareLess(dbcore.DBClause* p0, dbcore.DBClause* p1, float p2);
    /// <summary>
    /// Comparing against another clause instead of a constant. A null literal here resolves only to
    /// this overload, since null converts to pointer types but not to int, long or float.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareLess(dbcore.DBClause* p0, dbcore.DBClause* p1, dbcore.DBClause* p2);
    /// <summary>
    /// Same four overloads as CompareLess, so the same resolution rules apply. For example, 2.5
    /// does not compile while 2.5f binds the float overload, and a short argument binds int.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareLessOrEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, int p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareLessOrEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, long p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareLessOrEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, float p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareLessOrEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, dbcore.DBClause* p2);
    /// <summary>
    /// All three parameters are DBClause*, so the compiler cannot catch a reordering. The result
    /// type again matches p0, which is caller-provided storage.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CombineAnd(dbcore.DBClause* p0, dbcore.DBClause* p1, dbcore.DBClause* p2);
    /// <summary>
    /// CompareEqual adds a bool overload that the ordering comparisons lack. With it,
    /// CompareEqual(a, b, true) binds bool, while CompareEqual(a, b, 1) binds int, because C# has
    /// no int-to-bool conversion. There are five overloads in all.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, int p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, long p2);
    /// <summary>
    /// MarshalAs U1 sends the bool as a single byte holding 0 or 1, matching a one-byte C++ bool
    /// rather than the default four-byte Win32 BOOL.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, float p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, dbcore.DBClause* p2);
    /// <summary>
    /// Same four-way overload set as CompareLess. Choosing between int and long for a value depends
    /// on its static C# type, not its magnitude: 7 binds int even though it would also fit in long.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareGreater(dbcore.DBClause* p0, dbcore.DBClause* p1, int p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareGreater(dbcore.DBClause* p0, dbcore.DBClause* p1, long p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareGreater(dbcore.DBClause* p0, dbcore.DBClause* p1, float p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareGreater(dbcore.DBClause* p0, dbcore.DBClause* p1, dbcore.DBClause* p2);
    /// <summary>
    /// Mirrors CompareGreater's overloads. A long variable holding 3 still binds the long overload,
    /// because the exact type match wins.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareGreaterOrEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, int p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareGreaterOrEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, long p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareGreaterOrEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, float p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareGreaterOrEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, dbcore.DBClause* p2);
    /// <summary>
    /// One of three ClauseConstruct overloads, distinguished by the type of the second pointer:
    /// DBClause*, none, or TVariant*. p0 is the storage to construct into, and the return has its
    /// type.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* ClauseConstruct(dbcore.DBClause* p0, dbcore.DBClause* p1);
    /// <summary>
    /// The single-argument form. Passing null as the second argument to a two-argument call is
    /// ambiguous between DBClause* and TVariant* and fails to compile.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* ClauseConstruct(dbcore.DBClause* p0);
    /// <summary>
    /// Has exactly the same signature as ClauseMoveAssign, so only the chosen entry point tells the
    /// two apart, and the compiler cannot catch a swap.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* ClauseCopyAssign(dbcore.DBClause* p0, dbcore.DBClause* p1);
    /// <summary>
    /// Same parameter types as ClauseCopyAssign. The caller has to choose the entry point on
    /// purpose, because either one compiles with the same arguments.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* ClauseMoveAssign(dbcore.DBClause* p0, dbcore.DBClause* p1);
    /// <summary>
    /// Mirrors CompareEqual, including the one-byte bool overload, so the same resolution examples
    /// hold: true binds bool and 1 binds int.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareNotEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, int p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareNotEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, long p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareNotEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareNotEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, float p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CompareNotEqual(dbcore.DBClause* p0, dbcore.DBClause* p1, dbcore.DBClause* p2);
    /// <summary>
    /// Same shape as CombineAnd: three DBClause* of one type, with p0 as the result storage whose
    /// type the return shares.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* CombineOr(dbcore.DBClause* p0, dbcore.DBClause* p1, dbcore.DBClause* p2);
    /// <summary>
    /// Has the C memmove shape of destination, source and byte count, but is imported from dbcore
    /// rather than the C runtime. The count is a 64-bit ulong, so a negative int must not be cast
    /// into it: (ulong)(-1) becomes 18446744073709551615.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void* memmove(void* p0, void* p1, ulong p2);
    /// <summary>
    /// Has the C calloc shape of element count then element size, both 64-bit. For example, 10
    /// elements of 16 bytes are passed as (10, 16) for 160 bytes. It returns void* for the caller
    /// to cast.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void* calloc(ulong p0, ulong p1);
    /// <summary>
    /// C# char is two bytes, so p0 points at 16-bit units, while p1 points at narrow sbyte input
    /// with a ulong length. p3 and p4 carry state and conversion data across calls, so the same
    /// _Mbstatet must be reused while a multi-byte sequence is still in progress.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern int _Mbrtowc(char* p0, sbyte* p1, ulong p2, _Mbstatet* p3, _Cvtvec* p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)][SuppressUnmanagedCodeSecurity] internal static extern void FreeMemory(void* p0, ulong p1);
    /// <summary>
    /// Takes the same __std_exception_data type as both parameters of __std_exception_copy.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void __std_exception_destroy(__std_exception_data* p0);
    /// <summary>
    /// Returns an int with no input. It is the only exception helper here that needs no pointer.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern int __CxxQueryExceptionSize();
    /// <summary>
    /// Takes an untyped pointer and returns an int. Its result and the int parameter of
    /// __CxxUnregisterExceptionObject share a type.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern int __CxxDetectRethrow(void* p0);
    /// <summary>
    /// The int second argument has the same type as the results of __CxxRegisterExceptionObject and
    /// __CxxDetectRethrow.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);
    /// <summary>
    /// Three of its four parameters are void*, so nothing but position distinguishes them at
    /// compile time.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    /// <summary>
    /// Takes two untyped pointers and returns int. It shares the first parameter type with
    /// __CxxUnregisterExceptionObject.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);
    /// <summary>
    /// Like every Construct entry here, this takes the destination pointer and returns that type.
    /// The managed struct DBExivImgAttrib must reserve at least as many bytes as the native
    /// constructor writes, so its declared layout has to match the native one.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBExivImgAttrib* ExivImgAttribConstruct(dbcore.DBExivImgAttrib* p0);
    /// <summary>
    /// The two sbyte* text arguments share a type, so swapping them still compiles. Each must be a
    /// pinned or native narrow-character buffer, since nothing converts C# strings here.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* MakeNameValueClause(dbcore.DBClause* p0, sbyte* p1, sbyte* p2);
    /// <summary>
    /// Three std.Element pointers, with the result sharing their type. Operand order rests only on
    /// position.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Element* ElementCombine(std.Element* p0, std.Element* p1, std.Element* p2);
    /// <summary>
    /// The third ClauseConstruct overload, building from a TVariant pointer. It differs from the
    /// DBClause* overload only by pointer type, and C# has no implicit conversion between distinct
    /// pointer types.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* ClauseConstruct(dbcore.DBClause* p0, dbcore.TVariant* p1);
    /// <summary>
    /// Same signature as MakeNameValueClause, so only the entry point differs between the two
    /// clause builders.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBClause* MakePatternClause(dbcore.DBClause* p0, sbyte* p1, sbyte* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBEntityFavoriteAlias* EntityFavoriteAliasConstruct(dbcore.DBEntityFavoriteAlias* p0);
    /// <summary>
    /// EntityType crosses as its underlying integer type, so the managed enum's width and values
    /// must match the native enum.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.EntityType EntityFavoriteAliasGetType(dbcore.DBEntityFavoriteAlias* p0);
    /// <summary>
    /// The setter takes the same EntityType returned by EntityFavoriteAliasGetType, so a
    /// read-modify-write needs no conversion.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void EntityFavoriteAliasSetType(dbcore.DBEntityFavoriteAlias* p0, dbcore.EntityType p1);
    /// <summary>
    /// Its result type is the same DBFilter* that ReactorCreateFilter fills.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBFilter* FilterConstruct(dbcore.DBFilter* p0);
    /// <summary>
    /// Takes the same DBRefFolder* type that RefFolderConstruct returns. The two calls work on
    /// caller-owned storage, which this class never frees.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void RefFolderDestroy(dbcore.DBRefFolder* p0);
    /// <summary>
    /// Has the C strtof shape: p0 is the narrow text and p1 receives a pointer to where parsing
    /// stopped. Comparing that end pointer with p0 shows whether any characters were consumed.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern float strtof(sbyte* p0, sbyte** p1);
    /// <summary>
    /// Fills the StringView at p0 from an Element. The returned type matches what ReactorCheckPath,
    /// ReactorRenameEntry and ReactorCreateFilter accept.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.StringView* StringViewFromElement(std.StringView* p0, std.Element* p1);
    /// <summary>
    /// Returns rel_operator by value as its underlying integer type, so no destination storage is
    /// needed.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.rel_operator ParseRelOperator(std.Element* p0);
    /// <summary>
    /// Same pattern as StringViewFromElement, but it produces a StringBuffer instead.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.StringBuffer* StringBufferFromElement(std.StringBuffer* p0, std.Element* p1);
    /// <summary>
    /// Has the same signature as ElementAssign, so only the entry point separates copy from assign.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Element* ElementCopy(std.Element* p0, std.Element* p1);
    /// <summary>
    /// The first of five TokenNodeConstruct overloads, taking DBClause*, Element*, nothing,
    /// StringView* or long. An int such as 7 binds the long overload, the only non-pointer choice.
    /// A null second argument is ambiguous among the three pointer overloads and fails to compile.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.token_node* TokenNodeConstruct(dbcore.token_node* p0, dbcore.DBClause* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.token_node* TokenNodeConstruct(dbcore.token_node* p0, std.Element* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.token_node* TokenNodeConstruct(dbcore.token_node* p0);
    /// <summary>
    /// Returns the query type it was given. Record02 is also the parameter type of
    /// ImgQueryAddOutputs and ImgQueryAddOrder.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBEntitySelectQuery* EntityQueryWithRecords(dbcore.DBEntitySelectQuery* p0, std.Record02* p1);
    /// <summary>
    /// Prepares the DBImgSelectQuery storage that every ImgQuery call below takes as p0 and returns
    /// as its result.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQueryConstruct(dbcore.DBImgSelectQuery* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQueryApplyRecords(dbcore.DBImgSelectQuery* p0, std.Record46* p1);
    /// <summary>
    /// Takes a 64-bit long. ImgQuerySetOffset has the identical signature, so passing a limit to
    /// the offset call, or the reverse, still compiles.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQuerySetLimit(dbcore.DBImgSelectQuery* p0, long p1);
    /// <summary>
    /// Record59 is the type returned by ReactorGetImageIdsInFolders and ReactorGetAllImageIds, so
    /// their output fits here directly.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQueryAddIds(dbcore.DBImgSelectQuery* p0, std.Record59* p1);
    /// <summary>
    /// Record18 is the type ReactorGetFolders and ReactorExpandFolders fill.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQueryAddFolders(dbcore.DBImgSelectQuery* p0, std.Record18* p1);
    /// <summary>
    /// Has the same signature as ImgQueryAddRange. Both take Record14, which ReactorGetChildren and
    /// ReactorResolveIds fill.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQueryAddSelection(dbcore.DBImgSelectQuery* p0, std.Record14* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQueryAddOutputs(dbcore.DBImgSelectQuery* p0, std.Record02* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQueryAddOrder(dbcore.DBImgSelectQuery* p0, std.Record02* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQuerySetOffset(dbcore.DBImgSelectQuery* p0, long p1);
    /// <summary>
    /// The flag crosses as one byte, 0 or 1, through MarshalAs U1.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQuerySetFlag(dbcore.DBImgSelectQuery* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Takes a plain int mode, so no enum type limits which values can be passed.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQuerySetMode(dbcore.DBImgSelectQuery* p0, int p1);
    /// <summary>
    /// MarshalAs U1 on the return reads only one byte. The default bool return marshalling would
    /// read a four-byte BOOL and could treat stray upper bytes as true.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ImgQueryCheckKey(dbcore.DBImgSelectQuery* p0, std.KeyBlock* p1);
    /// <summary>
    /// Same signature as ImgQueryCheckKey, with the same one-byte return, so only the entry point
    /// separates the two checks.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ImgQueryMatchesKey(dbcore.DBImgSelectQuery* p0, std.KeyBlock* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Element* ElementAssign(std.Element* p0, std.Element* p1);
    /// <summary>
    /// Builds a Record37 at p0 from an Element, and returns the Record37 type.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record37* BuildRecord37(std.Record37* p0, std.Element* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImage* ImageConstruct(dbcore.DBImage* p0);
    /// <summary>
    /// One of two PathConstruct overloads. The other also takes a KeyBlock pointer, and the two are
    /// chosen by argument count.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBPath* PathConstruct(dbcore.DBPath* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBPreview* PreviewConstruct(dbcore.DBPreview* p0);
    /// <summary>
    /// Has no DllImport and returns a one-byte bool. The result must be checked, because the name
    /// alone does not show whether a count was taken.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool TryAddRef(std._Ref_count_base* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBVolumeSelectQuery* VolumeSelectQueryConstruct(dbcore.DBVolumeSelectQuery* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.StringView* StringViewCopy(std.StringView* p0, std.StringView* p1);
    /// <summary>
    /// The DBReactor storage at p0 is provided by the caller, and every Reactor call below takes
    /// that same pointer first. ReactorDestroy takes only that pointer, so the caller still owns
    /// the memory afterwards.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorConstruct(dbcore.DBReactor* p0, dbcore.AppInfo* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorDestroy(dbcore.DBReactor* p0);
    /// <summary>
    /// The two Element arguments share a type, so their order is fixed only by position.
    /// EOpenResult comes back by value as its underlying integer.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.EOpenResult ReactorOpenDatabase(dbcore.DBReactor* p0, std.Element* p1, std.Element* p2);
    /// <summary>
    /// Returns ApplicationID by value. ReactorSetApplicationId takes the same type, so a value read
    /// here can be written back unchanged.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.ApplicationID ReactorGetApplicationId(dbcore.DBReactor* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorSetApplicationId(dbcore.DBReactor* p0, dbcore.ApplicationID p1);
    /// <summary>
    /// Returns a plain int with no caller storage.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern int ReactorGetVersion(dbcore.DBReactor* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorCloseDatabase(dbcore.DBReactor* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorRefresh(dbcore.DBReactor* p0);
    /// <summary>
    /// Takes a StringView, for example one made by StringViewFromElement. It returns a one-byte
    /// bool.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorCheckPath(dbcore.DBReactor* p0, std.StringView* p1);
    /// <summary>
    /// Returns a one-byte bool. It is the only call here that reports state without touching caller
    /// buffers.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorIsOpen(dbcore.DBReactor* p0);
    /// <summary>
    /// Record16 is both the output here and the input of ReactorDeleteRecords and one ReactorSubmit
    /// overload.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record16* ReactorFindByKey(dbcore.DBReactor* p0, std.Record16* p1, std.KeyBlock* p2);
    /// <summary>
    /// Takes a 64-bit id and fills Record14, the same type that ImgQueryAddSelection and
    /// ReactorMoveImages accept.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record14* ReactorGetChildren(dbcore.DBReactor* p0, std.Record14* p1, long p2);
    /// <summary>
    /// Fills a Record12 for one long id. ReactorGetItems fills the same type for a Record11 set.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record12* ReactorGetItem(dbcore.DBReactor* p0, std.Record12* p1, long p2);
    /// <summary>
    /// Record23 filled here is the input type of ReactorGetEntries.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record23* ReactorGetDetails(dbcore.DBReactor* p0, std.Record23* p1, long p2);
    /// <summary>
    /// The first of fourteen ReactorSubmit overloads, told apart only by the second pointer's type.
    /// C# converts no pointer type into another, so a Record51* binds only this one, and void* or
    /// null binds none or is ambiguous. Each returns the DBReactor* type it was given.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record51* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record55* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record63* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record53* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record56* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record21* p1);
    /// <summary>
    /// The only Submit overload whose argument lives in the dbcore namespace beside DBStateBlock.
    /// All the other Submit overloads take std records.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, dbcore.QueryBuffer* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record11* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record12* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record09* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record16* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record28* p1);
    /// <summary>
    /// Takes an output Record21, an input Record18 and a long. Record21 also has a matching
    /// ReactorSubmit overload.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record21* ReactorAddFolder(dbcore.DBReactor* p0, std.Record21* p1, std.Record18* p2, long p3);
    /// <summary>
    /// Returns a one-byte bool, so a failure shows only as false. The last Win32 error is saved by
    /// SetLastError.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorApplyChanges(dbcore.DBReactor* p0, std.Record50* p1);
    /// <summary>
    /// Input and output are both Record14, so swapping them still compiles.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record14* ReactorResolveIds(dbcore.DBReactor* p0, std.Record14* p1, std.Record14* p2);
    /// <summary>
    /// Takes a Record09, the type ReactorGetPathList fills, and fills a Record54.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record54* ReactorGetPaths(dbcore.DBReactor* p0, std.Record54* p1, std.Record09* p2);
    /// <summary>
    /// Its Record23 input matches what ReactorGetDetails fills.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record62* ReactorGetEntries(dbcore.DBReactor* p0, std.Record62* p1, std.Record23* p2);
    /// <summary>
    /// Shares Record11 as the last argument with ReactorMoveImages, ReactorSetParent and
    /// ReactorLinkItems.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorMoveFolders(dbcore.DBReactor* p0, std.Record18* p1, std.Record11* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorMoveImages(dbcore.DBReactor* p0, std.Record14* p1, std.Record11* p2);
    /// <summary>
    /// Has exactly the same signature as ReactorLinkItems, a long then a Record11, so only the
    /// entry point tells them apart.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorSetParent(dbcore.DBReactor* p0, long p1, std.Record11* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorLinkItems(dbcore.DBReactor* p0, long p1, std.Record11* p2);
    /// <summary>
    /// Fills a Record55. The same type is what ReactorReleaseImages, ReactorMapImages and one
    /// ReactorSubmit overload take.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record55* ReactorAddImages(dbcore.DBReactor* p0, std.Record55* p1, std.Record13* p2);
    /// <summary>
    /// Record06 is the final input type here and also in ReactorLookup, ReactorGetAttributes,
    /// ReactorLoadRecords and ReactorLoadEntries.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record58* ReactorGetResourceMap(dbcore.DBReactor* p0, std.Record58* p1, std.Record06* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record64* ReactorGetVolumeMap(dbcore.DBReactor* p0, std.Record64* p1, std.Record29* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record57* ReactorGetPreviewMap(dbcore.DBReactor* p0, std.Record57* p1, std.Record15* p2);
    /// <summary>
    /// Both parameters are Record18, so their order relies only on position. ReactorDeletePaths
    /// follows the same pattern with Record09.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorDeleteFolders(dbcore.DBReactor* p0, std.Record18* p1, std.Record18* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorDeletePaths(dbcore.DBReactor* p0, std.Record09* p1, std.Record09* p2);
    /// <summary>
    /// Combines an Element with a Record06 to fill a Record32.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record32* ReactorLookup(dbcore.DBReactor* p0, std.Record32* p1, std.Element* p2, std.Record06* p3);
    /// <summary>
    /// Fills Record18, the input type of ReactorGetImageIdsInFolders, ReactorExpandFolders and
    /// ReactorDeleteFolderList.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record18* ReactorGetFolders(dbcore.DBReactor* p0, std.Record18* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record09* ReactorGetPathList(dbcore.DBReactor* p0, std.Record09* p1);
    /// <summary>
    /// Takes the Record55 produced by ReactorAddImages and returns nothing, so no result reports
    /// failure.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorReleaseImages(dbcore.DBReactor* p0, std.Record55* p1);
    /// <summary>
    /// Takes a single Record18, unlike ReactorDeleteFolders, which takes two.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorDeleteFolderList(dbcore.DBReactor* p0, std.Record18* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorDeleteImages(dbcore.DBReactor* p0, std.Record11* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorDeletePathList(dbcore.DBReactor* p0, std.Record09* p1);
    /// <summary>
    /// Takes the Record16 that ReactorFindByKey fills.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorDeleteRecords(dbcore.DBReactor* p0, std.Record16* p1);
    /// <summary>
    /// Record22 is what ReactorFindEntries fills.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorDeleteEntries(dbcore.DBReactor* p0, std.Record22* p1);
    /// <summary>
    /// Returns a 64-bit count. Record26 matches the output of ReactorGetItemCounts.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern long ReactorCountItems(dbcore.DBReactor* p0, std.Record11* p1, std.Record26* p2);
    /// <summary>
    /// Same shape as ReactorCountItems. Its Record07 matches the output of ReactorGetItemMatches.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern long ReactorCountMatches(dbcore.DBReactor* p0, std.Record11* p1, std.Record07* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record59* ReactorGetImageIdsInFolders(dbcore.DBReactor* p0, std.Record59* p1, std.Record18* p2);
    /// <summary>
    /// Passes an OwnerHandle pointer and returns nothing.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorSetOwner(dbcore.DBReactor* p0, std.OwnerHandle* p1);
    /// <summary>
    /// Takes Record56, the same type ReactorGetPreviews and ReactorGetAllPreviews fill, along with
    /// a 64-bit long.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorAddPreviews(dbcore.DBReactor* p0, std.Record11* p1, std.Record56* p2, long p3);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record56* ReactorGetPreviews(dbcore.DBReactor* p0, std.Record56* p1, std.Record11* p2);
    /// <summary>
    /// Record12 is the type ReactorGetItem and ReactorGetItems fill, so fetched items can be passed
    /// back here.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorUpdateItems(dbcore.DBReactor* p0, std.Record11* p1, std.Record12* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record12* ReactorGetItems(dbcore.DBReactor* p0, std.Record12* p1, std.Record11* p2);
    /// <summary>
    /// Maps the Record55 from ReactorAddImages into a MappingList.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.MappingList* ReactorMapImages(dbcore.DBReactor* p0, std.MappingList* p1, std.Record55* p2);
    /// <summary>
    /// Fills the DBFilter that FilterConstruct prepares, from a long and a StringView.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBFilter* ReactorCreateFilter(dbcore.DBReactor* p0, dbcore.DBFilter* p1, long p2, std.StringView* p3);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record56* ReactorGetAllPreviews(dbcore.DBReactor* p0, std.Record56* p1);
    /// <summary>
    /// Takes only the reactor and returns nothing. ReactorEndUpdate has the same shape, so call
    /// order alone pairs the two.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorBeginUpdate(dbcore.DBReactor* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record59* ReactorGetAllImageIds(dbcore.DBReactor* p0, std.Record59* p1);
    /// <summary>
    /// Record49 filled here is the third argument of ReactorAssignDuplicates.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record49* ReactorGetDuplicates(dbcore.DBReactor* p0, std.Record49* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record57* ReactorGetAllPreviewMap(dbcore.DBReactor* p0, std.Record57* p1);
    /// <summary>
    /// ReactorGetSeries, ReactorGetSeriesForItems and ReactorGetAllSeries all fill Record61, from a
    /// long, a Record12 or nothing.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record61* ReactorGetSeries(dbcore.DBReactor* p0, std.Record61* p1, long p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record61* ReactorGetSeriesForItems(dbcore.DBReactor* p0, std.Record61* p1, std.Record12* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record22* ReactorFindEntries(dbcore.DBReactor* p0, std.Record22* p1, std.Element* p2);
    /// <summary>
    /// Takes a Record12 and a long and returns a one-byte bool.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorAssignItems(dbcore.DBReactor* p0, std.Record12* p1, long p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorAssignDuplicates(dbcore.DBReactor* p0, std.Record12* p1, std.Record49* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorEndUpdate(dbcore.DBReactor* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record61* ReactorGetAllSeries(dbcore.DBReactor* p0, std.Record61* p1);
    /// <summary>
    /// ReactorCommit, ReactorRollback and ReactorCompact take only the reactor and return void, so
    /// none reports success to the caller.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorCommit(dbcore.DBReactor* p0);
    /// <summary>
    /// The two StringView arguments share a type, as do the two Record28 arguments, so swapped
    /// pairs compile unnoticed.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorRenameEntry(dbcore.DBReactor* p0, std.StringView* p1, std.StringView* p2, std.Record28* p3, std.Record28* p4);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorRollback(dbcore.DBReactor* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorCompact(dbcore.DBReactor* p0);
    /// <summary>
    /// The second PathConstruct overload, taking a KeyBlock, the same type used by ReactorFindByKey
    /// and the ImgQuery key checks.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBPath* PathConstruct(dbcore.DBPath* p0, std.KeyBlock* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.token_node* TokenNodeConstruct(dbcore.token_node* p0, std.StringView* p1);
    /// <summary>
    /// Binds any integral argument that converts implicitly to long. For example, a byte, int or
    /// uint all reach this overload.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.token_node* TokenNodeConstruct(dbcore.token_node* p0, long p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBPathSelectQuery* PathSelectQueryConstruct(dbcore.DBPathSelectQuery* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Element* ElementConstruct(std.Element* p0);
    /// <summary>
    /// Another throwing helper with a plain void return, so the compiler treats the code after it
    /// as reachable.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ThrowRangeError();
    /// <summary>
    /// Builds a tree at p0 from a FolderKey. RefFolderTreeFind takes the same FolderKey type.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBRefFolderTree* RefFolderTreeConstruct(dbcore.DBRefFolderTree* p0, std.FolderKey* p1);
    /// <summary>
    /// Its second and third parameters, and its result, all have type Record20, so the compiler
    /// cannot check their order.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record20* RefFolderTreeFind(dbcore.DBRefFolderTree* p0, std.Record20* p1, std.Record20* p2, std.FolderKey* p3);
    /// <summary>
    /// One of five EntityQuery builders, taking a Record02, an Element, a Record48, an Element with
    /// a flag, or a long id. Each returns the query type it was given.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBEntitySelectQuery* EntityQueryWithElement(dbcore.DBEntitySelectQuery* p0, std.Element* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBEntitySelectQuery* EntityQueryWithList(dbcore.DBEntitySelectQuery* p0, std.Record48* p1);
    /// <summary>
    /// The flag crosses as one byte through MarshalAs U1.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBEntitySelectQuery* EntityQueryWithElementFlag(dbcore.DBEntitySelectQuery* p0, std.Element* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    /// <summary>
    /// Takes a 64-bit id by value with no storage besides the query.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBEntitySelectQuery* EntityQueryWithId(dbcore.DBEntitySelectQuery* p0, long p1);
    /// <summary>
    /// Has the same signature as ImgQueryAddSelection.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgSelectQuery* ImgQueryAddRange(dbcore.DBImgSelectQuery* p0, std.Record14* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBImgHistoryState* ImgHistoryStateConstruct(dbcore.DBImgHistoryState* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBUserImgAttrib* UserImgAttribConstruct(dbcore.DBUserImgAttrib* p0);
    /// <summary>
    /// Has the same signature as StringViewCopy, so only the entry point separates assign from
    /// copy.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.StringView* StringViewAssign(std.StringView* p0, std.StringView* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBRefFolder* RefFolderConstruct(dbcore.DBRefFolder* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBResource* ResourceConstruct(dbcore.DBResource* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBVolume* VolumeConstruct(dbcore.DBVolume* p0);
    /// <summary>
    /// The Submit overload for Record04, the same type ReactorSaveAttributes takes.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, std.Record04* p1);
    /// <summary>
    /// Fills Record52 from a Record06 input.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record52* ReactorGetAttributes(dbcore.DBReactor* p0, std.Record52* p1, std.Record06* p2);
    /// <summary>
    /// Returns a one-byte bool, read as 0 or 1.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorSaveAttributes(dbcore.DBReactor* p0, std.Record04* p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void ReactorReset(dbcore.DBReactor* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBEntityFavoriteAliasSelectQuery* EntityFavoriteAliasSelectQueryConstruct(dbcore.DBEntityFavoriteAliasSelectQuery* p0);
    /// <summary>
    /// Both input and output are Record18, so it can take the output of ReactorGetFolders.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record18* ReactorExpandFolders(dbcore.DBReactor* p0, std.Record18* p1, std.Record18* p2);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBExivImgAttribSelectQuery* ExivImgAttribSelectQueryConstruct(dbcore.DBExivImgAttribSelectQuery* p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBUserImgAttribSelectQuery* UserImgAttribSelectQueryConstruct(dbcore.DBUserImgAttribSelectQuery* p0);
    /// <summary>
    /// The last Submit overload, with a DBStateBlock pointer.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern dbcore.DBReactor* ReactorSubmit(dbcore.DBReactor* p0, dbcore.DBStateBlock* p1);
    /// <summary>
    /// Takes Record63, the same type ReactorLoadRecords fills, so loaded records can be stored back
    /// without conversion.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ReactorStoreRecords(dbcore.DBReactor* p0, std.Record63* p1);
    /// <summary>
    /// Fills Record63 from a Record06.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record63* ReactorLoadRecords(dbcore.DBReactor* p0, std.Record63* p1, std.Record06* p2);
    /// <summary>
    /// Fills Record53, which also has a matching ReactorSubmit overload.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record53* ReactorLoadEntries(dbcore.DBReactor* p0, std.Record53* p1, std.Record06* p2);
    /// <summary>
    /// Record26 filled here is the input type of ReactorCountItems.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record26* ReactorGetItemCounts(dbcore.DBReactor* p0, std.Record26* p1, std.Record11* p2);
    /// <summary>
    /// Record07 filled here is the input type of ReactorCountMatches.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.Record07* ReactorGetItemMatches(dbcore.DBReactor* p0, std.Record07* p1, std.Record11* p2);
    /// <summary>
    /// Writes into the StreamBuffer at p1, with a one-byte flag, and returns that buffer's type.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.StreamBuffer* ReactorDumpState(dbcore.DBReactor* p0, std.StreamBuffer* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    /// <summary>
    /// Returns a 64-bit index. LocimpAddFacet's third parameter has the same ulong type.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern ulong LocaleIdGetIndex(std.locale.id* p0);
    /// <summary>
    /// Takes the locale implementation, a facet pointer and a ulong, and returns nothing.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void LocimpAddFacet(std.locale._Locimp* p0, std.locale.facet* p1, ulong p2);
    /// <summary>
    /// Takes two char* and one char** for 16-bit units, then two sbyte* and one sbyte** for narrow
    /// bytes. The double pointers let native code write back positions within those buffers.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern int CodecvtIn(std.FormatHandle* p0, _Mbstatet* p1, char* p2, char* p3, char** p4, sbyte* p5, sbyte* p6, sbyte** p7);
    /// <summary>
    /// FormatHandleConstruct takes a ulong and pairs by type with FormatHandleDestroy. The handle
    /// storage itself belongs to the caller.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.FormatHandle* FormatHandleConstruct(std.FormatHandle* p0, ulong p1);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void FormatHandleDestroy(std.FormatHandle* p0);
    /// <summary>
    /// Builds a PathHandle from narrow text that the caller must encode and pin.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.PathHandle* PathHandleConstruct(std.PathHandle* p0, sbyte* p1);
    /// <summary>
    /// Uses the Win32 WideCharToMultiByte parameter list (code page, flags, wide input and length,
    /// narrow output and size, default character, used-default flag), but binds it from dbcore
    /// rather than kernel32.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);
    /// <summary>
    /// Has no DllImport. It takes a 64-bit size and returns void*.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)][SuppressUnmanagedCodeSecurity] internal static extern void* AllocateMemory(ulong p0);
    /// <summary>
    /// Takes a single one-byte bool and returns a _Locimp pointer.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.locale._Locimp* LocaleInit([MarshalAs(UnmanagedType.U1)] bool p0);
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern std.locale._Locimp* LocimpConstruct(std.locale._Locimp* p0);
    /// <summary>
    /// The single-argument FreeMemory. C# picks it over the sized overload only when one argument
    /// is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)][SuppressUnmanagedCodeSecurity] internal static extern void FreeMemory(void* p0);
    /// <summary>
    /// Takes the Windows _EXCEPTION_POINTERS structure and returns an int filter code.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    /// <summary>
    /// Returns void**, a pointer to a pointer that must be dereferenced before use.
    /// __current_exception has the same shape.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void** __current_exception_context();
    /// <summary>
    /// A void method with no arguments, so as with the Throw entries the compiler cannot assume it
    /// does not return.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void terminate();
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void** __current_exception();
    /// <summary>
    /// Has no DllImport and returns an untyped pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)][SuppressUnmanagedCodeSecurity] internal static extern void* _getFiberPtrId();
    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void _cexit();
    /// <summary>
    /// Takes a uint count and binds it from dbcore rather than kernel32, even though the name
    /// matches the Win32 call.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void Sleep(uint p0);

    /// <summary>
    /// Another argument-less void import, which the compiler treats like any other call for flow
    /// analysis.
    /// </summary>
    [DllImport("dbcore", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)][SuppressUnmanagedCodeSecurity] internal static extern void abort();
    /// <summary>
    /// Has no DllImport and takes no arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)][SuppressUnmanagedCodeSecurity] internal static extern void __security_init_cookie();

    /// <summary>
    /// FixedAddressValueType keeps this static's storage at one address for the app domain's
    /// lifetime, so a pointer that native code holds to it remains valid. delegate*&lt;void&gt;*
    /// points at managed function pointers that take and return nothing, so ptr[i]() invokes the
    /// i-th entry.
    /// </summary>
    [FixedAddressValueType] internal static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// An untyped pointer stored at a fixed address. UnmanagedBufferFlag sits beside it as a
    /// separate int.
    /// </summary>
    [FixedAddressValueType] internal static void* UnmanagedBufferPointer;
    [FixedAddressValueType] internal static int UnmanagedBufferFlag;
    /// <summary>
    /// A 64-bit count held at a fixed address, stored beside the two delegate*&lt;void&gt;* fields.
    /// </summary>
    [FixedAddressValueType] internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// Has the same type as __onexitend_app_domain.
    /// </summary>
    [FixedAddressValueType] internal static delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// A plain int at a fixed address. Any code that reads or writes it from several threads needs
    /// its own synchronization.
    /// </summary>
    [FixedAddressValueType] internal static int ExitStateFlag;
    /// <summary>
    /// Four Localization.Progress statics, all with fixed addresses, so their storage does not move
    /// while pointers to it are in use.
    /// </summary>
    [FixedAddressValueType] internal static Localization.Progress PrimaryProgressReport;
    [FixedAddressValueType] internal static Localization.Progress SecondaryProgressReport;
    /// <summary>
    /// ProgressCounter is an int and ProgressActive is a bool, both fixed. Neither is updated
    /// atomically by anything in this class.
    /// </summary>
    [FixedAddressValueType] internal static int ProgressCounter;
    [FixedAddressValueType] internal static bool ProgressActive;
    [FixedAddressValueType] internal static Localization.Progress ProgressTargetReport;
    /// <summary>
    /// The last of the four Progress fields.
    /// </summary>
    [FixedAddressValueType] internal static Localization.Progress ProgressFallbackReport;
}
