// Stand-in for the native WCLX server (see StandIn.cs): discovers the IrDA devices of the air.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WCLX.IwclIrDADiscoveryxEvents\0\0"), TypeLibType(2), Guid("56349348-CC37-4399-85DC-4FB208C0BA87")]
    public class wclIrDADiscoveryxClass : StandInDiscovery, IwclIrDADiscoveryx, wclIrDADiscoveryx, IwclIrDADiscoveryxEvents_Event
    {
        /// <summary>
        /// The files of the IrDA devices in range, irda/&lt;address&gt;.txt, in name order.
        /// </summary>
        internal static string[] DeviceFiles()
        {
            string Folder = Air.Path("irda");
            return Folder != null && Directory.Exists(Folder)
                ? Directory.GetFiles(Folder, "*.txt").OrderBy(f => f, StringComparer.Ordinal).ToArray() : new string[0];
        }

        /// <summary>
        /// The IrDA devices in range: a file irda/&lt;address&gt;.txt each, with its Name, CharSet
        /// and Hints (hex).
        /// </summary>
        private static wclIrDADevicesxClass DevicesInRange()
        {
            wclIrDADevicesxClass Devices = new wclIrDADevicesxClass();
            foreach (string FileName in DeviceFiles())
            {
                Dictionary<string, List<string>> Values = Air.Values(FileName);
                Devices.Add(new wclIrDADevicexClass
                {
                    Address = Path.GetFileNameWithoutExtension(FileName),
                    Name = Air.Value(Values, "Name"),
                    CharSet = byte.Parse(Air.Value(Values, "CharSet", "0")),
                    Hints = unchecked((short)ushort.Parse(Air.Value(Values, "Hints", "0"), NumberStyles.HexNumber))
                });
            }
            return Devices;
        }

        /// <summary>
        /// Raises DiscoveryStarted, then listens on its own thread and raises DiscoveryComplete
        /// with the IrDA devices in range.
        /// </summary>
        [DispId(0xc9)]
        public virtual void Discovery()
        {
            Discover(() => Raise<IwclIrDADiscoveryxEvents>(s => s.DiscoveryStarted()), DevicesInRange,
                Devices => Raise<IwclIrDADiscoveryxEvents>(s => s.DiscoveryComplete(Devices)));
        }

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
