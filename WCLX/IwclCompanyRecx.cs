/*
 * COM record of a company, with a Clear method plus name and unit properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Clear is declared first although its DispId is the highest, because declaration order sets
    /// the vtable slots.
    /// </summary>
    [Guid("2448C871-0622-4974-AC02-1A61DA3A2938")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IwclCompanyRecx
    {
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// The organisational unit.
        /// </summary>
        [DispId(201)]
        string AUnit { get; set; }

        /// <summary>
        /// The company name.
        /// </summary>
        [DispId(202)]
        string Name { get; set; }
    }
}
