namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(2), Guid("EF02B99E-36DC-4D28-A8D8-18C421FCD354"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclFileSystemObjectPermissionsxClass : IwclFileSystemObjectPermissionsx, wclFileSystemObjectPermissionsx
    {
        /// <summary>
        /// Contains has DispId 0xca while Add has 0xc9; dispatch uses the DispId, not the position
        /// in the source, so the out-of-order declaration is harmless.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Contains([In] wclFileSystemObjectPermissionx Permission);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        public virtual extern void Add([In] wclFileSystemObjectPermissionx Permission);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Remove([In] wclFileSystemObjectPermissionx Permission);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }
}
