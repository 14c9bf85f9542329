/*
 * COM record of one e-mail entry: an address string, its wclEMailTypex kind and a Clear method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Clear sits first with DispId 203, and moving it would shift the vtable slots of the
    /// properties.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BA54A7D6-65D0-4FDB-ACF1-0F0885F97CB5")]
    public interface IwclEmailRecx
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        void Clear();

        /// <summary>
        /// The e-mail address.
        /// </summary>
        [DispId(201)]
        string Address { get; set; }

        /// <summary>
        /// The kind of e-mail address.
        /// </summary>
        [DispId(202)]
        wclEMailTypex EmailType { get; set; }
    }
}
