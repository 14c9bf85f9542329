// Stand-in for the native WCLX server (see StandIn.cs): the objects of an OBEX FTP listing.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(2), Guid("11602DEF-F6A8-47C3-B12B-33DC6D6CAC1D"), ClassInterface(ClassInterfaceType.None)]
    public class wclFileSystemObjectsxClass : StandInList<wclFileSystemObjectx>, IwclFileSystemObjectsx, wclFileSystemObjectsx
    {
        [DispId(0xca)]
        public virtual void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectsx Objects)
        {
            AssignFrom((wclFileSystemObjectsxClass)Objects);
        }
    }
}
