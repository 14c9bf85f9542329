using System;
using System.IO;

namespace welveRo
{
	/// <summary>
	/// Writes campaign results as a comma-separated sheet or as an HTML page filled in from a
	/// template.
	/// </summary>
	public class fmReport
	{
		private readonly fmCampaignDb campaignDb;
		private readonly fmCampaignManager campaignManager;

		public fmReport(fmCampaignManager CampaignManager, fmCampaignDb CampaignDb)
		{
			campaignManager = CampaignManager;
			campaignDb = CampaignDb;
		}

        public void Create(string outputPath, bool runFile)
		{
			StreamWriter sw = new StreamWriter(outputPath);
			sw.WriteLine(",Campaign Name:," + campaignManager.Name + ",,,Totals: ," + campaignDb.Successes + "," + campaignDb.Missed + "," + campaignDb.Declined + ",,");
			sw.WriteLine(",Site Name:," + fmDeviceManager.RadioName + ",,,,,,,");
			sw.WriteLine(",,,,,,,,,");
			sw.WriteLine("ID,Device Name,Device Type,MAC Address,Manufacturer,Time Found,Accepted,No Decision,Declined,,");
			sw.WriteLine(",,,,,,,,,");

			for (int x = 0; x < campaignDb.Count; x++)
			{
				fmBluetoothDevice d = campaignDb[x];

				int hasDeclinedInt = 0;
				if (d.HasDeclined)
				{
					hasDeclinedInt = 1;
				}

				// Commas would split the manufacturer across extra columns, so they become spaces.
				// This changes the stored device object, not just the output line.
				if (d.Manufacturer.Contains(","))
				{
					d.Manufacturer = d.Manufacturer.Replace(',', ' ');
				}

				// ID counts from 1. Accepted is AdCount, No Decision is Attempts, and Declined is
				// written as 0 or 1.
				sw.WriteLine((x + 1) + "," + d.Name + "," + d.Class + "," + d.Address + "," + d.Manufacturer + "," + d.Found + "," + d.AdCount + "," + d.Attempts + "," + hasDeclinedInt + ",,");
			}

			sw.WriteLine(",,,,,,,,,");
			sw.WriteLine(",,,,,,,,,");
			sw.WriteLine(",,,,,Totals:");
			sw.WriteLine(",,,,,Accepted," + campaignDb.Successes);
			sw.WriteLine(",,,,,Requested," + campaignDb.Alerted);
			sw.WriteLine(",,,,,Declined," + campaignDb.Declined);
			sw.WriteLine(",,,,,No Decision," + campaignDb.Missed);
			sw.WriteLine(",,,,,Unique Devices," + campaignDb.Count);
			sw.Flush();
			sw.Close();

			// Opens the file with whatever program the shell associates with its extension.
			if (runFile) System.Diagnostics.Process.Start(outputPath);
		}

        public void CreateWebBased(bool runFile, string executablePath)
        {
            string siteName = fmDeviceManager.RadioName;

            if (!Directory.Exists(fmIO.ActiveCampaignDirectory + "\\Report\\_wp_generated"))
            {
                Directory.CreateDirectory(fmIO.ActiveCampaignDirectory + "\\Report\\_wp_generated");
            }

            String[] entries = Directory.GetFiles(executablePath + "\\Report\\_wp_generated\\");
            foreach (string entry in entries)
            {
                try
                {
                    File.Copy(entry, fmIO.ActiveCampaignDirectory + "\\Report\\_wp_generated\\" + Path.GetFileName(entry));

                }
                catch
                {
                    // The first failed copy, such as a file already present from an earlier
                    // report, ends copying, and the remaining files are skipped.
                    break;
                }

            }

            StreamReader sr = new StreamReader(executablePath + "\\Report\\template.html");
            StreamWriter sw = new StreamWriter(fmIO.ActiveCampaignDirectory + "\\Report\\" + campaignManager.Name + ".html");

            while (!sr.EndOfStream)
            {
                String line = sr.ReadLine();
                
                // Only the first placeholder that matches is replaced, so a template line holding
                // two placeholders keeps the second one.
                if (line.Contains("#%Title%#"))
                {
                    line = line.Replace("#%Title%#", fmShared.applicationName + " Report For " + siteName);
                }
                else if (line.Contains("#%Alerted%#"))
                {
                    line = line.Replace("#%Alerted%#", campaignDb.Alerted.ToString());
                }
                else if (line.Contains("#%Accepted%#"))
                {
                    line = line.Replace("#%Accepted%#", campaignDb.Successes.ToString());
                }
                else if (line.Contains("#%Declined%#"))
                {
                    line = line.Replace("#%Declined%#", campaignDb.Declined.ToString());
                }
                else if (line.Contains("#%NoDecision%#"))
                {
                    line = line.Replace("#%NoDecision%#", campaignDb.Missed.ToString());
                }
                else if (line.Contains("#%TotalDevices%#"))
                {
                    line = line.Replace("#%TotalDevices%#", campaignDb.Count.ToString());
                }
                else if (line.Contains("#%CampaignName%#"))
                {
                    line = line.Replace("#%CampaignName%#", campaignManager.Name);
                }
                else if (line.Contains("#%DateTimeUpload%#"))
                {
                    line = line.Replace("#%DateTimeUpload%#", DateTime.Now.ToString());
                }
                else if (line.Contains("#%GUID%#"))
                {
                    line = line.Replace("#%GUID%#", fmShared.ComputerGUID);
                }
                else if (line.Contains("#%SiteName%#"))
                {
                    line = line.Replace("#%SiteName%#", siteName);
                }
                else if (line.Contains("#%StartedOn%#"))
                {
                    // The campaign start time is the creation time of the campaign XML file.
                    FileInfo fileInfo = new FileInfo(fmIO.ActiveCampaignXMLFilePath);
                    DateTime startTime = fileInfo.CreationTime;
                    line = line.Replace("#%StartedOn%#", startTime.ToString());
                }

                sw.WriteLine(line);
            }

            sr.Close();
            sw.Flush();
            sw.Close();
        }
	}
}
