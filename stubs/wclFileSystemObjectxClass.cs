// Stand-in for the native WCLX server (see StandIn.cs): a file or folder as an OBEX FTP listing names it.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("FE393A41-46CA-4AE6-812E-ECF3A687CD48")]
    public class wclFileSystemObjectxClass : IwclFileSystemObjectx, wclFileSystemObjectx
    {
        private readonly wclFileSystemObjectPermissionsxClass FPermissions = new wclFileSystemObjectPermissionsxClass();

        public string Name { get; set; } = "";
        public wclFileSystemObjectTypex ObjectType { get; set; }
        public wclFileSystemObjectPermissionsx Permissions { get { return FPermissions; } }
        public int Size { get; set; }

        [DispId(0xc9)]
        public virtual void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectx AObject)
        {
            Name = AObject.Name;
            ObjectType = AObject.ObjectType;
            Size = AObject.Size;
            foreach (wclFileSystemObjectPermissionx Permission in Enum.GetValues(typeof(wclFileSystemObjectPermissionx)))
            {
                if (AObject.Permissions.Contains(Permission))
                    FPermissions.Add(Permission);
                else
                    FPermissions.Remove(Permission);
            }
        }
    }
}
