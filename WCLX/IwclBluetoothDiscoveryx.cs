/*
 * COM interface that lists local radios, starts and stops discovery on one radio, and converts
 * Bluetooth API values to and from text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	[Guid("55C0C56B-3560-4475-A44C-D69A7FC93314")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IwclBluetoothDiscoveryx
	{
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		wclBluetoothRadiosx EnumRadios();

		/// <summary>
		/// Discovery returns nothing. The DiscoveryComplete event later carries a radio and a
		/// device collection.
		/// </summary>
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Discovery([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);

		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Terminate();

		/// <summary>
		/// BluetoothAPIToString and StringToBluetoothAPI convert in opposite directions, with the
		/// text marshaled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(205)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BluetoothAPIToString([In] wclBluetoothAPIx BluetoothAPI);

		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		wclBluetoothAPIx StringToBluetoothAPI([In] [MarshalAs(UnmanagedType.BStr)] string Str);
	}
}
