namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("BE70311B-19EC-4099-8F51-4BF89DF89DD7"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport]
    public class wclEmailRecxClass : IwclEmailRecx, wclEmailRecx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Clear();
    }
}
