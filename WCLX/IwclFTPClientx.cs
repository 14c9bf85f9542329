/*
 * COM interface for a file transfer client. It opens and closes the session, acts on remote
 * objects by name, and can stop work with Terminate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Declaration order fixes the vtable slots of this dual interface, while DispIds 201 to 209
    /// serve late binding.
    /// </summary>
    [ComImport]
    [Guid("62C88218-33E9-4FEB-9244-0D320B8CC99C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IwclFTPClientx
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void Terminate();

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        void Delete([In] [MarshalAs(UnmanagedType.BStr)] string ObjectName);

        /// <summary>
        /// Dir takes no name, and its listing comes back through DirComplete as a collection of
        /// file system objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        void Dir();

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get([In] [MarshalAs(UnmanagedType.BStr)] string ObjectName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        void MakeDir([In] [MarshalAs(UnmanagedType.BStr)] string ObjectName);

        /// <summary>
        /// ObjectData is ref, so the array variable supplied may be replaced by the call.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Put([In] [MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] ref Array ObjectData);

        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPath([In] [MarshalAs(UnmanagedType.BStr)] string ObjectName);
    }
}
