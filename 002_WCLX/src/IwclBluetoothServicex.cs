using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Dual interface for one service record.
    /// </summary>
    [Guid("B03B9AA7-A6CF-4892-A2BF-086135CC18EC")]
    [ComImport]
    [TypeLibType((TypeLibTypeFlags)4160)]
    public interface IwclBluetoothServicex
    {
        /// <summary>
        /// Copies state from another service object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        new void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclBluetoothServicex Service);
    }
}
