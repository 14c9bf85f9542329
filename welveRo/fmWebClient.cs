using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace welveRo
{
	/// <summary>
	/// Starts a banner download on a background thread and raises DownloadCompleted when the
	/// download finishes.
	/// </summary>
	public class fmWebClient
	{
		private DownloadComplete downloadCompleted;

#region Events

	/// <summary>
	/// Subscribing and unsubscribing lock on this instance, so handlers can be added or removed
	/// from several threads.
	/// </summary>
	public event DownloadComplete DownloadCompleted
    {
        add { lock (this) { downloadCompleted += value; } }
        remove { lock (this) { downloadCompleted -= value; } }
    }

#endregion

#region "Public Methods"

		public void DownloadAdvertisement()
		{
            Thread t = new Thread(GetAd);
            // A background thread does not keep the process alive, so closing the application ends
            // a pending download.
            t.IsBackground = true;
			t.Start();
		}

#endregion

        private void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			// Raised once for success, failure or cancellation; the outcome is carried in e.Error
			// and e.Cancelled. With no handler attached, nothing is raised.
			DownloadComplete handler = downloadCompleted;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		private void GetAd()
		{
            WebClient wc = new WebClient();
            wc.DownloadFileCompleted += wc_DownloadFileCompleted;

            try
            {
                // An earlier banner is deleted first, so any file at this path is from the current
                // download attempt.
                if (File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\BlueBroadcaster Wizard Bravidor\\banner.gif"))
                {
                    File.Delete(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\BlueBroadcaster Wizard Bravidor\\banner.gif");
                }

                Uri address = new Uri("http://www.midebex.com/download/common/bbwAd.gif");
				// Returns straight away; exceptions raised during the transfer reach the completed
				// handler through e.Error and not the catch below.
				wc.DownloadFileAsync(address, Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\BlueBroadcaster Wizard Bravidor\\banner.gif");
            }
            catch (Exception ex)
            {
                fmIO.UpdateErrorLog(ex, WarningLevel.Low);
            }
        }

	}
}
