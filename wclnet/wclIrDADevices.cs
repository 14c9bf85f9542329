/*
 * Holds an indexed list of IrDA devices in a COM collection, filled by discovery or built by hand.
 * Add, Delete, Clear and Count go straight to COM. The indexer wraps each COM item in a new
 * wclIrDADevice per read.
 */
using System;
using WCLX;

namespace wclnet
{
	public class wclIrDADevices
	{
		wclIrDADevicesx FDevices = null;

		~wclIrDADevices()
		{
			FDevices = null;
		}

		internal wclIrDADevices(wclIrDADevicesx Devices)
		{
			FDevices = Devices;
		}

		public wclIrDADevices()
		{
			FDevices = new wclIrDADevicesxClass();
		}

		#region Methods

		public int Add(wclIrDADevice Device)
		{
			// Add returns the value that the COM Add returns.
			return FDevices.Add(Device.FDevice);
		}

		public void Assign(wclIrDADevices Devices)
		{
			FDevices.Assign_(Devices.FDevices);
		}

		public void Clear()
		{
			FDevices.Clear();
		}

		public void Delete(int Index)
		{
			FDevices.Delete(Index);
		}

		#endregion

		#region Properties

		public int Count
		{
			get { return FDevices.Count; }
		}

		public wclIrDADevice this[int Index]
		{
			get
			{
				// Index is passed to get_Items unchecked, and each read returns a fresh wrapper.
				return new wclIrDADevice(FDevices.get_Items(Index));
			}
		}

		#endregion
	}
}
