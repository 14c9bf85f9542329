namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComSourceInterfaces("WCLX.IwclOPPClientxEvents\0\0"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("064814CE-63DD-4447-929A-389D9B8816B4"), ComImport]
    public class wclOPPClientxClass : IwclOPPClientx, wclOPPClientx, IwclOPPClientxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Open();
        /// <summary>
        /// Put uses DispId 0xd7 while the other members use 0xc9 to 0xcb; the gap comes from the
        /// type library and must be kept.
        /// </summary>
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Put([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] ref Array ObjectData);
    }
}
