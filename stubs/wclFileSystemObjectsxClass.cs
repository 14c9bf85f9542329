namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(2), Guid("11602DEF-F6A8-47C3-B12B-33DC6D6CAC1D"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclFileSystemObjectsxClass : IwclFileSystemObjectsx, wclFileSystemObjectsx
    {
        /// <summary>
        /// Add returns an int from the native collection; Delete takes an int index of the same
        /// kind.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectx AObject);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectsx Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Clear();
        /// <summary>
        /// Index is passed to the native collection as is; no range check happens on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcc)]
        public virtual extern void Delete([In] int Index);
    }
}
