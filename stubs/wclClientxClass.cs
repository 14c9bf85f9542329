// Stand-in for the native WCLX server (see StandIn.cs): a raw data connection over Bluetooth, IrDA or serial.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// ComSourceInterfaces names the event interface the native object raises; the string is a
    /// double-null-terminated list, so the trailing zeros are required. The name must match
    /// IwclClientxEvents as declared in the WCLX namespace for event sinks to connect.
    /// </summary>
    [TypeLibType(2), ComSourceInterfaces("WCLX.IwclClientxEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("713604D2-8F98-48AE-B134-D4AD277CE14C")]
    public class wclClientxClass : StandInClient, IwclClientx, wclClientx, IwclClientxEvents_Event
    {
        private TcpClient FSocket;
        private Thread FReader;

        /// <summary>
        /// The port of the entry "Name;port" of Entries (Channel lines of device.txt, Service lines
        /// of an IrDA device), or null.
        /// </summary>
        private static string PortOf(List<string> Entries, string Name)
        {
            return Entries?.Select(e => e.Split(';')).Where(e => e.Length > 1 && e[0].Trim() == Name)
                .Select(e => e[1].Trim()).FirstOrDefault();
        }

        /// <summary>
        /// The TCP port on 127.0.0.1 that stands for the far end: over Bluetooth the "Channel:
        /// channel;port" line of the device for BluetoothParams.Channel, or when that is 0 for the
        /// channel of the service BluetoothParams.Service; over IrDA the "Service: name;port" line
        /// of irda/&lt;address&gt;.txt; over serial the TCP port of the line of serial.txt.
        /// </summary>
        private int FarEnd(out int Port)
        {
            Port = 0;
            string Found = null;
            List<string> Entries;
            switch (ClientTransport)
            {
                case wclClientTransportx.ctBluetooth:
                    byte Channel = BluetoothParams.Channel;
                    int Result = ReachDevice(Channel == 0 ? BluetoothParams.Service : Guid.Empty);
                    if (Result != Air.WCL_ERROR_SUCCESS)
                        return Result;
                    if (Channel == 0)
                        Channel = new wclBluetoothDevicexClass { Address = BluetoothParams.Address }
                            .EnumServices(BluetoothParams.Radio, BluetoothParams.Service.ToString()).get_Items(0).Channel;
                    Air.Values(Path.Combine(Device, "device.txt")).TryGetValue("Channel", out Entries);
                    Found = PortOf(Entries, Channel.ToString());
                    break;
                case wclClientTransportx.ctIrDA:
                    string FileName = Air.Existing(IrDAParams.Address, "irda", IrDAParams.Address + ".txt");
                    if (FileName == null)
                        return Air.WCL_ERROR_UNABLE_CONNECT;
                    Air.Values(FileName).TryGetValue("Service", out Entries);
                    Found = PortOf(Entries, IrDAParams.Service);
                    if (Found == null)
                        return Air.WCL_ERROR_SERVICE_NOT_FOUND;
                    break;
                case wclClientTransportx.ctSerial:
                    Found = wclSerialPortMonitorxClass.Ports().Where(p => p.Length > 2 && p[0] == SerialParams.Port.ToString())
                        .Select(p => p[2]).FirstOrDefault();
                    break;
                default:
                    return Air.WCL_ERROR_INVALID_TRANSPORT;
            }
            return int.TryParse(Found, out Port) ? Air.WCL_ERROR_SUCCESS : Air.WCL_ERROR_UNABLE_CONNECT;
        }

        /// <summary>
        /// Connects to the far end and raises Connect with the result; then bytes that arrive raise
        /// Data on a thread of the connection, until Close or the far end closes it.
        /// </summary>
        [DispId(0xca)]
        public virtual void Open()
        {
            if (Active)
                Air.Fail(Air.WCL_ERROR_CONNECTION_ACTIVE);
            int Port;
            int Result = FarEnd(out Port);
            TcpClient Socket = new TcpClient();
            if (Result == Air.WCL_ERROR_SUCCESS)
                try
                {
                    if (!Socket.ConnectAsync(IPAddress.Loopback, Port).Wait(ConnectTimeOut))
                        Result = Air.WCL_ERROR_TIMEOUT;
                }
                catch (AggregateException)
                {
                    Result = Air.WCL_ERROR_UNABLE_CONNECT;
                }
            if (Result != Air.WCL_ERROR_SUCCESS)
            {
                Socket.Close();
                Raise<IwclClientxEvents>(s => s.Connect(Result));
                return;
            }
            Socket.GetStream().WriteTimeout = Timeouts.WriteTimeout;
            FSocket = Socket;
            Active = Connected = true;
            Raise<IwclClientxEvents>(s => s.Connect(Result));
            FReader = new Thread(() => Receive(Socket));
            FReader.IsBackground = true;
            FReader.Start();
        }

        private void Receive(TcpClient Socket)
        {
            byte[] Buffer = new byte[Math.Max(1, Buffers.ReadBuffer)];
            try
            {
                int Count;
                while ((Count = Socket.GetStream().Read(Buffer, 0, Buffer.Length)) > 0)
                {
                    Array Data = Buffer.Take(Count).ToArray();
                    Raise<IwclClientxEvents>(s => s.Data(Data));
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            Disconnected(Socket);
        }

        /// <summary>
        /// Ends the connection of Socket, once, and raises Disconnect.
        /// </summary>
        private void Disconnected(TcpClient Socket)
        {
            lock (this)
            {
                if (FSocket != Socket)
                    return;
                FSocket = null;
                Active = Connected = false;
            }
            Socket.Close();
            Raise<IwclClientxEvents>(s => s.Disconnect());
        }

        [DispId(0xc9)]
        public virtual void Close()
        {
            TcpClient Socket = FSocket;
            if (Socket == null)
                Air.Fail(Air.WCL_ERROR_NOT_CONNECTED);
            Disconnected(Socket);
            if (FReader != Thread.CurrentThread)
                FReader.Join();
        }
        /// <summary>
        /// Data is passed by reference as a SAFEARRAY; the array must be one the marshaler can
        /// convert, and the callee may replace the reference the caller holds.
        /// </summary>
        [DispId(0xcb)]
        public virtual void Write([In] ref Array Data)
        {
            TcpClient Socket = FSocket;
            if (Socket == null)
                Air.Fail(Air.WCL_ERROR_NOT_CONNECTED);
            try
            {
                Socket.GetStream().Write((byte[])Data, 0, Data.Length);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                Air.Fail(Air.WCL_ERROR_WRITE_ERROR);
            }
        }

        private IwclClientxEvents_EventProvider FProvider;
        private IwclClientxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclClientxEvents_EventProvider(this)); }
        }

        public void add_Connect(IwclClientxEvents_ConnectEventHandler a) { Provider.add_Connect(a); }
        public void remove_Connect(IwclClientxEvents_ConnectEventHandler a) { Provider.remove_Connect(a); }
        public void add_Disconnect(IwclClientxEvents_DisconnectEventHandler a) { Provider.add_Disconnect(a); }
        public void remove_Disconnect(IwclClientxEvents_DisconnectEventHandler a) { Provider.remove_Disconnect(a); }
        public void add_Data(IwclClientxEvents_DataEventHandler a) { Provider.add_Data(a); }
        public void remove_Data(IwclClientxEvents_DataEventHandler a) { Provider.remove_Data(a); }
    }
}
