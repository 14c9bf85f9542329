using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Dual interface for an explanatory-info record.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags)4160)]
    [Guid("A4167622-0C84-4D7D-9B1F-9AE23C48CEFD")]
    [ComImport]
    public interface IwclExplanatoryInfox
    {
        /// <summary>
        /// Clears the record; DispId 204 must match the type library.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();
    }
}
