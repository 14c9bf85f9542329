namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), Guid("7EC609E7-1B66-441A-8CF1-A4AB03EE6BA1"), TypeLibType(2), ComImport]
    public class wclCompanyRecxClass : IwclCompanyRecx, wclCompanyRecx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Clear();
    }
}
