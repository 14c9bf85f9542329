// Stand-in for the native WCLX server (see StandIn.cs): discovers the IrDA devices of the air.
namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WCLX.IwclIrDADiscoveryxEvents\0\0"), TypeLibType(2), Guid("56349348-CC37-4399-85DC-4FB208C0BA87")]
    public class wclIrDADiscoveryxClass : StandInEventSource, IwclIrDADiscoveryx, wclIrDADiscoveryx, IwclIrDADiscoveryxEvents_Event
    {
        [DispId(0xc9)]
        public virtual void Discovery()
        {
            throw new NotSupportedException();
        }
        [DispId(0xca)]
        public virtual void Terminate()
        {
            throw new NotSupportedException();
        }

        public bool Discovering { get; private set; }

        private IwclIrDADiscoveryxEvents_EventProvider FProvider;
        private IwclIrDADiscoveryxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclIrDADiscoveryxEvents_EventProvider(this)); }
        }

        public void add_DiscoveryStarted(IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler a) { Provider.add_DiscoveryStarted(a); }
        public void remove_DiscoveryStarted(IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler a) { Provider.remove_DiscoveryStarted(a); }
        public void add_DiscoveryComplete(IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler a) { Provider.add_DiscoveryComplete(a); }
        public void remove_DiscoveryComplete(IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler a) { Provider.remove_DiscoveryComplete(a); }
    }
}
