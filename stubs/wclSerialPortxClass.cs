// Stand-in for the native WCLX server (see StandIn.cs): one serial port of the air.
using System;
using System.Runtime.InteropServices;

namespace WCLX
{
	[Guid("5C5E5970-E31C-4654-AF09-52A6E392F5D8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclSerialPortxClass : IwclSerialPortx, wclSerialPortx
	{
		public string DeviceString { get; internal set; } = "";
		public string Name { get; internal set; } = "";
		public int Number { get; set; }
		public string FriendlyName { get; set; } = "";
		public bool Modem { get; set; }

		[DispId(201)]
		virtual public void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclSerialPortx SerialPort)
		{
			DeviceString = SerialPort.DeviceString;
			Name = SerialPort.Name;
			Number = SerialPort.Number;
			FriendlyName = SerialPort.FriendlyName;
			Modem = SerialPort.Modem;
		}
	}
}
