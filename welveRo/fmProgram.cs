using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using wclnet;

namespace welveRo
{
	/// <summary>
	/// The program's start: runs a campaign on the first radio. The proximity sender discovers
	/// the devices in range, and each device that can take adverts is pushed the queued adverts it
	/// has not received; each result is recorded on the device and in the activity file. After the
	/// rounds, the stats file and the CSV and HTML reports are written.
	/// </summary>
	public class fmProgram
	{
		/// <summary>
		/// The program's name: the one its folder under My Documents has.
		/// </summary>
		public const string AppName = "BlueBroadcaster Wizard Bravidor";

		private const string Usage = "usage: welveRo <campaigns folder> <campaign name> <advert file>... [--rounds N]";

		// How long a device may leave an advert unanswered, and the sleep between rounds (ms).
		private const int ConnectTimeOut = 3000;
		private const uint SleepInterval = 1000;

		public static int Main(string[] args)
		{
			int rounds = 1;
			List<string> adverts = new List<string>();
			for (int i = 2; i < args.Length; i++)
			{
				if (args[i] == "--rounds" && i + 1 < args.Length && int.TryParse(args[i + 1], out rounds) && rounds > 0)
					i++;
				else if (File.Exists(args[i]))
					adverts.Add(Path.GetFullPath(args[i]));
				else
				{
					Console.WriteLine(Usage);
					return 1;
				}
			}
			if (adverts.Count == 0)
			{
				Console.WriteLine(Usage);
				return 1;
			}
			return Run(Path.GetFullPath(args[0]).TrimEnd('\\', '/') + "\\", args[1], adverts, rounds);
		}

		private static int Run(string campaignsFolder, string campaignName, List<string> adverts, int rounds)
		{
			new fmShared(AppName);
			new fmRegistry(AppName);
			fmIO io = new fmIO(AppName, campaignsFolder, campaignName);
			io.MigrateActivity(campaignName);
			fmDeviceManager manager = new fmDeviceManager(BBVersion.WizardBravidor);

			wclBluetoothDiscovery discovery = new wclBluetoothDiscovery();
			manager.BluetoothRadios = discovery.EnumRadios();
			manager.RadioCount = manager.BluetoothRadios.Count;
			if (manager.RadioCount == 0)
			{
				Console.WriteLine("No Bluetooth radio found.");
				return 2;
			}
			wclBluetoothRadio radio = manager.BluetoothRadios[0];
			fmDeviceManager.RadioName = radio.Name;

			foreach (string advert in adverts)
				io.CopyFileToCampaignFolder(advert);
			fmCampaignManager campaign = new fmCampaignManager();
			campaign.Load(fmIO.ActiveCampaignXMLFilePath);
			fmCampaignDb database = new fmCampaignDb();
			fmInRange inRange = new fmInRange(database);
			fmQueue queue = new fmQueue(campaign);
			queue.Start();
			// The queue takes the adverts that may run now on its first tick.
			while (queue.Count == 0)
				Thread.Sleep(100);

			wclProximitySender sender = new wclProximitySender();
			sender.Radio = radio;
			sender.ConnectTimeOut = ConnectTimeOut;
			sender.SleepInterval = SleepInterval;
			Queue<fmAdvertisement> toSend = new Queue<fmAdvertisement>();
			int round = 0;
			ManualResetEvent done = new ManualResetEvent(false);

			sender.DiscoveryComplete += delegate(object s, wclSpamDiscoveryCompleteEventArgs e)
			{
				inRange.Discovered(e.Devices, radio.API);
				for (int i = 0; i < e.Devices.Count; i++)
				{
					fmBluetoothDevice device = inRange[e.Devices[i].Address];
					device.Name = e.Devices[i].Name(radio);
					device.Class = manager.GetClass(e.Devices[i].ClassOfDevice(radio));
				}
			};
			sender.AcceptDevice += delegate(object s, wclSpamAcceptDeviceEventArgs e)
			{
				fmBluetoothDevice device = inRange[e.Device.Address];
				e.Accept = !fmShared.isUnreachable(device.Class) && NotReceived(queue, device).Count > 0;
			};
			sender.FilesSendStart += delegate(object s, wclSpamConnectingEventArgs e)
			{
				toSend = new Queue<fmAdvertisement>(NotReceived(queue, inRange[e.Device.Address]));
			};
			sender.GetFile += delegate(object s, wclSpamGetFileEventArgs e)
			{
				// The queue refills on its own timer, so it may have held nothing when the device
				// was accepted.
				if (toSend.Count > 0)
					e.FileName = toSend.Dequeue().Path;
				e.More = toSend.Count > 0;
			};
			sender.FileSendComplete += delegate(object s, wclSpamFileSendCompleteEventArgs e)
			{
				fmBluetoothDevice device = inRange[e.Device.Address];
				wclResult result = manager.bluetoothResult(e.Result);
				string outcome;
				if (result == wclResult.WCL_ERROR_SUCCESS)
				{
					device.Sent(Source.Organic, new fmAdvertisement(e.FileName));
					outcome = "Sent";
				}
				else if (result == wclResult.WCL_ERROR_TIMEOUT)
				{
					device.Missed(Source.Organic);
					outcome = "Missed";
				}
				else
				{
					device.Declined(Source.Organic, result);
					outcome = "Declined";
				}
				io.AddActivity(device.Address + "\t" + device.Name + "\t" + outcome + "\t" + DateTime.Now);
				Console.WriteLine(outcome + ": " + Path.GetFileName(e.FileName) + " to " + device.Name + " (" + device.Address + ", " + manager.bluetoothResult(result) + ")");
			};
			sender.SleepStarted += delegate
			{
				if (++round == rounds)
					done.Set();
			};

			sender.Start();
			done.WaitOne();
			sender.Stop();
			queue.Stop();

			fmIO.CreateStatsFile(campaign.Name, fmShared.applicationVersion, database.Successes, database.Missed, database.Declined, database.Count, DateTime.Now);
			fmReport report = new fmReport(campaign, database);
			report.CreateWebBased(false, AppDomain.CurrentDomain.BaseDirectory);
			report.Create(fmIO.ActiveCampaignDirectory + "Report\\" + campaign.Name + ".csv", false);

			Console.WriteLine("Campaign " + campaign.Name + ": " + database.Count + " devices, " + database.Successes + " sent, "
				+ database.Declined + " declined, " + database.Missed + " missed.");
			Console.WriteLine("Activity, stats and reports are in " + fmIO.ActiveCampaignDirectory);
			return 0;
		}

		/// <summary>
		/// The queued adverts the device has not received.
		/// </summary>
		private static List<fmAdvertisement> NotReceived(fmQueue queue, fmBluetoothDevice device)
		{
			List<fmAdvertisement> result = new List<fmAdvertisement>();
			for (int i = 0; i < queue.Count; i++)
			{
				if (!device.HasReceived(queue[i]))
					result.Add(queue[i]);
			}
			return result;
		}
	}
}
