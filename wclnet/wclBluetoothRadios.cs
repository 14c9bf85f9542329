/*
 * Holds an indexed list of Bluetooth radios in a COM collection. Add, Delete and Clear change the
 * COM list. The indexer wraps the COM item in a new wclBluetoothRadio on each access, so two reads
 * of the same index return different wrapper objects.
 */
using System;
using ComTypes=System.Runtime.InteropServices.ComTypes;
using WCLX;

namespace wclnet
{
	public class wclBluetoothRadios
	{
		wclBluetoothRadiosx FRadios;

		~wclBluetoothRadios()
		{
			FRadios = null;
		}

		internal wclBluetoothRadios(wclBluetoothRadiosx Radios)
		{
			FRadios = Radios;
		}

		public wclBluetoothRadios()
		{
			FRadios = new wclBluetoothRadiosxClass();
		}

		#region Methods

		public int Add(wclBluetoothRadio Radio)
		{
			// Add passes the inner COM radio, so a null Radio throws here.
			return FRadios.Add(Radio.FRadio);
		}

		public void Assign(wclBluetoothRadios Radios)
		{
			FRadios.Assign_(Radios.FRadios);
		}

		public void Clear()
		{
			FRadios.Clear();
		}

		public void Delete(int Index)
		{
			FRadios.Delete(Index);
		}

		#endregion

		#region Properties

		public int Count
		{
			get { return FRadios.Count; }
		}

		public wclBluetoothRadio this[int Index]
		{
			get
			{
				// This code does no range check; Index goes straight to get_Items.
				return new wclBluetoothRadio(FRadios.get_Items(Index));
			}
		}

		#endregion
	}
}
