using System;

namespace wclnet
{
	/// <summary>
	/// Delegate signatures for events of the library; each pairs the sender with its own argument
	/// type.
	/// </summary>
	public delegate void AuthenticatioCompleteEvent( object sender, AuthenticatioCompleteEventArgs e );
	public delegate void OnBluetoothDiscoveryComplete( object sender, BluetoothDiscoveryCompleteEventArgs e );
	public delegate void OnBluetoothDiscoveryStarted( object sender, BluetoothDiscoveryStartedEventArgs e );
	public delegate void OnComplete( object sender, wclOBEXCompleteEventArgs e );
	public delegate void OnConnect( object sender, wclConnectEventArgs e );
	public delegate void OnData( object sender, wclDataEventArgs e );
	public delegate void OnDirComplete( object sender, wclOBEXDirCompleteEventArgs e );
	/// <summary>
	/// Disconnect carries no data, so plain EventArgs is used.
	/// </summary>
	public delegate void OnDisconnect( object sender, EventArgs e );
	public delegate void OnGetCapabilitiesComplete( object sender, wclGetCapabilitiesCompleteEventArgs e );
	public delegate void OnGetComplete( object sender, wclOBEXGetCompleteEventArgs e );
	public delegate void OnIrDADiscoveryComplete( object sender, IrDADiscoveryCompleteEventArgs e );
	public delegate void OnIrDADiscoveryStarted( object sender, EventArgs e );
	public delegate void OnProgress( object sender, wclOBEXProgressEventArgs e );
	public delegate void OnSpamAcceptDevice( object sender, wclSpamAcceptDeviceEventArgs e );
	public delegate void OnSpamConnected( object sender, wclSpamConnectedEventArgs e );
	public delegate void OnSpamConnecting( object sender, wclSpamConnectingEventArgs e );
	public delegate void OnSpamDiscoveryComplete( object sender, wclSpamDiscoveryCompleteEventArgs e );
	public delegate void OnSpamFileSendComplete( object sender, wclSpamFileSendCompleteEventArgs e );
	public delegate void OnSpamFileSendStart( object sender, wclSpamFileSendStartEventArgs e );
	public delegate void OnSpamGetFile( object sender, wclSpamGetFileEventArgs e );
	public delegate void OnSpamProgress( object sender, wclSpamProgressEventArgs e );
	public delegate void OnStarted( object sender, wclOBEXStartedEventArg e );
	public delegate void PINRequestEvent( object sender, PINRequestEventArg e );
	public delegate void USBMonitorEvent( object sender, USBMonitorEventArgs e );
}
