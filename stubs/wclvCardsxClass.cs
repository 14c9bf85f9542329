using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	[ComImport]
	[Guid("40F9E96F-E7B6-4942-A534-63E80D4366A9")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclvCardsxClass : IwclvCardsx, wclvCardsx
	{
		/// <summary>
		/// Each DispId here must match the native interface, because dispatch calls bind by id
		/// rather than by name.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Add([In][MarshalAs(UnmanagedType.Interface)] wclvCardx Card);

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclvCardsx Cards);

		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Clear();

		/// <summary>
		/// Index is passed to the native component unchecked; its range and failure behaviour are
		/// set there.
		/// </summary>
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void Delete([In] int Index);

		/// <summary>
		/// The file name is marshalled as a BSTR; the native component reads the file and reports
		/// any error.
		/// </summary>
		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		virtual public extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
