using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Dual interface for one service record.
    /// </summary>
    [Guid("B03B9AA7-A6CF-4892-A2BF-086135CC18EC")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IwclBluetoothServicex
    {
        /// <summary>
        /// Copies state from another service object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclBluetoothServicex Service);

        /// <summary>
        /// The RFCOMM channel of the service.
        /// </summary>
        [DispId(202)]
        byte Channel { get; set; }

        /// <summary>
        /// The service description.
        /// </summary>
        [DispId(203)]
        string Comment { get; set; }

        /// <summary>
        /// The service name.
        /// </summary>
        [DispId(204)]
        string Name { get; set; }

        /// <summary>
        /// The service class UUID.
        /// </summary>
        [DispId(205)]
        System.Guid UUID { get; set; }
    }
}
