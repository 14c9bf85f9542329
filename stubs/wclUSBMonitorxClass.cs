using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	[ComImport]
	[Guid("4DB0E051-1876-4C94-B7B3-8C0283DD6BF5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("WCLX.IwclUSBMonitorxEvents\0\0")]
	public class wclUSBMonitorxClass : IwclUSBMonitorx, wclUSBMonitorx, IwclUSBMonitorxEvents_Event
	{
		/// <summary>
		/// DispIds 201 and 202 must match the native interface; the native component sets how Close
		/// and Open pair up.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Close();

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Open();
	}
}
