namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("55489AC3-71A7-4F79-8DDD-F8332E1C724F"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBusinessInfoxClass : IwclBusinessInfox, wclBusinessInfox
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }
}
