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
    void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);

    /// <summary>
    /// The radio address as text.
    /// </summary>
    [DispId(201)]
    string Address { get; }

    /// <summary>
    /// The Bluetooth API that drives the radio.
    /// </summary>
    [DispId(202)]
    wclBluetoothAPIx API { get; set; }

    /// <summary>
    /// Whether remote devices may connect to the radio.
    /// </summary>
    [DispId(203)]
    bool Connectable { get; set; }

    /// <summary>
    /// Whether remote devices may find the radio.
    /// </summary>
    [DispId(204)]
    bool Discoverable { get; set; }

    /// <summary>
    /// The radio name that remote devices see.
    /// </summary>
    [DispId(205)]
    string Name { get; set; }
}
