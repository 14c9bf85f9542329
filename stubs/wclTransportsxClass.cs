using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	[ComImport]
	[Guid("CDB4FA52-6FE3-4A3B-A55A-E879EDF9EC99")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclTransportsxClass : IwclTransportsx, wclTransportsx
	{
		/// <summary>
		/// The enum value is marshalled as an integer, so it must use the native numbering in
		/// wclTransportx.
		/// </summary>
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern bool Contains([In] wclTransportx Transport);
	}
}
