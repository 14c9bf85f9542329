// Stand-in for the native WCLX server (see StandIn.cs): lists the air's radios and discovers the
// remote devices in range.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("F21A7C6D-0E83-4B95-A4D2-5C38E9B17F06"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    [ComSourceInterfaces("WCLX.IwclBluetoothDiscoveryxEvents\0\0")]
    public class wclBluetoothDiscoveryxClass : StandInDiscovery, IwclBluetoothDiscoveryx, wclBluetoothDiscoveryx, IwclBluetoothDiscoveryxEvents_Event
    {
        public wclBluetoothRadiosx EnumRadios()
        {
            wclBluetoothRadiosxClass Radios = new wclBluetoothRadiosxClass();
            foreach (string[] Line in Air.Radios())
                Radios.Add(wclBluetoothRadioxClass.FromAir(Line));
            return Radios;
        }

        /// <summary>
        /// The remote devices in range, as a discovery reports them.
        /// </summary>
        internal static wclBluetoothDevicesxClass DevicesInRange()
        {
            wclBluetoothDevicesxClass Devices = new wclBluetoothDevicesxClass();
            foreach (string Address in Air.Devices())
                Devices.Add(new wclBluetoothDevicexClass { Address = Address });
            return Devices;
        }

        /// <summary>
        /// Raises DiscoveryStarted, then inquires on its own thread and raises DiscoveryComplete
        /// with the devices in range.
        /// </summary>
        public void Discovery(wclBluetoothRadiox Radio)
        {
            if (Radio == null)
                Air.Fail(Air.WCL_ERROR_RADIO_REQUIRED);
            Discover(() => Raise<IwclBluetoothDiscoveryxEvents>(s => s.DiscoveryStarted(Radio)), DevicesInRange,
                Devices => Raise<IwclBluetoothDiscoveryxEvents>(s => s.DiscoveryComplete(Radio, Devices)));
        }

        public string BluetoothAPIToString(wclBluetoothAPIx BluetoothAPI)
        {
            return BluetoothAPI.ToString().Substring(2);
        }

        public wclBluetoothAPIx StringToBluetoothAPI(string Str)
        {
            foreach (wclBluetoothAPIx API in Enum.GetValues(typeof(wclBluetoothAPIx)))
                if (string.Equals(BluetoothAPIToString(API), Str, StringComparison.OrdinalIgnoreCase))
                    return API;
            Air.Fail(Air.WCL_ERROR_INVALID_BLUETOOTH_API);
            return default(wclBluetoothAPIx);
        }

        private IwclBluetoothDiscoveryxEvents_EventProvider FProvider;
        private IwclBluetoothDiscoveryxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclBluetoothDiscoveryxEvents_EventProvider(this)); }
        }

        public void add_DiscoveryStarted(IwclBluetoothDiscoveryxEvents_DiscoveryStartedEventHandler a) { Provider.add_DiscoveryStarted(a); }
        public void remove_DiscoveryStarted(IwclBluetoothDiscoveryxEvents_DiscoveryStartedEventHandler a) { Provider.remove_DiscoveryStarted(a); }
        public void add_DiscoveryComplete(IwclBluetoothDiscoveryxEvents_DiscoveryCompleteEventHandler a) { Provider.add_DiscoveryComplete(a); }
        public void remove_DiscoveryComplete(IwclBluetoothDiscoveryxEvents_DiscoveryCompleteEventHandler a) { Provider.remove_DiscoveryComplete(a); }
    }
}
