// Stand-in for the native WCLX server (see StandIn.cs): a remote device, the folder
// bluetooth/<address> of the air with its device.txt.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;

    [Guid("41C7E0B8-9D2A-4F63-B5E1-6A3F08D4C297"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBluetoothDevicexClass : IwclBluetoothDevicex, wclBluetoothDevicex
    {
        public string Address { get; set; } = "";

        /// <summary>
        /// The values of the device's device.txt; fails with Result when the device is not in range.
        /// </summary>
        internal Dictionary<string, List<string>> Values(int Result)
        {
            string Folder = Air.Device(Address);
            if (Folder == null)
                Air.Fail(Result);
            return Air.Values(Path.Combine(Folder, "device.txt"));
        }

        private static string RadioAddress(wclBluetoothRadiox Radio)
        {
            if (Radio == null)
                Air.Fail(Air.WCL_ERROR_RADIO_REQUIRED);
            return Radio.Address;
        }

        /// <summary>
        /// The radios the device is paired with, a line each in its paired.txt.
        /// </summary>
        private List<string> PairedWith()
        {
            string Folder = Air.Device(Address);
            return Folder == null ? new List<string>() : Air.Lines(Path.Combine(Folder, "paired.txt"));
        }

        private void WritePaired(List<string> Radios)
        {
            File.WriteAllLines(Path.Combine(Air.Device(Address), "paired.txt"), Radios);
        }

        /// <summary>
        /// The device's services, a "Service: UUID;channel;name;comment" line each; UUID, when not
        /// empty, keeps only those of that service class.
        /// </summary>
        public wclBluetoothServicesx EnumServices(wclBluetoothRadiox Radio, string UUID)
        {
            RadioAddress(Radio);
            Guid Filter = Guid.Empty;
            if (!string.IsNullOrEmpty(UUID) && !Guid.TryParse(UUID, out Filter))
                Air.Fail(Air.WCL_ERROR_INVALID_ARGUMENT);
            wclBluetoothServicesxClass Services = new wclBluetoothServicesxClass();
            List<string> Lines;
            if (!Values(Air.WCL_ERROR_ENUM_SERVICES).TryGetValue("Service", out Lines))
                return Services;
            foreach (string Line in Lines)
            {
                string[] Fields = Line.Split(';');
                wclBluetoothServicexClass Service = new wclBluetoothServicexClass();
                Service.UUID = Guid.Parse(Fields[0].Trim());
                Service.Channel = Fields.Length > 1 ? byte.Parse(Fields[1].Trim()) : (byte)0;
                Service.Name = Fields.Length > 2 ? Fields[2].Trim() : "";
                Service.Comment = Fields.Length > 3 ? Fields[3].Trim() : "";
                if (Filter == Guid.Empty || Service.UUID == Filter)
                    Services.Add(Service);
            }
            return Services;
        }

        public void Assign_(wclBluetoothDevicex Device)
        {
            Address = Device.Address;
        }

        /// <summary>
        /// Pairs with the device's PIN. An empty PIN asks the authenticator open on Radio for it.
        /// </summary>
        public void Pair(wclBluetoothRadiox Radio, string PIN)
        {
            string RadioAddr = RadioAddress(Radio);
            string DevicePIN = Air.Value(Values(Air.WCL_ERROR_UNABLE_PAIR), "PIN");
            List<string> Paired = PairedWith();
            if (Paired.Contains(RadioAddr))
                Air.Fail(Air.WCL_ERROR_DEVICE_ALREADY_PAIRED);
            int Result;
            if (string.IsNullOrEmpty(PIN))
            {
                wclAuthenticatorxClass Authenticator = wclAuthenticatorxClass.OpenOn(RadioAddr);
                if (Authenticator == null)
                    Air.Fail(Air.WCL_ERROR_AUTHENTICATION_FAILED);
                Result = Authenticator.Authenticate(this, Radio, DevicePIN);
            }
            else
                Result = PIN == DevicePIN ? Air.WCL_ERROR_SUCCESS : Air.WCL_ERROR_AUTHENTICATION_FAILED;
            if (Result != Air.WCL_ERROR_SUCCESS)
                Air.Fail(Result);
            Paired.Add(RadioAddr);
            WritePaired(Paired);
        }

        public void Unpair(wclBluetoothRadiox Radio)
        {
            List<string> Paired = PairedWith();
            if (!Paired.Remove(RadioAddress(Radio)))
                Air.Fail(Air.WCL_ERROR_UNABLE_UNPAIR);
            WritePaired(Paired);
        }

        public bool get_InRange(wclBluetoothRadiox Radio)
        {
            RadioAddress(Radio);
            return Air.Device(Address) != null;
        }

        public string get_Name(wclBluetoothRadiox Radio)
        {
            RadioAddress(Radio);
            return Air.Value(Values(Air.WCL_ERROR_REMOTE_DEVICE_NAME_READ_ERROR), "Name");
        }

        public bool get_Paired(wclBluetoothRadiox Radio)
        {
            return PairedWith().Contains(RadioAddress(Radio));
        }

        /// <summary>
        /// The class of device, written in hex in device.txt.
        /// </summary>
        public int get_ClassOfDevice(wclBluetoothRadiox Radio)
        {
            RadioAddress(Radio);
            string Cod = Air.Value(Values(Air.WCL_ERROR_REMOTE_CLASS_OF_DEVICE_READ_ERROR), "ClassOfDevice", "0");
            return int.Parse(Cod, NumberStyles.HexNumber);
        }
    }
}
