using System;
using System.Collections.Generic;
using System.IO;

namespace welveRo
{
    /// <summary>
    /// The campaign's adverts: the files that fmIO copied into the campaign's folder.
    /// </summary>
    public class fmCampaignManager
    {
        private string campaignName = "";
        private readonly List<fmAdvertisement> adverts = new List<fmAdvertisement>();

        public string Name
        {
            get { return campaignName; }
        }

        public int Count
        {
            get { return adverts.Count; }
        }

        public fmAdvertisement this[int index]
        {
            get { return adverts[index]; }
        }

        /// <summary>
        /// Loads the campaign of a campaign XML file as fmIO writes it (MyCampaignDirectory + name +
        /// ".xml", fmIO.ActiveCampaignXMLFilePath). The name is the file's name; the adverts are the
        /// files of the folder of that name beside it (fmIO.ActiveCampaignDirectory, where
        /// CopyFileToCampaignFolder puts them), in name order, each sent continuously until its rule
        /// is set. fmIO's own .baf files there, activity and stats, are not adverts.
        /// </summary>
        public void Load(string CampaignXMLFilePath)
        {
            campaignName = Path.GetFileNameWithoutExtension(CampaignXMLFilePath);
            adverts.Clear();
            string[] files = Directory.GetFiles(CampaignXMLFilePath.Substring(0, CampaignXMLFilePath.Length - 4) + "\\");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                if (Path.GetExtension(file) != ".baf")
                {
                    adverts.Add(new fmAdvertisement(file));
                }
            }
        }
    }
}
