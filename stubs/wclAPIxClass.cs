// Stand-in for the native WCLX server (see StandIn.cs): loads the library and tells what the air
// offers: its Bluetooth APIs and transports.
namespace WCLX
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;

    [Guid("5D83B0F1-A6C2-4E79-8B14-F07E3D29C6A5"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    [ComSourceInterfaces("WCLX.IwclAPIxEvents\0\0")]
    public class wclAPIxClass : StandInEventSource, IwclAPIx, wclAPIx, IwclAPIxEvents_Event
    {
        /// <summary>
        /// How often a loaded library looks at the air's radios for a change.
        /// </summary>
        private const int WatchInterval = 100;

        private Timer FWatch;
        private string FRadios;

        public bool Active
        {
            get { return FWatch != null; }
        }

        /// <summary>
        /// The stand-in holds no licence, so it reports the lite level.
        /// </summary>
        public wclLicensex License
        {
            get { return wclLicensex.licLite; }
        }

        public string Version
        {
            get { return "1.0 (stand-in)"; }
        }

        private static string RadiosNow()
        {
            return string.Join("\n", Air.Radios().Select(r => string.Join(" ", r)));
        }

        public void Load()
        {
            if (Active)
                return;
            FRadios = RadiosNow();
            FWatch = new Timer(_ =>
            {
                string Now = RadiosNow();
                if (Now == FRadios)
                    return;
                FRadios = Now;
                Raise<IwclAPIxEvents>(s => s.OnChanged());
            }, null, WatchInterval, WatchInterval);
            Raise<IwclAPIxEvents>(s => s.OnLoaded());
        }

        public void Unload()
        {
            if (!Active)
                return;
            FWatch.Dispose();
            FWatch = null;
            Raise<IwclAPIxEvents>(s => s.OnUnloaded());
        }

        /// <summary>
        /// The APIs of the air's radios; none while the library is not loaded.
        /// </summary>
        public wclBluetoothAPIsx BluetoothAPIs
        {
            get
            {
                wclBluetoothAPIsxClass APIs = new wclBluetoothAPIsxClass();
                if (Active)
                    foreach (string[] Line in Air.Radios())
                        APIs.APIs.Add(wclBluetoothRadioxClass.ParseAPI(Line[0]));
                return APIs;
            }
        }

        /// <summary>
        /// The transports the air holds: Bluetooth with a radio, IrDA with a device file in irda/,
        /// serial with ports in serial.txt, ActiveSync with an activesync.txt; none while the library
        /// is not loaded.
        /// </summary>
        public wclTransportsx Transports
        {
            get
            {
                wclTransportsxClass Transports = new wclTransportsxClass();
                if (!Active)
                    return Transports;
                if (Air.Radios().Any())
                    Transports.Transports.Add(wclTransportx.trBluetooth);
                if (wclIrDADiscoveryxClass.DeviceFiles().Any())
                    Transports.Transports.Add(wclTransportx.trIrDA);
                if (wclSerialPortMonitorxClass.Ports().Any())
                    Transports.Transports.Add(wclTransportx.trSerial);
                if (File.Exists(Air.Path("activesync.txt")))
                    Transports.Transports.Add(wclTransportx.trActiveSync);
                return Transports;
            }
        }

        private IwclAPIxEvents_EventProvider FProvider;
        private IwclAPIxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclAPIxEvents_EventProvider(this)); }
        }

        public void add_OnChanged(IwclAPIxEvents_OnChangedEventHandler a) { Provider.add_OnChanged(a); }
        public void remove_OnChanged(IwclAPIxEvents_OnChangedEventHandler a) { Provider.remove_OnChanged(a); }
        public void add_OnLoaded(IwclAPIxEvents_OnLoadedEventHandler a) { Provider.add_OnLoaded(a); }
        public void remove_OnLoaded(IwclAPIxEvents_OnLoadedEventHandler a) { Provider.remove_OnLoaded(a); }
        public void add_OnUnloaded(IwclAPIxEvents_OnUnloadedEventHandler a) { Provider.add_OnUnloaded(a); }
        public void remove_OnUnloaded(IwclAPIxEvents_OnUnloadedEventHandler a) { Provider.remove_OnUnloaded(a); }
    }
}
