/*
 * Exposes, read-only, the device status held by a COM object that the constructor creates. This
 * covers AC line and battery state, OS version numbers, object store sizes and processor
 * architecture. Each getter reads the COM property again on every call.
 */
using System.ComponentModel;
using WCLX;

namespace wclnet
{
	public class wclASDeviceInfo: Component
	{
		wclASDeviceInfoxClass FDevInfo;

		~wclASDeviceInfo()
		{
			FDevInfo = null;
		}

		public wclASDeviceInfo()
		{
			FDevInfo = new wclASDeviceInfoxClass();
		}

		#region Properties

		/// <summary>
		/// The cast keeps the numeric value, so wclACLineStatus and the COM value must use the same
		/// numbers for each state. The other enum getters follow the same rule.
		/// </summary>
		public wclACLineStatus ACLineStatus
		{
			get { return (wclACLineStatus)FDevInfo.ACLineStatus; }
		}
		
		public wclBatteryFlag BatteryFlag
		{
			get { return (wclBatteryFlag)FDevInfo.BatteryFlag; }
		}

		public byte BatteryPercent
		{
			get { return FDevInfo.BatteryPercent; }
		}

		public wclBatteryFlag BackupBatteryFlag
		{
			get { return (wclBatteryFlag)FDevInfo.BackupBatteryFlag; }
		}

		public byte BackupBatteryPercent
		{
			get { return FDevInfo.BackupBatteryPercent; }
		}

		public uint MajorOSVersion
		{
			get { return (uint)FDevInfo.MajorOSVersion; }
		}

		public uint MinorOSVersion
		{
			get { return (uint)FDevInfo.MinorOSVersion; }
		}

		public uint ObjectStoreSize
		{
			get { return (uint)FDevInfo.ObjectStoreSize; }
		}

		public uint ObjectStoreFreeSize
		{
			get { return (uint)FDevInfo.ObjectStoreFreeSize; }
		}

		public wclProcessorArchitecture ProcessorArchitecture
		{
			get { return (wclProcessorArchitecture)FDevInfo.ProcessorArchitecture; }
		}

		#endregion
	}
}
