/*
 * COM collection of service records. It has the same member set as the device collection but holds
 * wclBluetoothServicex items.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Member order fixes the vtable slots, while the DispIds serve late-bound callers, so both
    /// must match the COM object.
    /// </summary>
    [Guid("CD976034-F00E-4B19-9C47-FCE94B0723E6")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IwclBluetoothServicesx
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        int Add([In][MarshalAs(UnmanagedType.Interface)] wclBluetoothServicex Service);

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclBluetoothServicesx Services);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        void Clear();

        /// <summary>
        /// Delete takes an int index, and the range it accepts is decided by the COM object, not
        /// here.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int Index);

        /// <summary>
        /// The number of items held.
        /// </summary>
        [DispId(205)]
        int Count { get; }

        /// <summary>
        /// The item at Index; the wrapper reads it as its indexer.
        /// </summary>
        [DispId(206)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        wclBluetoothServicex get_Items([In] int Index);
    }
}
