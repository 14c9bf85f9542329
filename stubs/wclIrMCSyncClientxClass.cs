namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Close is DispId 0xd6 and Terminate 0xce, leaving gaps; the ids come from the type library
    /// and must not be renumbered to be contiguous.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(2), ComSourceInterfaces("WCLX.IwclIrMCSyncClientxEvents\0\0"), Guid("2FD089EA-1EA4-4600-8F7A-3AE959D4D7F8")]
    public class wclIrMCSyncClientxClass : IwclIrMCSyncClientx, wclIrMCSyncClientx, IwclIrMCSyncClientxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open();
        /// <summary>
        /// AObject selects soCalendar (0) or soPhoneBook (1); the enum's integer value is what
        /// crosses to the native call.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Get([In] wclIrMCSyncObjectx AObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Put([In] wclIrMCSyncObjectx AObject, [In] ref Array ObjectData);
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd6)]
        public virtual extern void Close();
    }
}
