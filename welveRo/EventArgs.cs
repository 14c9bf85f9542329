using System;

namespace welveRo
{
    /// <summary>
    /// The devices in range after a discovery (fmInRange.Updated).
    /// </summary>
    public class InRangeUpdatedEventArgs : EventArgs
    {
        public fmBluetoothDevice[] Devices;
    }

    public class CampaignEventArgs : EventArgs
    {
    }

    public class FtpProgressEventArgs : EventArgs
    {
    }

    public class OnAddedEventArgs : EventArgs
    {
    }

    public class OnRemovedEventArgs : EventArgs
    {
    }

    public class PingConnectedEventArgs : EventArgs
    {
    }
}
