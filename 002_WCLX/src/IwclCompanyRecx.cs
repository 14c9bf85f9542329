using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    /// <summary>
    /// Dual interface for a company record.
    /// </summary>
    [Guid("2448C871-0622-4974-AC02-1A61DA3A2938")]
    [ComImport]
    [TypeLibType((TypeLibTypeFlags)4160)]
    public interface IwclCompanyRecx
    {
        /// <summary>
        /// Clears the record's fields.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();
    }
}
