using System;
using System.Runtime.CompilerServices;
using wclnet;


namespace welveRo
{
	/// <summary>
	/// Lists all of the bluetooth devices in range.
	/// </summary>
	public class fmInRange
	{
		private Updated UpdatedEvent;
		private readonly fmCampaignDb database;
		private readonly fmBluetoothDevice[] DevicesInRange;
        private readonly InRangeUpdatedEventArgs updatedArgs;
		
		private int inRangeCount;

        /// <summary>
        /// Synchronized accessors lock on this instance while the handler list changes.
        /// </summary>
        public event Updated Updated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                UpdatedEvent += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                UpdatedEvent -= value;
            }
        }

        public fmInRange(fmCampaignDb CampaignDb)
		{
			// Size of the bluetooth device array
			DevicesInRange = new fmBluetoothDevice[10000];
			database = CampaignDb;

			try
			{
                // Created once and reused for every Updated event, with only Devices replaced each
                // time.
                updatedArgs = new InRangeUpdatedEventArgs();
			}
			catch
			{
			}
		}
		
		public fmBluetoothDevice this[int index] => DevicesInRange[index];

	    /// <summary>
	    /// Linear search by exact address; returns null when the device is not in range.
	    /// </summary>
	    public fmBluetoothDevice this[string MACAddress]
		{
			get
			{
				fmBluetoothDevice Device = null;
                try
                {
                    for (var x = 0; x < DevicesInRange.Length; x++)
                    {
                        if (DevicesInRange[x] != null && DevicesInRange[x].Address == MACAddress)
                        {
                            Device = DevicesInRange[x];
                            break;
                        }
                    }

                }catch (NullReferenceException e)
                {
                    fmIO.UpdateErrorLog(e, WarningLevel.Low);
                }

                return Device;
			}
		}

		public int Count
		{
			get { return inRangeCount; }
		}

		/// <summary>
		/// Two passes, count then copy, give an array with no gaps, in slot order.
		/// </summary>
		private fmBluetoothDevice[] InRange
		{
			get
			{
				// Get the tally of how many devices are
				// in range
				var Tally = 0;
				for (var x = 0; x < DevicesInRange.Length; x++)
				{
					if (DevicesInRange[x] != null)
					{
						Tally++;
					}
				}

				// Create a list array with the devices that are
				// in range
				var Out = new fmBluetoothDevice[Tally];
				Tally = 0;
				for (var x = 0; x < DevicesInRange.Length; x++)
				{
					if (DevicesInRange[x] != null)
					{
						Out[Tally] = DevicesInRange[x];
						Tally++;
					}
				}

				return Out;
			}
		}

		public void Discovered(wclBluetoothDevices Devices, wclBluetoothAPI DiscoveryAPI)
		{
			try
			{
				// Add the new datasets
				ClearOldDiscovery(Devices, DiscoveryAPI);
				for (var x = 0; x < Devices.Count; x++)
				{
					// Check if the device has already
					// been logged in the database
					var campaignDevice = database[Devices[x].Address];
					// Unknown devices are added to the database first, so every in-range entry has
					// a database record.
					if (campaignDevice == null)
					{
						database.Add(Source.Organic, Devices[x]);

						// Get the newly added device
						campaignDevice = database[Devices[x].Address];
					}

					// Set the discover API to how where
					// it was discovered
					campaignDevice.DiscoveryStack = DiscoveryAPI;
					
					// Finally, add it to the in range
					Add(campaignDevice);
				}

				// Trigger the updated event
			    try
			    {
			        updatedArgs.Devices = InRange;
			        // With no handler attached this call throws and the empty catch absorbs it, so
			        // discovery still completes.
			        UpdatedEvent(this, updatedArgs);
			    }
			    catch
			    {
              
			    }
			}
			catch (Exception ex)
			{
				// A null Devices list ends up here: ClearOldDiscovery skips it and Devices.Count
				// throws.
				fmIO.UpdateErrorLog(ex, WarningLevel.Low);
			}
		}

		public void Clear()
		{
			// This procedure will clear the added
			// devices list.
			for (var Tally = 0;Tally < DevicesInRange.Length; Tally++)
			{
				DevicesInRange[Tally] = null;
			}
			inRangeCount = 0;
		}

		private void Add(fmBluetoothDevice Device)
		{
			// This procedure will add a bluetooth
			// device to the "devices in range".
			
			// Check if there is space to add, if so
			// add or return.
			// Loop through the array to find an empty spot
			for (var x = 0; x < DevicesInRange.Length; x++)
			{
				// Check if the array position is empty
				if (DevicesInRange[x] == null)
				{
					// Add the device to the array
					DevicesInRange[x] = Device;
					// inRangeCount must change with every slot filled or cleared; Count is never
					// recomputed from the array.
					inRangeCount++;
					return;
				}
			}
		}

		private void ClearOldDiscovery(wclBluetoothDevices Devices, wclBluetoothAPI API)
		{
			if (Devices != null)
			{
				// First clear any devices discovered with the same API
				if (Devices != null)
				{
					for (var Tally = 0; Tally < DevicesInRange.Length; Tally++)
					{
						if (DevicesInRange[Tally] != null)
						{
							if (DevicesInRange[Tally].DiscoveryStack == API)
							{
								DevicesInRange[Tally] = null;
								inRangeCount--;
							}
						}
					}

					// Next remove all duplicates
					for (var x = 0; x < Devices.Count; x++)
					{
						for (var y = 0; y < DevicesInRange.Length; y++)
						{
							if (DevicesInRange[y] != null)
							{
								if (DevicesInRange[y].Address == Devices[x].Address)
								{
									DevicesInRange[y] = null;
									inRangeCount--;
								}
							}
						}
					}
				}
			}
		}
	}
}
