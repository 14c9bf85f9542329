/*
 * Describes one IrDA device through a COM object: its address, character set, hints and name. All
 * four properties read and write the COM fields directly.
 */
using WCLX;

namespace wclnet
{
	public class wclIrDADevice
	{
		internal wclIrDADevicex FDevice;

		~wclIrDADevice()
		{
			FDevice = null;
		}

		internal wclIrDADevice(wclIrDADevicex Device)
		{
			FDevice = Device;
		}

		public wclIrDADevice()
		{
			FDevice = new wclIrDADevicexClass();
		}

		public void Assign(wclIrDADevice Device)
		{
			// Reading Device.FDevice throws if Device is null.
			FDevice.Assign_(Device.FDevice);
		}

		#region Properties

		public string Address
		{
			get { return FDevice.Address; }
			set { FDevice.Address = value; }
		}

		public byte CharSet
		{
			get { return FDevice.CharSet; }
			set { FDevice.CharSet = value; }
		}

		/// <summary>
		/// Hints is stored as a short. In the default unchecked context, setting 0x8001 stores
		/// -32767, and reading it back returns 0x8001 again, so no bits are lost.
		/// </summary>
		public ushort Hints
		{
			get { return (ushort)FDevice.Hints; }
			set { FDevice.Hints = (short)value; }
		}

		public string Name
		{
			get { return FDevice.Name; }
			set { FDevice.Name = value; }
		}

		#endregion
	}
}
