/*
 * Dispatch-only COM source interface with two callbacks: one for when discovery begins on a radio,
 * and one for when it ends with a device collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	/// <summary>
	/// Because the interface is IDispatch-only, calls are matched by DispId, so those numbers must
	/// stay as declared.
	/// </summary>
	[Guid("99773FAA-C1C6-419E-B2A4-5CE90E82D62A")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IwclBluetoothDiscoveryxEvents
	{
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DiscoveryStarted([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DiscoveryComplete([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio, [In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothDevicesx Devices);
	}
}
