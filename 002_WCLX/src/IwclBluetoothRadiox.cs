using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX;

/// <summary>
/// Dual interface for one radio.
/// </summary>
[Guid("082BAA56-D40E-40F9-85C2-60ACA2D8ECC0")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IwclBluetoothRadiox
{
    /// <summary>
    /// Copies state from another radio; DispId 206 must match the type library.
    /// </summary>
    [DispId(206)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);
}
