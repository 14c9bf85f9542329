namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("E1120FA4-6903-44FB-84D7-8BF1C4A9377C"), TypeLibType(2), ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WCLX.IwclDevInfoClientxEvents\0\0")]
    public class wclDevInfoClientxClass : IwclDevInfoClientx, wclDevInfoClientx, IwclDevInfoClientxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Get();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
    }
}
