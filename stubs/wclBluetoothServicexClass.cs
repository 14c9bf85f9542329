namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// COM coclass wrapper: the runtime creates the native object named by this Guid, so the Guid
    /// must match the registered class or construction fails. ClassInterface None means callers
    /// reach members only through the implemented interfaces.
    /// </summary>
    [TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("66FCE814-77FE-45CE-984C-3B7D930FAF82")]
    [ComImport]
    public class wclBluetoothServicexClass : IwclBluetoothServicex, wclBluetoothServicex
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no managed body; the runtime
        /// forwards the call to the COM object. The DispId must match the type library entry, or
        /// late-bound callers reach a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclBluetoothServicex Service);
    }
}
