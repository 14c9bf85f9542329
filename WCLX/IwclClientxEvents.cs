/*
 * Dispatch-only source interface for client callbacks: a connect result, a disconnect notice and
 * incoming data as an array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX;

[Guid("0A4B006E-476C-412D-ADBA-ADD0FC4C7DC7")]
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface IwclClientxEvents
{
    [DispId(201)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Connect([In] int Result);

    [DispId(202)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Disconnect();

    /// <summary>
    /// Unlike Write, this Data parameter is passed by value.
    /// </summary>
    [DispId(203)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Data([In] Array Data);
}
