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
    [TypeLibType((TypeLibTypeFlags)4160)]
    public interface IwclBusinessInfox
    {
        /// <summary>
        /// Clears the record; DispId 204 must match the type library.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();
    }
}
