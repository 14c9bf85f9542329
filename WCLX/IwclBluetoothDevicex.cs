/*
 * COM interface for one remote Bluetooth device, where most queries and actions name the local
 * radio to use. Enumeration, pairing, unpairing and the get_ readers all take that radio, so one
 * device object can be read through different radios. Address is the only member that needs no
 * radio.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	/// <summary>
	/// In this dual interface, declaration order sets the vtable slots. Members must keep their
	/// order even though their DispIds are not sequential.
	/// </summary>
	[Guid("D1073774-1FB4-4D96-A812-3D6CD592F40A")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclBluetoothDevicex
	{
		/// <summary>
		/// The UUID string is marshaled as a BSTR, and the services come back as a collection
		/// object.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		wclBluetoothServicesx EnumServices([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio, [In] [MarshalAs(UnmanagedType.BStr)] string UUID);

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Assign_([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothDevicex Device);

		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Pair([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio, [In] [MarshalAs(UnmanagedType.BStr)] string PIN);

		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Unpair([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);

		/// <summary>
		/// This value is read with a radio argument, so it appears as a get_ method instead of a C#
		/// property. The same holds for Name and Paired below.
		/// </summary>
		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_InRange([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);

		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		string get_Name([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);

		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_Paired([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);

		/// <summary>
		/// The device address as text, for example "00:11:22:33:44:55".
		/// </summary>
		[DispId(205)]
		string Address { get; set; }

		/// <summary>
		/// Class of device as seen through Radio; wclnet casts it to uint.
		/// </summary>
		[DispId(206)]
		[SpecialName]
		int get_ClassOfDevice([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);
	}
}
