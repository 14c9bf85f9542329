using System.Collections.Generic;
using wclnet;

namespace welveRo
{
	/// <summary>
	/// The campaign's devices, each kept once, and the tallies of what the campaign did with them.
	/// </summary>
	public class fmCampaignDb
	{
		private readonly List<fmBluetoothDevice> devices = new List<fmBluetoothDevice>();
		private int successes;
		private int declined;
		private int missed;
		private int alerted;

		public fmBluetoothDevice this[int index] => devices[index];

		/// <summary>
		/// Exact match on the address; null when the device is unknown.
		/// </summary>
		public fmBluetoothDevice this[string MACAddress]
		{
			get { return devices.Find(d => d.Address == MACAddress); }
		}

		public int Count
		{
			get { return devices.Count; }
		}

		public int Successes
		{
			get { return successes; }
		}

		public int Declined
		{
			get { return declined; }
		}

		public int Missed
		{
			get { return missed; }
		}

		public int Alerted
		{
			get { return alerted; }
		}

		/// <summary>
		/// Adds a record for the device; callers look it up first, so no address is added twice.
		/// </summary>
		public void Add(Source source, wclBluetoothDevice Device)
		{
			devices.Add(new fmBluetoothDevice(Device, this));
		}

		/// <summary>
		/// Records an event that a device reports: a file sent is a success, a decline a decline,
		/// an attempt a miss. Every event is a request the device was alerted to.
		/// </summary>
		public void SendToServer(Source source, string MACAddress, fmCodes.NetworkCodes Code, string FilePath)
		{
			alerted++;
			switch (Code)
			{
				case fmCodes.NetworkCodes.FM_ADD_FILE_SENT: successes++; break;
				case fmCodes.NetworkCodes.FM_DECLINED: declined++; break;
				case fmCodes.NetworkCodes.FM_ADD_ATTEMPT: missed++; break;
			}
		}
	}
}
