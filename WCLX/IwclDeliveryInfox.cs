/*
 * COM record of delivery details that holds two address records plus a Clear method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Address1 and Address2 expose getters only, so this interface cannot assign new address
    /// records.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("67F34F8A-F63B-4FB3-AA2D-3DD60F0B2404")]
    [ComImport]
    public interface IwclDeliveryInfox
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        void Clear();

        /// <summary>
        /// The first delivery address.
        /// </summary>
        [DispId(201)]
        wclAddressRecx Address1 { get; }

        /// <summary>
        /// The second delivery address.
        /// </summary>
        [DispId(202)]
        wclAddressRecx Address2 { get; }
    }
}
