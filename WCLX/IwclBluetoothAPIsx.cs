/*
 * COM interface with a single method that asks whether a given Bluetooth API value is in the set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("7FD2BA1D-60C4-4450-886D-8CB05A21D241")]
	public interface IwclBluetoothAPIsx
	{
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Contains([In] wclBluetoothAPIx API);
	}
}
