// Stand-in for the native WCLX server (see StandIn.cs): the permissions of an OBEX file system object.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [TypeLibType(2), Guid("EF02B99E-36DC-4D28-A8D8-18C421FCD354"), ClassInterface(ClassInterfaceType.None)]
    public class wclFileSystemObjectPermissionsxClass : IwclFileSystemObjectPermissionsx, wclFileSystemObjectPermissionsx
    {
        private readonly HashSet<wclFileSystemObjectPermissionx> FPermissions = new HashSet<wclFileSystemObjectPermissionx>();

        /// <summary>
        /// Contains has DispId 0xca while Add has 0xc9; dispatch uses the DispId, not the position
        /// in the source, so the out-of-order declaration is harmless.
        /// </summary>
        [DispId(0xca)]
        public virtual bool Contains([In] wclFileSystemObjectPermissionx Permission) { return FPermissions.Contains(Permission); }
        [DispId(0xc9)]
        public virtual void Add([In] wclFileSystemObjectPermissionx Permission) { FPermissions.Add(Permission); }
        [DispId(0xcb)]
        public virtual void Remove([In] wclFileSystemObjectPermissionx Permission) { FPermissions.Remove(Permission); }
        [DispId(0xcc)]
        public virtual void Clear() { FPermissions.Clear(); }
    }
}
