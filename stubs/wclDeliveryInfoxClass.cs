namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(2), Guid("7BF892A6-DA35-4BED-ABFB-A80D0317918B"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class wclDeliveryInfoxClass : IwclDeliveryInfox, wclDeliveryInfox
    {
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }
}
