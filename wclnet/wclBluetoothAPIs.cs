/*
 * Thin managed wrappers over two COM set objects: one holds Bluetooth API values, the other holds
 * transports. Each class either creates its own COM set or wraps one handed in. Contains casts the
 * managed value to the COM type and asks the set.
 */
using System;
using WCLX;
using System.Runtime.InteropServices.ComTypes;


namespace wclnet
{
    public class wclBluetoothAPIs
    {
        private wclBluetoothAPIsx FAPIs;
        /// <summary>
        /// Only drops the reference to the COM set and makes no COM call of its own.
        /// </summary>
        ~wclBluetoothAPIs()
        {
            FAPIs = null;
        }
        /// <summary>
        /// Internal, so only this assembly can wrap an existing COM set instead of creating a fresh
        /// one.
        /// </summary>
        internal wclBluetoothAPIs(wclBluetoothAPIsx APIs)
        {
            FAPIs = APIs;
        }
        public wclBluetoothAPIs()
        {
            FAPIs = new wclBluetoothAPIsxClass();
        }
        public Boolean Contains( wclBluetoothAPI API)
        {
            return FAPIs.Contains((wclBluetoothAPIx)API);
        }
    }
    public class wclTransports
    {
        private wclTransportsx FTransports;
        ~wclTransports()
        {
            FTransports = null;
        }
        internal wclTransports(wclTransportsx Transports)
        {
            FTransports = Transports;
        }
        public wclTransports()
        {
            FTransports = new wclTransportsxClass();
        }
        public Boolean Contains(wclTransport Transport)
        {
            return FTransports.Contains((wclTransportx)Transport);
        }
    }
}
