namespace wclnet
{
	/// <summary>
	/// Enum members take implicit values from 0 in declaration order; reordering changes the
	/// numbers passed across the COM boundary.
	/// </summary>
	public enum wclACLineStatus
	{
		acsOffLine,
		acsOnLine,
		acsBackupPower,
		acsUnknow
	}

	public enum wclAddressType
	{
		atDomestic,
		atInternational,
		atPostal,
		atParcel,
		atHome,
		atWork
	}

	public enum wclBatteryFlag
	{
		bfHigh,
		bfLow,
		bfCritical,
		bfNoBattery,
		bfCharging,
		bfUnknown
	}

	/// <summary>
	/// brCustom follows the fixed rates, so the fixed members keep indices 0 to 14.
	/// </summary>
	public enum wclBaudRate
	{
		br110,
		br300,
		br600,
		br1200,
		br2400,
		br4800,
		br9600,
		br14400,
		br19200,
		br38400,
		br56000,
		br57600,
		br115200,
		br128000,
		br256000,
		brCustom
	}

	/// <summary>
	/// Converted by cast to the COM enum, so member order must stay aligned with it.
	/// </summary>
	public enum wclBluetoothAPI
	{
		baBlueSoleil,
		baMicrosoft,
		baToshiba,
		baWidComm
	}

	/// <summary>
	/// bs4 is 0 and bs8 is 4; the number in a name is not the member's value.
	/// </summary>
	public enum wclByteSize
	{
		bs4,
		bs5,
		bs6,
		bs7,
		bs8
	}

	public enum wclClientTransport
	{
		ctBluetooth,
		ctIrDA,
		ctSerial
	}

	public enum wclEMailType
	{
		etDefault,
		etAOL,
		etAppleLink,
		etATTMail,
		etCompuserve,
		eteWorld,
		etInternet,
		etIBM,
		etMCI,
		etPowerShare,
		etProdigy,
		etTelex,
		etX400
	}

	public enum wclFileSystemObjectPermission
	{
		opRead,
		opWrite,
		opDelete,
		opCreate,
		opExecute
	}

	public enum wclFileSystemObjectType
	{
		otFile,
		otFolder
	}

	public enum wclIrMCSyncObject
	{
		soCalendar,
		soPhoneBook
	}

	public enum wclLicense
	{
		licLite,
		licPersonal,
		licDeveloper
	}

	public enum wclOBEXOperation
	{
		ooNone,
		ooOpenSession,
		ooPut,
		ooGet,
		ooDelete,
		ooSetPath,
		ooMakeDir,
		ooDir,
		ooTerminate
	}

	public enum wclParity
	{
		paNone,
		paOdd,
		paEven,
		paMark,
		paSpace
	}

	public enum wclPhoneType
	{
		ptPreffered,
		ptWork,
		ptHome,
		ptVoice,
		ptFax,
		ptMessaging,
		ptCellular,
		ptPager,
		ptBBS,
		ptModem,
		ptCar,
		ptISDN,
		ptVideo
	}

	public enum wclProcessorArchitecture
	{
		paIntel,
		paMIPS,
		paAlpha,
		paPPC,
		paSHX,
		paARM,
		paIA64,
		paAlpha64,
		paMSIL,
		paAMD64,
		paIA32OnWin64,
		paUnknown
	}

	/// <summary>
	/// sb15 stands for one and a half stop bits and sits between sb1 and sb2.
	/// </summary>
	public enum wclStopBits
	{
		sb1,
		sb15,
		sb2
	}

	public enum wclTransport
	{
		trActiveSync,
		trBluetooth,
		trIrDA,
		trSerial,
		trWiFi
	}
}
