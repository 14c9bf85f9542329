namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(2), Guid("2B6A288A-1D40-48D6-95C9-A027F34874A6"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclIrDADevicexClass : IwclIrDADevicex, wclIrDADevicex
    {
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclIrDADevicex Device);
    }
}
