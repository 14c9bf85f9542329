using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	/// <summary>
	/// The runtime creates the native component by this GUID, which must match the registered
	/// class.
	/// </summary>
	[ComImport]
	[Guid("6272A0AF-0567-4DDB-A015-157CE69CBA07")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclTelecomInfoxClass : IwclTelecomInfox, wclTelecomInfox
	{
		/// <summary>
		/// DispId 206 must match the native interface; dispatch calls through a wrong id reach
		/// another member.
		/// </summary>
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Clear();
	}
}
