namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), Guid("DB7F9F42-E0CF-4FB6-8E4C-B1A692229B62"), TypeLibType(2), ComImport]
    public class wclPhoneRecxClass : IwclPhoneRecx, wclPhoneRecx
    {
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }
}
