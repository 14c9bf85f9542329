namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("F63E24C2-E606-4154-9837-7267D1D0E611"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclExplanatoryInfoxClass : IwclExplanatoryInfox, wclExplanatoryInfox
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }
}
