// Stand-in for the native WCLX server (see StandIn.cs): a local radio, a line of the air's radios.txt.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("8E2D6A17-F3C0-4B59-A7E4-1C95B0D63F28"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBluetoothRadioxClass : IwclBluetoothRadiox, wclBluetoothRadiox
    {
        private wclBluetoothAPIx FAPI;
        private bool FConnectable = true;
        private bool FDiscoverable = true;
        private string FName = "";

        public string Address { get; internal set; } = "";

        /// <summary>
        /// A radio made from a line of radios.txt: API, address, connectable, discoverable, name.
        /// </summary>
        internal static wclBluetoothRadioxClass FromAir(string[] Line)
        {
            wclBluetoothRadioxClass Radio = new wclBluetoothRadioxClass();
            Radio.FAPI = (wclBluetoothAPIx)Enum.Parse(typeof(wclBluetoothAPIx), Line[0], true);
            Radio.Address = Line[1];
            Radio.FConnectable = Line.Length < 3 || Line[2] == "yes";
            Radio.FDiscoverable = Line.Length < 4 || Line[3] == "yes";
            Radio.FName = Line.Length < 5 ? "" : Line[4];
            return Radio;
        }

        /// <summary>
        /// Writes the radio's settings back to its line of radios.txt, when the air holds it.
        /// </summary>
        private void WriteBack()
        {
            var Radios = Air.Radios();
            int Index = Radios.FindIndex(r => r.Length > 1 && r[1] == Address);
            if (Index < 0)
                return;
            Radios[Index] = new[] { FAPI.ToString(), Address, FConnectable ? "yes" : "no", FDiscoverable ? "yes" : "no", FName };
            Air.WriteRadios(Radios);
        }

        public wclBluetoothAPIx API
        {
            get { return FAPI; }
            set { FAPI = value; WriteBack(); }
        }

        public bool Connectable
        {
            get { return FConnectable; }
            set { FConnectable = value; WriteBack(); }
        }

        public bool Discoverable
        {
            get { return FDiscoverable; }
            set { FDiscoverable = value; WriteBack(); }
        }

        public string Name
        {
            get { return FName; }
            set { FName = value; WriteBack(); }
        }

        public void Assign_(wclBluetoothRadiox Radio)
        {
            Address = Radio.Address;
            FAPI = Radio.API;
            FConnectable = Radio.Connectable;
            FDiscoverable = Radio.Discoverable;
            FName = Radio.Name;
        }
    }
}
