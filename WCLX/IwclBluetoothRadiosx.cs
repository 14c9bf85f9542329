/*
 * COM collection of local radio objects. It offers Add, Assign_ from another collection, Delete by
 * index and Clear, plus Count and get_Items for reading.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// A dual interface binds members to vtable slots in declaration order. Keep that order even
    /// where the DispIds look out of sequence.
    /// </summary>
    [Guid("EF519E57-13D7-43C5-B7F9-159A233379E8")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IwclBluetoothRadiosx
    {
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In][MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiosx Radios);

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int Index);

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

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
        wclBluetoothRadiox get_Items([In] int Index);
    }
}
