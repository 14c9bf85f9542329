/*
 * Holds an indexed list of Bluetooth services in a COM collection. Add passes the service's inner
 * COM object. Delete, Clear and Count go straight to the collection. The indexer builds a new
 * wclBluetoothService around the COM item on every read.
 */
using System;
using WCLX;

namespace wclnet
{
	public class wclBluetoothServices
	{
		wclBluetoothServicesx FServices;

		~wclBluetoothServices()
		{
			FServices = null;
		}

		internal wclBluetoothServices(wclBluetoothServicesx Services)
		{
			FServices = Services;
		}

		public wclBluetoothServices()
		{
			FServices = new wclBluetoothServicesxClass();
		}

		#region Methods

		public int Add(wclBluetoothService Service)
		{
			// Add returns the value that the COM Add returns.
			return FServices.Add(Service.FService);
		}

		public void Assign(wclBluetoothServices Services)
		{
			FServices.Assign_(Services.FServices);
		}

		public void Clear()
		{
			FServices.Clear();
		}

		public void Delete(int Index)
		{
			FServices.Delete(Index);
		}

		#endregion

		#region Properties

		public int Count
		{
			get { return FServices.Count; }
		}

		public wclBluetoothService this[int Index]
		{
			get {
				// This code does no range check of its own; each read returns a new wrapper.
				return new wclBluetoothService(FServices.get_Items(Index));
			}
		}

		#endregion
	}
}
