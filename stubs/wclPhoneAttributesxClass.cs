namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("BBE544F4-841D-4667-B9F7-FD40A5274E41"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport]
    public class wclPhoneAttributesxClass : IwclPhoneAttributesx, wclPhoneAttributesx
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In] wclPhoneTypex PhoneType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        public virtual extern bool Contains([In] wclPhoneTypex PhoneType);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] wclPhoneTypex PhoneType);
    }
}
