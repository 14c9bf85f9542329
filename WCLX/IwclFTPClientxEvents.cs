/*
 * Dispatch-only source interface for the file transfer client. It has callbacks for connect,
 * disconnect, operation start, progress and completion, plus separate results for Dir and Get.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX;

[Guid("0E85CE13-53BC-43D9-826F-8191A669A7E6")]
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface IwclFTPClientxEvents
{
    /// <summary>
    /// Complete gives a result code and the operation it refers to.
    /// </summary>
    [DispId(201)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Complete([In] int Result, [In] wclOBEXOperationx Operation);

    [DispId(202)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Progress([In] int Position, [In] int Size);

    [DispId(203)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Started([In] wclOBEXOperationx Operation);

    [DispId(204)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Connect([In] int Result);

    [DispId(205)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Disconnect();

    [DispId(206)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DirComplete([In] int Result, [In][MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectsx FileSystemObjects);

    /// <summary>
    /// GetComplete hands back the fetched object as an Array along with its result code.
    /// </summary>
    [DispId(207)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetComplete([In] int Result, [In] Array AObject);
}
