namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Start and Stop pair on one object; ComSourceInterfaces ties its events to
    /// IwclProximitySenderxEvents.
    /// </summary>
    [Guid("366B9B29-E9D4-400A-B809-D0849506BC51"), ComSourceInterfaces("WCLX.IwclProximitySenderxEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport]
    public class wclProximitySenderxClass : IwclProximitySenderx, wclProximitySenderx, IwclProximitySenderxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        public virtual extern void Stop();
    }
}
