namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Member order and DispIds 0xc9 to 0xd1 must match the type library; declaration order alone
    /// does not bind the call.
    /// </summary>
    [Guid("2B579259-F7A7-4B82-B579-BE46F9BF746E"), ComSourceInterfaces("WCLX.IwclFTPClientxEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport]
    public class wclFTPClientxClass : IwclFTPClientx, wclFTPClientx, IwclFTPClientxEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        public virtual extern void Terminate();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcc)]
        public virtual extern void Delete([MarshalAs(UnmanagedType.BStr), In] string ObjectName);
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Dir();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce)]
        public virtual extern void Get([MarshalAs(UnmanagedType.BStr), In] string ObjectName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        public virtual extern void MakeDir([MarshalAs(UnmanagedType.BStr), In] string ObjectName);
        /// <summary>
        /// ObjectName crosses as a BSTR; ObjectData goes by reference as a SAFEARRAY, as with Write
        /// on the client class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd0)]
        public virtual extern void Put([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] ref Array ObjectData);
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPath([MarshalAs(UnmanagedType.BStr), In] string ObjectName);
    }
}
