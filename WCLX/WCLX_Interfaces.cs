using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	/// <summary>
	/// One serial port as the port monitor reports it.
	/// </summary>
	[Guid("60013CE2-57E9-4CA0-BB1E-3B254FBF6AD4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclSerialPortx
	{
		/// <summary>
		/// Copies values from another port.
		/// </summary>
		[DispId(201)]
		void Assign_([In] [MarshalAs(UnmanagedType.Interface)] wclSerialPortx SerialPort);

		/// <summary>
		/// The device path of the port.
		/// </summary>
		[DispId(202)]
		string DeviceString { get; }

		/// <summary>
		/// The port name, for example COM3.
		/// </summary>
		[DispId(203)]
		string Name { get; }

		/// <summary>
		/// The port number.
		/// </summary>
		[DispId(204)]
		int Number { get; set; }

		/// <summary>
		/// The name the system shows for the port.
		/// </summary>
		[DispId(205)]
		string FriendlyName { get; set; }

		/// <summary>
		/// Whether the port is a modem.
		/// </summary>
		[DispId(206)]
		bool Modem { get; set; }
	}

	/// <summary>
	/// Collection of serial ports.
	/// </summary>
	[Guid("9E88289C-EA3B-4855-9FD8-D8E176D3994F")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclSerialPortsx
	{
		/// <summary>
		/// Adds a port and returns its index.
		/// </summary>
		[DispId(201)]
		int Add([In] [MarshalAs(UnmanagedType.Interface)] wclSerialPortx SerialPort);

		/// <summary>
		/// Replaces the contents with those of SerialPorts.
		/// </summary>
		[DispId(202)]
		void Assign_([In] [MarshalAs(UnmanagedType.Interface)] wclSerialPortsx SerialPorts);

		/// <summary>
		/// Removes all ports.
		/// </summary>
		[DispId(203)]
		void Clear();

		/// <summary>
		/// Removes the port at Index.
		/// </summary>
		[DispId(204)]
		void Delete([In] int Index);

		/// <summary>
		/// The number of ports.
		/// </summary>
		[DispId(205)]
		int Count { get; }

		/// <summary>
		/// The port at Index.
		/// </summary>
		[DispId(206)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		wclSerialPortx get_Items([In] int Index);
	}

	/// <summary>
	/// Lists the serial ports of the machine.
	/// </summary>
	[Guid("8EC1153F-2D0E-49A8-B382-46F2F43BEBA1")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclSerialPortMonitorx
	{
		/// <summary>
		/// Returns the serial ports present now.
		/// </summary>
		[DispId(201)]
		[return: MarshalAs(UnmanagedType.Interface)]
		wclSerialPortsx EnumSerialPorts();
	}

	/// <summary>
	/// The telecom section of a vCard: two e-mail and three phone records.
	/// </summary>
	[Guid("7DD99239-4CDC-4F83-B3D9-A20062148EAA")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclTelecomInfox
	{
		/// <summary>
		/// The first e-mail record.
		/// </summary>
		[DispId(201)]
		wclEmailRecx Email1 { get; }

		/// <summary>
		/// The second e-mail record.
		/// </summary>
		[DispId(202)]
		wclEmailRecx Email2 { get; }

		/// <summary>
		/// The first phone record.
		/// </summary>
		[DispId(203)]
		wclPhoneRecx Phone1 { get; }

		/// <summary>
		/// The second phone record.
		/// </summary>
		[DispId(204)]
		wclPhoneRecx Phone2 { get; }

		/// <summary>
		/// The third phone record.
		/// </summary>
		[DispId(205)]
		wclPhoneRecx Phone3 { get; }

		/// <summary>
		/// Clears all records.
		/// </summary>
		[DispId(206)]
		void Clear();
	}

	/// <summary>
	/// The set of transports the loaded library offers.
	/// </summary>
	[Guid("0A376E03-13B3-478A-A76B-14758BDBC63F")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclTransportsx
	{
		/// <summary>
		/// Whether the set holds Transport.
		/// </summary>
		[DispId(203)]
		bool Contains([In] wclTransportx Transport);
	}

	/// <summary>
	/// Watches USB devices being plugged and unplugged.
	/// </summary>
	[Guid("50714C6B-5C86-4470-A904-66C8D2A4C5B2")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclUSBMonitorx
	{
		/// <summary>
		/// Stops watching.
		/// </summary>
		[DispId(201)]
		void Close();

		/// <summary>
		/// Starts watching; Plugged and Unplugged follow.
		/// </summary>
		[DispId(202)]
		void Open();
	}

	/// <summary>
	/// One vCard with its sections.
	/// </summary>
	[Guid("53FFFB7B-0035-4A67-ACDF-254A7E93EF5D")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclvCardx
	{
		/// <summary>
		/// Copies values from another card.
		/// </summary>
		[DispId(201)]
		void Assign_([In] [MarshalAs(UnmanagedType.Interface)] wclvCardx Card);

		/// <summary>
		/// Clears every section.
		/// </summary>
		[DispId(202)]
		void Clear();

		/// <summary>
		/// Reads the card from a file.
		/// </summary>
		[DispId(203)]
		void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Writes the card to a file.
		/// </summary>
		[DispId(205)]
		void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The business section.
		/// </summary>
		[DispId(206)]
		wclBusinessInfox BusinessInfo { get; }

		/// <summary>
		/// The delivery section.
		/// </summary>
		[DispId(207)]
		wclDeliveryInfox DeliveryInfo { get; }

		/// <summary>
		/// The explanatory section.
		/// </summary>
		[DispId(208)]
		wclExplanatoryInfox ExplanatoryInfo { get; }

		/// <summary>
		/// The identification section.
		/// </summary>
		[DispId(209)]
		wclIdentificationx Identification { get; }

		/// <summary>
		/// The telecom section.
		/// </summary>
		[DispId(210)]
		wclTelecomInfox TelecomInfo { get; }
	}

	/// <summary>
	/// A list of vCards, as held in one file.
	/// </summary>
	[Guid("47B2157B-3C80-4B2F-9E2A-246DCC9645AD")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclvCardsx
	{
		/// <summary>
		/// Adds a copy of Card.
		/// </summary>
		[DispId(201)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] wclvCardx Card);

		/// <summary>
		/// Replaces the contents with those of Cards.
		/// </summary>
		[DispId(202)]
		void Assign_([In] [MarshalAs(UnmanagedType.Interface)] wclvCardsx Cards);

		/// <summary>
		/// Removes all cards.
		/// </summary>
		[DispId(203)]
		void Clear();

		/// <summary>
		/// Removes the card at Index.
		/// </summary>
		[DispId(204)]
		void Delete([In] int Index);

		/// <summary>
		/// Reads every card of a file.
		/// </summary>
		[DispId(205)]
		void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Writes every card to a file.
		/// </summary>
		[DispId(206)]
		void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The number of cards.
		/// </summary>
		[DispId(207)]
		int Count { get; }

		/// <summary>
		/// The card at Index.
		/// </summary>
		[DispId(208)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		wclvCardx get_Card([In] int Index);
	}

	/// <summary>
	/// Where a Bluetooth client connects: radio, device address and service or channel.
	/// </summary>
	[Guid("7EE1CA3E-26EF-4146-8A1B-3B86A897C89E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclBluetoothClientParamsx
	{
		/// <summary>
		/// The remote device address.
		/// </summary>
		[DispId(201)]
		string Address { get; set; }

		/// <summary>
		/// Whether the link is authenticated.
		/// </summary>
		[DispId(202)]
		bool Authentication { get; set; }

		/// <summary>
		/// The RFCOMM channel, used when no service is named.
		/// </summary>
		[DispId(203)]
		byte Channel { get; set; }

		/// <summary>
		/// Whether the link is encrypted.
		/// </summary>
		[DispId(204)]
		bool Encryption { get; set; }

		/// <summary>
		/// The local radio to connect through.
		/// </summary>
		[DispId(205)]
		wclBluetoothRadiox Radio { get; set; }

		/// <summary>
		/// The service class UUID to connect to.
		/// </summary>
		[DispId(206)]
		Guid Service { get; set; }

		/// <summary>
		/// The service name.
		/// </summary>
		[DispId(207)]
		string ServiceName { get; set; }
	}

	/// <summary>
	/// The serial port and line settings of a client.
	/// </summary>
	[Guid("FFDEE3FD-C0C6-49B6-BE42-0A6F24F92F39")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclSerialPortClientParamsx
	{
		/// <summary>
		/// The baud rate.
		/// </summary>
		[DispId(201)]
		wclBaudRatex BaudRate { get; set; }

		/// <summary>
		/// The baud rate used with brCustom.
		/// </summary>
		[DispId(202)]
		int BaudRateValue { get; set; }

		/// <summary>
		/// The data bits.
		/// </summary>
		[DispId(203)]
		wclByteSizex ByteSize { get; set; }

		/// <summary>
		/// The parity.
		/// </summary>
		[DispId(204)]
		wclParityx Parity { get; set; }

		/// <summary>
		/// The port number.
		/// </summary>
		[DispId(205)]
		int Port { get; set; }

		/// <summary>
		/// The stop bits.
		/// </summary>
		[DispId(206)]
		wclStopBitsx StopBits { get; set; }
	}

	/// <summary>
	/// Where an IrDA client connects.
	/// </summary>
	[Guid("A6D9FA6B-347D-403C-AD44-94CF43337953")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclIrDAClientParamsx
	{
		/// <summary>
		/// The remote device address.
		/// </summary>
		[DispId(201)]
		string Address { get; set; }

		/// <summary>
		/// The IAS service name.
		/// </summary>
		[DispId(202)]
		string Service { get; set; }
	}

	/// <summary>
	/// OBEX session settings.
	/// </summary>
	[Guid("01FE26AB-7FAC-4A7D-9843-CE0583DF5D1A")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclOBEXParamsx
	{
		/// <summary>
		/// The OBEX packet size.
		/// </summary>
		[DispId(201)]
		short PacketSize { get; set; }
	}

	/// <summary>
	/// Read and write buffer sizes of a connection.
	/// </summary>
	[Guid("5B5733D6-428B-4719-8057-8CD605D9187F")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclBuffersx
	{
		/// <summary>
		/// The read buffer size.
		/// </summary>
		[DispId(201)]
		int ReadBuffer { get; set; }

		/// <summary>
		/// The write buffer size.
		/// </summary>
		[DispId(202)]
		int WriteBuffer { get; set; }
	}

	/// <summary>
	/// Read and write timeouts of a connection.
	/// </summary>
	[Guid("065C7890-1C81-4316-A13C-CF2A58739C55")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IwclTimeoutsx
	{
		/// <summary>
		/// The read timeout.
		/// </summary>
		[DispId(201)]
		int ReadTimeout { get; set; }

		/// <summary>
		/// The write timeout.
		/// </summary>
		[DispId(202)]
		int WriteTimeout { get; set; }
	}

	// The coclass interfaces: each names its Iwcl interface, under the same IID, as the type
	// library's coclass default interface does. Callers use these as the types of objects and
	// arguments; the classes that implement them are in the stand-in (stubs/).
	[Guid("8A6435FA-1351-468C-911A-B1A593A97442")]
	[ComImport]
	public interface wclAPIx : IwclAPIx { }

	[Guid("C734F547-C87F-4A45-B689-C68F894C742B")]
	[ComImport]
	public interface wclAddressAttributesx : IwclAddressAttributesx { }

	[Guid("4D2DCF91-F7B9-4E5F-9F26-42DF857B7623")]
	[ComImport]
	public interface wclAddressRecx : IwclAddressRecx { }

	[Guid("BE05AAC7-43FF-4972-ACF4-CA8A106E432A")]
	[ComImport]
	public interface wclAuthenticatorx : IwclAuthenticatorx { }

	[Guid("7FD2BA1D-60C4-4450-886D-8CB05A21D241")]
	[ComImport]
	public interface wclBluetoothAPIsx : IwclBluetoothAPIsx { }

	[Guid("7EE1CA3E-26EF-4146-8A1B-3B86A897C89E")]
	[ComImport]
	public interface wclBluetoothClientParamsx : IwclBluetoothClientParamsx { }

	[Guid("9DC70C67-1C91-4B03-8067-DAAAC55380B8")]
	[ComImport]
	public interface wclBluetoothDevicesx : IwclBluetoothDevicesx { }

	[Guid("D1073774-1FB4-4D96-A812-3D6CD592F40A")]
	[ComImport]
	public interface wclBluetoothDevicex : IwclBluetoothDevicex { }

	[Guid("55C0C56B-3560-4475-A44C-D69A7FC93314")]
	[ComImport]
	public interface wclBluetoothDiscoveryx : IwclBluetoothDiscoveryx { }

	[Guid("EF519E57-13D7-43C5-B7F9-159A233379E8")]
	[ComImport]
	public interface wclBluetoothRadiosx : IwclBluetoothRadiosx { }

	[Guid("082BAA56-D40E-40F9-85C2-60ACA2D8ECC0")]
	[ComImport]
	public interface wclBluetoothRadiox : IwclBluetoothRadiox { }

	[Guid("CD976034-F00E-4B19-9C47-FCE94B0723E6")]
	[ComImport]
	public interface wclBluetoothServicesx : IwclBluetoothServicesx { }

	[Guid("B03B9AA7-A6CF-4892-A2BF-086135CC18EC")]
	[ComImport]
	public interface wclBluetoothServicex : IwclBluetoothServicex { }

	[Guid("5B5733D6-428B-4719-8057-8CD605D9187F")]
	[ComImport]
	public interface wclBuffersx : IwclBuffersx { }

	[Guid("53A020BF-FE44-45DF-8FAC-BB8FDCD88C56")]
	[ComImport]
	public interface wclBusinessInfox : IwclBusinessInfox { }

	[Guid("8331CF9C-3C5B-4437-BF60-671318A1FCD2")]
	[ComImport]
	public interface wclClientx : IwclClientx { }

	[Guid("2448C871-0622-4974-AC02-1A61DA3A2938")]
	[ComImport]
	public interface wclCompanyRecx : IwclCompanyRecx { }

	[Guid("67F34F8A-F63B-4FB3-AA2D-3DD60F0B2404")]
	[ComImport]
	public interface wclDeliveryInfox : IwclDeliveryInfox { }

	[Guid("F0BC2D31-E783-49B3-A735-C048FD384EC7")]
	[ComImport]
	public interface wclDevInfoClientx : IwclDevInfoClientx { }

	[Guid("BA54A7D6-65D0-4FDB-ACF1-0F0885F97CB5")]
	[ComImport]
	public interface wclEmailRecx : IwclEmailRecx { }

	[Guid("A4167622-0C84-4D7D-9B1F-9AE23C48CEFD")]
	[ComImport]
	public interface wclExplanatoryInfox : IwclExplanatoryInfox { }

	[Guid("62C88218-33E9-4FEB-9244-0D320B8CC99C")]
	[ComImport]
	public interface wclFTPClientx : IwclFTPClientx { }

	[Guid("9B4D207F-EE6A-4B2B-9BA1-B11AEDB539CB")]
	[ComImport]
	public interface wclFileSystemObjectPermissionsx : IwclFileSystemObjectPermissionsx { }

	[Guid("B4637FE8-4D2C-4094-8EFA-F2CBDCD32490")]
	[ComImport]
	public interface wclFileSystemObjectsx : IwclFileSystemObjectsx { }

	[Guid("F539E1F0-CFB2-4E01-9DEA-5B53BA3FF608")]
	[ComImport]
	public interface wclFileSystemObjectx : IwclFileSystemObjectx { }

	[Guid("FF9531AD-2A34-48C9-8F92-0D538639B3B7")]
	[ComImport]
	public interface wclIdentificationx : IwclIdentificationx { }

	[Guid("A6D9FA6B-347D-403C-AD44-94CF43337953")]
	[ComImport]
	public interface wclIrDAClientParamsx : IwclIrDAClientParamsx { }

	[Guid("17907CFA-DF03-4858-ADA8-D4080D2F7706")]
	[ComImport]
	public interface wclIrDADevicesx : IwclIrDADevicesx { }

	[Guid("29B53F27-4597-4347-9EE3-05C13D9BB9A0")]
	[ComImport]
	public interface wclIrDADevicex : IwclIrDADevicex { }

	[Guid("1D2C188A-432C-416B-8E69-3AABB5EC047F")]
	[ComImport]
	public interface wclIrDADiscoveryx : IwclIrDADiscoveryx { }

	[Guid("17EE9835-C2C6-4F87-AC5F-AB7764752BE0")]
	[ComImport]
	public interface wclIrMCSyncClientx : IwclIrMCSyncClientx { }

	[Guid("97E95881-60C5-41E9-942F-D17704EBB55B")]
	[ComImport]
	public interface wclNameRecx : IwclNameRecx { }

	[Guid("01FE26AB-7FAC-4A7D-9843-CE0583DF5D1A")]
	[ComImport]
	public interface wclOBEXParamsx : IwclOBEXParamsx { }

	[Guid("9CAD5EAA-313A-4968-9304-41144271BE40")]
	[ComImport]
	public interface wclOPPClientx : IwclOPPClientx { }

	[Guid("85826700-7CC4-4CD1-BBC3-493544DAC046")]
	[ComImport]
	public interface wclPhoneAttributesx : IwclPhoneAttributesx { }

	[Guid("5C798BBA-E7DB-40A6-AF4A-E996D6042C2B")]
	[ComImport]
	public interface wclPhoneRecx : IwclPhoneRecx { }

	[Guid("4CE46D04-C8A2-48D9-9F2E-E9F2C01DB88E")]
	[ComImport]
	public interface wclProximitySenderx : IwclProximitySenderx { }

	[Guid("FFDEE3FD-C0C6-49B6-BE42-0A6F24F92F39")]
	[ComImport]
	public interface wclSerialPortClientParamsx : IwclSerialPortClientParamsx { }

	[Guid("8EC1153F-2D0E-49A8-B382-46F2F43BEBA1")]
	[ComImport]
	public interface wclSerialPortMonitorx : IwclSerialPortMonitorx { }

	[Guid("9E88289C-EA3B-4855-9FD8-D8E176D3994F")]
	[ComImport]
	public interface wclSerialPortsx : IwclSerialPortsx { }

	[Guid("60013CE2-57E9-4CA0-BB1E-3B254FBF6AD4")]
	[ComImport]
	public interface wclSerialPortx : IwclSerialPortx { }

	[Guid("7DD99239-4CDC-4F83-B3D9-A20062148EAA")]
	[ComImport]
	public interface wclTelecomInfox : IwclTelecomInfox { }

	[Guid("065C7890-1C81-4316-A13C-CF2A58739C55")]
	[ComImport]
	public interface wclTimeoutsx : IwclTimeoutsx { }

	[Guid("0A376E03-13B3-478A-A76B-14758BDBC63F")]
	[ComImport]
	public interface wclTransportsx : IwclTransportsx { }

	[Guid("50714C6B-5C86-4470-A904-66C8D2A4C5B2")]
	[ComImport]
	public interface wclUSBMonitorx : IwclUSBMonitorx { }

	[Guid("47B2157B-3C80-4B2F-9E2A-246DCC9645AD")]
	[ComImport]
	public interface wclvCardsx : IwclvCardsx { }

	[Guid("53FFFB7B-0035-4A67-ACDF-254A7E93EF5D")]
	[ComImport]
	public interface wclvCardx : IwclvCardx { }
}
