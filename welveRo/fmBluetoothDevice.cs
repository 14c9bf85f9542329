using System;
using System.IO;
using System.Net.Sockets;
using wclnet;


namespace welveRo
{
	/// <summary>
	/// One phone seen nearby, with the adverts it has received and its decline and missed counts.
	/// Sent, Declined and Missed also report each event to the campaign database.
	/// </summary>
	public class fmBluetoothDevice
	{
		private readonly fmCampaignDb database;
		private fmAdvertisement[] deviceAdsReceived;
		private int deviceAttempts;
		private int deviceDeclines;
		private int deviceServiceCount;
		private wclBluetoothServices deviceServices;
		private readonly string deviceAddress = "";
		private int cycleCount = 1;
		private wclResult declineResult = wclResult.WCL_ERROR_UNKNOWN;
		private string deviceClass = "Unknown";

		private wclBluetoothAPI deviceDiscoveryStack = wclBluetoothAPI.baMicrosoft;
		private DateTime deviceFound = DateTime.Now;
		private string deviceModel = "Unknown";
		private string deviceName = "Unnamed";
		private wclBluetoothAPI deviceSendingStack = wclBluetoothAPI.baMicrosoft;

		private int monitorTime;
		private bool hasBeenAccepted;
		private string manufacturer = "";

		public fmBluetoothDevice(string MACAddress ,fmCampaignDb CampaignDb)
		{
            deviceAddress = MACAddress;

			manufacturer = fmDeviceManager.SetManufacturer(deviceAddress);
			InitAdsArray();

            database = CampaignDb;
		}
		
		public fmBluetoothDevice(wclBluetoothDevice Device, fmCampaignDb CampaignDb)
		{
		    deviceAddress = Device.Address;
			deviceFound = DateTime.Now;
			InitAdsArray();
            database = CampaignDb;
		    manufacturer = fmDeviceManager.SetManufacturer(deviceAddress);
		}

		public string Address
		{
			get { return deviceAddress; }
		}

		public string Name
		{
			get { return deviceName; }
			// Every assignment runs through Validate, so the stored name holds only letters,
			// digits and spaces, or "Unnamed".
			set
			{
				deviceName = value;
				Validate();
			}
		}

		public string Class
		{
			get { return deviceClass; }
			set { deviceClass = value; }
		}

		public int Attempts
		{
			get { return deviceAttempts; }
			set { deviceAttempts = value; }
		}

		public bool HasDeclined
		{
			get { return deviceDeclines > 0; }
		}

		public wclBluetoothServices Services
		{
			get { return deviceServices; }
			// A null value is ignored, so the previous services and ServiceCount are kept.
			set
			{
				if (value != null)
				{
					deviceServiceCount = value.Count;
					deviceServices = value;
				}
			}
		}

		public string Model
		{
			get { return deviceModel; }
			set { deviceModel = value; }
		}

		public int ServiceCount
		{
			get { return deviceServiceCount; }
			set { deviceServiceCount = value; }
		}

		/// <summary>
		/// Counts filled slots up to the first empty one. Sent fills from the front and nothing
		/// here clears a slot, so this equals the number of adverts stored.
		/// </summary>
		public int AdCount
		{
			get
			{
				// This will count how many positions are filled
				// before the first empty one in the array
				var count = 0;
				for (var x = 0; x < deviceAdsReceived.Length; x++)
				{
					if (deviceAdsReceived[x] != null)
					{
						count++;
					}
					else
					{
						break;
					}
				}

				// Return the count
				return count;
			}
		}

		public DateTime Found
		{
			get { return deviceFound; }
			set { deviceFound = value; }
		}

		public int MonitorTime
		{
			get { return monitorTime; }
			set { monitorTime = value; }
		}

		public wclBluetoothAPI DiscoveryStack
		{
			get { return deviceDiscoveryStack; }
			set { deviceDiscoveryStack = value; }
		}

		public wclBluetoothAPI TransmittingStack
		{
			get { return deviceSendingStack; }
			set { deviceSendingStack = value; }
		}

		public wclResult DeclinedReason
		{
			get { return declineResult; }
			set { declineResult = value; }
		}

		public int CyclesInRange
		{
			get { return cycleCount; }
			set { cycleCount = value; }
		}

		public bool HasBeenAccepted
		{
			get { return hasBeenAccepted; }
			set { hasBeenAccepted = value; }
		}

		/// <summary>
		/// Valid indexes are 0 to 19; empty slots return null.
		/// </summary>
		public fmAdvertisement this[int index] => deviceAdsReceived[index];

		public string Manufacturer
		{
			get { return manufacturer; }
			set { manufacturer = value; }
		}

		private void InitAdsArray()
		{
			// Holds at most 20 adverts per device.
			deviceAdsReceived = new fmAdvertisement[20];
		}

		public void Sent(Source source, fmAdvertisement Advertisement)
		{
			// This procedure will add the received advertisement to
			// an array of received advertisements.
			for (var x = 0; x < deviceAdsReceived.Length; x++)
			{
				// When all 20 slots are full the advert is not stored, but it is still reported to
				// the server below.
				if (deviceAdsReceived[x] == null)
				{
					deviceAdsReceived[x] = Advertisement;
					break;
				}
			}

			// Log the received advertisement
			database.SendToServer(source, deviceAddress, fmCodes.NetworkCodes.FM_ADD_FILE_SENT, Advertisement.Path);
		}

		public void Declined(Source source, wclResult Reason)
		{
			// Add the decline occurance
			declineResult = Reason;
			deviceDeclines++;

			// Log the declined advertisement
			database.SendToServer(source, deviceAddress, fmCodes.NetworkCodes.FM_DECLINED, "");
		}

		/// <summary>
		/// Clears only the count; DeclinedReason keeps the last reason.
		/// </summary>
		public void UndoDecline()
		{
			deviceDeclines = 0;
		}

		public void Missed(Source source)
		{
			// Add the missed occurance
			deviceAttempts++;

			// Update the missed count
			database.SendToServer(source, deviceAddress, fmCodes.NetworkCodes.FM_ADD_ATTEMPT, "");
		}

		/// <summary>
		/// Replaces every character that is not a letter or digit with a space, e.g. "Bob's Phone!"
		/// becomes "Bob s Phone ". A null name throws on Length, and the catch sets "Unnamed".
		/// </summary>
		private void Validate()
		{
			// This procedure will ready a string for database
			// storage by removing and replacing any special
			// symbols.

			try
			{
				// Check if the device has a name
				if (deviceName != "")
				{
					// Loop through to find any symbols in the name.
					for (var x = 0; x < deviceName.Length; x++)
					{
						// Get the x'th char in the string.
						var ch = deviceName.Substring(x, 1);

						// Check if the char is a letter
						if (!char.IsLetterOrDigit(ch, 0))
						{
							// Replace the special symbol
							// with an empty char.
							deviceName = deviceName.Replace(ch, " ");
						}
					}
					// If the end result is a blank string
					// set the string to unnamed
					if (deviceName == "")
					{
						deviceName = "Unnamed";
					}
				}
				else
				{
					// Name it unnamed.
					deviceName = "Unnamed";
				}
			}
			catch (Exception)
			{
				// Name it unnamed
				deviceName = "Unnamed";
			}
		}

		/// <summary>
		/// Received adverts, acceptance, decline reason and cycle count are kept through a reset.
		/// </summary>
		public void Reset()
		{
			// Reset the decline count
			deviceAttempts = 0;
			deviceDeclines = 0;
			deviceServices = null;
			deviceServiceCount = 0;
		}

		public bool HasReceived(fmAdvertisement Advertisement)
		{
			// Search through the received
			// list and check if filename and
			// file extension is the same.
			var hasReceived = false;
			for (var x = 0; x < AdCount; x++)
			{
				// Matches on name plus extension with an ordinal, case-sensitive comparison, so
				// the same file from a different path counts as received.
				if (deviceAdsReceived[x].Name + deviceAdsReceived[x].Extension
					== Advertisement.Name + Advertisement.Extension)
				{
					hasReceived = true;
					break;
				}
			}

			// Return result
			return hasReceived;
		}

        public fmAdvertisement Advertisement(int index)
        {
            return deviceAdsReceived[index];
        }
	}
}
