namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WCLX.IwclIrDADiscoveryxEvents\0\0"), TypeLibType(2), Guid("56349348-CC37-4399-85DC-4FB208C0BA87"), ComImport]
    public class wclIrDADiscoveryxClass : IwclIrDADiscoveryx, wclIrDADiscoveryx, IwclIrDADiscoveryxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Discovery();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        public virtual extern void Terminate();
    }
}
