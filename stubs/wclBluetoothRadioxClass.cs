// Stand-in for the native WCLX server (see StandIn.cs): a local radio, a line of the air's radios.txt.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each value is read from the radio's line when it is asked for, and a set writes back only
    /// its own value, so several objects over one radio see each other's changes.
    /// </summary>
    [Guid("8E2D6A17-F3C0-4B59-A7E4-1C95B0D63F28"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBluetoothRadioxClass : IwclBluetoothRadiox, wclBluetoothRadiox
    {
        /// <summary>
        /// The radio's line as last read: API, address, connectable, discoverable, name. It
        /// answers while the air holds no line with the radio's address.
        /// </summary>
        private string[] FLine = { default(wclBluetoothAPIx).ToString(), "", "yes", "yes", "" };

        public string Address
        {
            get { return FLine[1]; }
        }

        /// <summary>
        /// The radio of a line of radios.txt.
        /// </summary>
        internal static wclBluetoothRadioxClass FromAir(string[] Line)
        {
            return new wclBluetoothRadioxClass { FLine = Line };
        }

        /// <summary>
        /// The API named in the first field of a line.
        /// </summary>
        internal static wclBluetoothAPIx ParseAPI(string Text)
        {
            return (wclBluetoothAPIx)Enum.Parse(typeof(wclBluetoothAPIx), Text, true);
        }

        private string Read(int Index)
        {
            FLine = Air.Radios().Find(r => r[1] == Address) ?? FLine;
            return FLine[Index];
        }

        private void Write(int Index, string Value)
        {
            FLine[Index] = Value;
            Air.WriteRadio(Address, Index, Value);
        }

        public wclBluetoothAPIx API
        {
            get { return ParseAPI(Read(0)); }
            set { Write(0, value.ToString()); }
        }

        public bool Connectable
        {
            get { return Read(2) == "yes"; }
            set { Write(2, value ? "yes" : "no"); }
        }

        public bool Discoverable
        {
            get { return Read(3) == "yes"; }
            set { Write(3, value ? "yes" : "no"); }
        }

        public string Name
        {
            get { return Read(4); }
            set { Write(4, value); }
        }

        public void Assign_(wclBluetoothRadiox Radio)
        {
            FLine = new[] { Radio.API.ToString(), Radio.Address, Radio.Connectable ? "yes" : "no", Radio.Discoverable ? "yes" : "no", Radio.Name };
        }
    }
}
