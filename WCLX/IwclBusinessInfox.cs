using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Dual interface for a business-info record.
    /// </summary>
    [Guid("53A020BF-FE44-45DF-8FAC-BB8FDCD88C56")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IwclBusinessInfox
    {
        /// <summary>
        /// Clears the record; DispId 204 must match the type library.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// The company record.
        /// </summary>
        [DispId(201)]
        wclCompanyRecx Company { get; }

        /// <summary>
        /// The role of the person.
        /// </summary>
        [DispId(202)]
        string Role { get; set; }

        /// <summary>
        /// The job title.
        /// </summary>
        [DispId(203)]
        string Title { get; set; }
    }
}
