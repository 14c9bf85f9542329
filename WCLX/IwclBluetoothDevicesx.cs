using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	/// <summary>
	/// COM collection of devices; DispIds must match the type library or late-bound calls miss.
	/// </summary>
	[ComImport]
	[Guid("9DC70C67-1C91-4B03-8067-DAAAC55380B8")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclBluetoothDevicesx
	{
		/// <summary>
		/// Returns an int from adding a device to the collection.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Add([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothDevicex Device);

		/// <summary>
		/// Assign_ copies from another device collection; the underscore keeps it apart from other
		/// Assign members.
		/// </summary>
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Assign_([In] [MarshalAs(UnmanagedType.Interface)] wclBluetoothDevicesx Devices);

		/// <summary>
		/// Empties the collection.
		/// </summary>
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		/// <summary>
		/// Removes the entry at Index.
		/// </summary>
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete([In] int Index);

		/// <summary>
		/// The number of items held.
		/// </summary>
		[DispId(205)]
		int Count { get; }

		/// <summary>
		/// The item at Index; the wrapper reads it as its indexer.
		/// </summary>
		[DispId(206)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		wclBluetoothDevicex get_Items([In] int Index);
	}
}
