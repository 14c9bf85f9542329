namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ComSourceInterfaces names the event interface the native object raises; the string is a
    /// double-null-terminated list, so the trailing zeros are required. The name must match
    /// IwclClientxEvents as declared in the WCLX namespace for event sinks to connect.
    /// </summary>
    [TypeLibType(2), ComSourceInterfaces("WCLX.IwclClientxEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("713604D2-8F98-48AE-B134-D4AD277CE14C")]
    [ComImport]
    public class wclClientxClass : IwclClientx, wclClientx, IwclClientxEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        public virtual extern void Open();
        /// <summary>
        /// Data is passed by reference as a SAFEARRAY; the array must be one the marshaler can
        /// convert, and the callee may replace the reference the caller holds.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Write([In] ref Array Data);
    }
}
