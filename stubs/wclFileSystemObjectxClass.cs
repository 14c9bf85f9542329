namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("FE393A41-46CA-4AE6-812E-ECF3A687CD48"), ComImport]
    public class wclFileSystemObjectxClass : IwclFileSystemObjectx, wclFileSystemObjectx
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectx AObject);
    }
}
