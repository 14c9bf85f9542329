namespace wclnet
{
	/// <summary>
	/// Manufacturer identifiers as numeric codes reported by a radio; compare directly against the
	/// reported value.
	/// </summary>
	public static class wclManufacturers
	{
		public const uint BTH_MFG_ERICSSON = 0;
		public const uint BTH_MFG_NOKIA = 1;
		public const uint BTH_MFG_INTEL = 2;
		public const uint BTH_MFG_IBM = 3;
		public const uint BTH_MFG_TOSHIBA = 4;
		public const uint BTH_MFG_3COM = 5;
		public const uint BTH_MFG_MICROSOFT = 6;
		public const uint BTH_MFG_LUCENT = 7;
		public const uint BTH_MFG_MOTOROLA = 8;
		public const uint BTH_MFG_INFINEON = 9;
		public const uint BTH_MFG_CSR = 10;
		public const uint BTH_MFG_SILICONWAVE = 11;
		public const uint BTH_MFG_DIGIANSWER = 12;
		public const uint BTH_MFG_TI = 13;
		public const uint BTH_MFG_PARTHUS = 14;
		public const uint BTH_MFG_BROADCOM = 15;
		public const uint BTH_MFG_MITEL = 16;
		public const uint BTH_MFG_WIDCOMM = 17;
		public const uint BTH_MFG_ZEEVO = 18;
		public const uint BTH_MFG_ATMEL = 19;
		public const uint BTH_MFG_MITSIBUSHI = 20;
		public const uint BTH_MFG_RTX_TELECOM = 21;
		public const uint BTH_MFG_KC_TECHNOLOGY = 22;
		public const uint BTH_MFG_NEWLOGIC = 23;
		public const uint BTH_MFG_TRANSILICA = 24;
		public const uint BTH_MFG_ROHDE_SCHWARZ = 25;
		public const uint BTH_MFG_TTPCOM = 26;
		public const uint BTH_MFG_SIGNIA = 27;
		public const uint BTH_MFG_CONEXANT = 28;
		public const uint BTH_MFG_QUALCOMM = 29;
		public const uint BTH_MFG_INVENTEL = 30;
		public const uint BTH_MFG_AVM_BERLIN = 31;
		public const uint BTH_MFG_BANDSPEED = 32;
		public const uint BTH_MFG_MANSELLA = 33;
		public const uint BTH_MFG_NEC = 34;
		public const uint BTH_MFG_WAVEPLUS_TECHNOLOGY_CO = 35;
		public const uint BTH_MFG_ALCATEL = 36;
		public const uint BTH_MFG_PHILIPS_SEMICONDUCTOR = 37;
		public const uint BTH_MFG_C_TECHNOLOGIES = 38;
		public const uint BTH_MFG_OPEN_INTERFACE = 39;
		public const uint BTH_MFG_RF_MICRO_DEVICES = 40;
		public const uint BTH_MFG_HITACHI = 41;
		public const uint BTH_MFG_SYMBOL_TECHNOLOGIES = 42;
		public const uint BTH_MFG_TENOVIS = 43;
		public const uint BTH_MFG_MACRONIX_INTERNATIONAL = 44;
		/// <summary>
		/// Outside the consecutive range 0 to 44; reserved for internal use.
		/// </summary>
		public const uint BTH_MFG_INTERNAL_USE = 0xFFFF;
	}
}
