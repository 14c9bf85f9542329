namespace wclnet
{
	/// <summary>
	/// Class of device fields; extract a field with (cod &amp; MASK) &gt;&gt; OFFSET.
	/// </summary>
	public static class wclCODs
	{
		public const uint COD_FORMAT_BIT_OFFSET = 0;
		public const uint COD_MINOR_BIT_OFFSET = 2;
		public const uint COD_MAJOR_BIT_OFFSET = 8;
		public const uint COD_SERVICE_BIT_OFFSET = 13;

		/// <summary>
		/// Format occupies bits 0 to 1, minor bits 2 to 7, major bits 8 to 12, services bits 13 to
		/// 23.
		/// </summary>
		public const uint COD_FORMAT_MASK = 0x000003;
		public const uint COD_MINOR_MASK = 0x0000FC;
		public const uint COD_MAJOR_MASK = 0x001F00;
		public const uint COD_SERVICE_MASK = 0xFFE000;

		/// <summary>
		/// Expected value of the format field.
		/// </summary>
		public const uint COD_VERSION = 0;

		/// <summary>
		/// Service flags are relative to the service field, i.e. after shifting right by
		/// COD_SERVICE_BIT_OFFSET; for example 0x240000 &gt;&gt; 13 is 0x120, audio plus rendering.
		/// </summary>
		public const uint COD_SERVICE_LIMITED = 0x0001;
		public const uint COD_SERVICE_POSITIONING = 0x0008;
		public const uint COD_SERVICE_NETWORKING = 0x0010;
		public const uint COD_SERVICE_RENDERING = 0x0020;
		public const uint COD_SERVICE_CAPTURING = 0x0040;
		public const uint COD_SERVICE_OBJECT_XFER = 0x0080;
		public const uint COD_SERVICE_AUDIO = 0x0100;
		public const uint COD_SERVICE_TELEPHONY = 0x0200;
		public const uint COD_SERVICE_INFORMATION = 0x0400;
		/// <summary>
		/// Union of the nine defined service bits, matching COD_SERVICE_MAX_COUNT; bits 1 and 2 are
		/// excluded.
		/// </summary>
		public const uint COD_SERVICE_VALID_MASK = 0x07F9;
		public const uint COD_SERVICE_MAX_COUNT = 9;

		/// <summary>
		/// Major classes are values of the 5-bit major field, e.g. (0x000200 &amp; COD_MAJOR_MASK)
		/// &gt;&gt; 8 gives 2, phone.
		/// </summary>
		public const uint COD_MAJOR_MISCELLANEOUS = 0;
		public const uint COD_MAJOR_COMPUTER = 1;
		public const uint COD_MAJOR_PHONE = 2;
		public const uint COD_MAJOR_LAN_ACCESS = 3;
		public const uint COD_MAJOR_AUDIO = 4;
		public const uint COD_MAJOR_PERIPHERAL = 5;
		public const uint COD_MAJOR_IMAGING = 6;
		public const uint COD_MAJOR_WEARABLE = 7;
		public const uint COD_MAJOR_TOY = 8;
		public const uint COD_MAJOR_UNCLASSIFIED = 31;

		/// <summary>
		/// Minor values are compared after shifting the minor field right by COD_MINOR_BIT_OFFSET
		/// and only mean something under their major class.
		/// </summary>
		public const uint COD_COMPUTER_MINOR_UNCLASSIFIED = 0;
		public const uint COD_COMPUTER_MINOR_DESKTOP = 1;
		public const uint COD_COMPUTER_MINOR_SERVER = 2;
		public const uint COD_COMPUTER_MINOR_LAPTOP = 3;
		public const uint COD_COMPUTER_MINOR_HANDHELD = 4;
		public const uint COD_COMPUTER_MINOR_PALM = 5;
		public const uint COD_COMPUTER_MINOR_WEARABLE = 6;

		public const uint COD_PHONE_MINOR_UNCLASSIFIED = 0;
		public const uint COD_PHONE_MINOR_CELLULAR = 1;
		public const uint COD_PHONE_MINOR_CORDLESS = 2;
		public const uint COD_PHONE_MINOR_SMART = 3;
		public const uint COD_PHONE_MINOR_WIRED_MODEM = 4;
		public const uint COD_PHONE_MINOR_COMMON_ISDN_ACCESS = 5;

		public const uint COD_AUDIO_MINOR_UNCLASSIFIED = 0;
		public const uint COD_AUDIO_MINOR_HEADSET = 1;
		public const uint COD_AUDIO_MINOR_HANDS_FREE = 2;
		public const uint COD_AUDIO_MINOR_HEADSET_HANDS_FREE = 3;
		public const uint COD_AUDIO_MINOR_MICROPHONE = 4;
		public const uint COD_AUDIO_MINOR_LOUDSPEAKER = 5;
		public const uint COD_AUDIO_MINOR_HEADPHONES = 6;
		public const uint COD_AUDIO_MINOR_PORTABLE_AUDIO = 7;
		public const uint COD_AUDIO_MINOR_CAR_AUDIO = 8;
		public const uint COD_AUDIO_MINOR_SET_TOP_BOX = 9;
		public const uint COD_AUDIO_MINOR_HIFI_AUDIO = 10;
		public const uint COD_AUDIO_MINOR_VCR = 11;
		public const uint COD_AUDIO_MINOR_VIDEO_CAMERA = 12;
		public const uint COD_AUDIO_MINOR_CAMCORDER = 13;
		public const uint COD_AUDIO_MINOR_VIDEO_MONITOR = 14;
		public const uint COD_AUDIO_MINOR_VIDEO_DISPLAY_LOUDSPEAKER = 15;
		public const uint COD_AUDIO_MINOR_VIDEO_DISPLAY_CONFERENCING = 16;
		/// <summary>
		/// Value 17 is not defined in this set.
		/// </summary>
		public const uint COD_AUDIO_MINOR_GAMING_TOY = 18;

		/// <summary>
		/// Peripheral minor splits into flag bits 0x10 and 0x20 plus a low 4-bit subtype; both
		/// no-category and unclassified are 0.
		/// </summary>
		public const uint COD_PERIPHERAL_MINOR_KEYBOARD_MASK = 0x10;
		public const uint COD_PERIPHERAL_MINOR_POINTER_MASK = 0x20;
		public const uint COD_PERIPHERAL_MINOR_NO_CATEGORY = 0;
		public const uint COD_PERIPHERAL_MINOR_UNCLASSIFIED = 0;
		public const uint COD_PERIPHERAL_MINOR_JOYSTICK = 1;
		public const uint COD_PERIPHERAL_MINOR_GAMEPAD = 2;
		public const uint COD_PERIPHERAL_MINOR_REMOTE_CONTROL = 3;
		public const uint COD_PERIPHERAL_MINOR_SENSING = 4;
		public const uint COD_PERIPHERAL_MINOR_DIGITIZER_TABLET = 5;
		public const uint COD_PERIPHERAL_MINOR_CARD_READER = 6;

		/// <summary>
		/// Imaging minors are independent flags and may be combined.
		/// </summary>
		public const uint COD_IMAGING_MINOR_DISPLAY_MASK = 0x04;
		public const uint COD_IMAGING_MINOR_CAMERA_MASK = 0x08;
		public const uint COD_IMAGING_MINOR_SCANNER_MASK = 0x10;
		public const uint COD_IMAGING_MINOR_PRINTER_MASK = 0x20;

		public const uint COD_WEARABLE_MINOR_WRIST_WATCH = 1;
		public const uint COD_WEARABLE_MINOR_PAGER = 2;
		public const uint COD_WEARABLE_MINOR_JACKET = 3;
		public const uint COD_WEARABLE_MINOR_HELMET = 4;
		public const uint COD_WEARABLE_MINOR_GLASSES = 5;

		public const uint COD_TOY_MINOR_ROBOT = 1;
		public const uint COD_TOY_MINOR_VEHICLE = 2;
		public const uint COD_TOY_MINOR_DOLLACTIONFIGURE = 3;
		public const uint COD_TOY_MINOR_CONTROLLER = 4;
		public const uint COD_TOY_MINOR_GAME = 5;

		/// <summary>
		/// LAN access uses the minor bits directly; load bits 5 to 7, so 0xA0 gives (0xA0 &amp;
		/// 0xE0) &gt;&gt; 5 = 5, the 83 used level.
		/// </summary>
		public const uint COD_LAN_ACCESS_BIT_OFFSET = 5;
		/// <summary>
		/// Bits 2 to 4 hold the LAN minor subtype.
		/// </summary>
		public const uint COD_LAN_MINOR_MASK = 0x1C;
		public const uint COD_LAN_ACCESS_MASK = 0xE0;
		public const uint COD_LAN_MINOR_UNCLASSIFIED = 0;
		public const uint COD_LAN_ACCESS_0_USED = 0;
		public const uint COD_LAN_ACCESS_17_USED = 1;
		public const uint COD_LAN_ACCESS_33_USED = 2;
		public const uint COD_LAN_ACCESS_50_USED = 3;
		public const uint COD_LAN_ACCESS_67_USED = 4;
		public const uint COD_LAN_ACCESS_83_USED = 5;
		public const uint COD_LAN_ACCESS_99_USED = 6;
		public const uint COD_LAN_ACCESS_FULL = 7;
	}
}
