using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	/// <summary>
	/// The runtime creates the native component by this GUID, so it must match the registered
	/// class; a mismatch fails creation.
	/// </summary>
	[ComImport]
	[Guid("5C5E5970-E31C-4654-AF09-52A6E392F5D8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclSerialPortxClass : IwclSerialPortx, wclSerialPortx
	{
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclSerialPortx SerialPort);
	}
}
