using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	[ComImport]
	[Guid("F327E1C9-D5FF-4A67-A6FD-323C192F7CCC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclvCardxClass : IwclvCardx, wclvCardx
	{
		/// <summary>
		/// The DispIds here must match the native interface, so 204 is not assigned in this class
		/// and 205 is used for SaveToFile.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclvCardx Card);

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Clear();

		/// <summary>
		/// The file name is marshalled as a BSTR; the native component loads the card from it.
		/// </summary>
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
