using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Dual interface for an explanatory-info record.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A4167622-0C84-4D7D-9B1F-9AE23C48CEFD")]
    [ComImport]
    public interface IwclExplanatoryInfox
    {
        /// <summary>
        /// Clears the record; DispId 204 must match the type library.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// The note of the card.
        /// </summary>
        [DispId(201)]
        string Comment { get; set; }

        /// <summary>
        /// The first web address.
        /// </summary>
        [DispId(202)]
        string URL1 { get; set; }

        /// <summary>
        /// The second web address.
        /// </summary>
        [DispId(203)]
        string URL2 { get; set; }
    }
}
