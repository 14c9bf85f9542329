/*
 * Names the numbers used to read a Bluetooth Class of Device value: masks and bit offsets that
 * split the 24-bit word into format, minor, major and service fields, plus the codes each field
 * may hold once extracted. A field is read by masking the raw value and shifting right by its
 * offset; a minor code is then looked up among the constants for the major class found.
 */
using System;

namespace welveRo
{
	/// <summary>
	/// Constants
	/// </summary>
	public class fmConstants
	{
		public const UInt32 COD_AUDIO_MINOR_CAMCORDER = 13U;
		public const UInt32 COD_AUDIO_MINOR_CAR_AUDIO = 8U;
		public const UInt32 COD_AUDIO_MINOR_GAMING_TOY = 18U;
		public const UInt32 COD_AUDIO_MINOR_HANDS_FREE = 2U;
		public const UInt32 COD_AUDIO_MINOR_HEADPHONES = 6U;
		public const UInt32 COD_AUDIO_MINOR_HEADSET = 1U;
		public const UInt32 COD_AUDIO_MINOR_HEADSET_HANDS_FREE = 3U;
		public const UInt32 COD_AUDIO_MINOR_HIFI_AUDIO = 10U;
		public const UInt32 COD_AUDIO_MINOR_LOUDSPEAKER = 5U;
		public const UInt32 COD_AUDIO_MINOR_MICROPHONE = 4U;
		public const UInt32 COD_AUDIO_MINOR_PORTABLE_AUDIO = 7U;
		public const UInt32 COD_AUDIO_MINOR_SET_TOP_BOX = 9U;
		public const UInt32 COD_AUDIO_MINOR_UNCLASSIFIED = 0U;
		public const UInt32 COD_AUDIO_MINOR_VCR = 11U;
		public const UInt32 COD_AUDIO_MINOR_VIDEO_CAMERA = 12U;
		public const UInt32 COD_AUDIO_MINOR_VIDEO_DISPLAY_CONFERENCING = 16U;
		public const UInt32 COD_AUDIO_MINOR_VIDEO_DISPLAY_LOUDSPEAKER = 15U;
		public const UInt32 COD_AUDIO_MINOR_VIDEO_MONITOR = 14U;
		public const UInt32 COD_COMPUTER_MINOR_DESKTOP = 1U;
		public const UInt32 COD_COMPUTER_MINOR_HANDHELD = 4U;
		public const UInt32 COD_COMPUTER_MINOR_LAPTOP = 3U;
		public const UInt32 COD_COMPUTER_MINOR_PALM = 5U;
		public const UInt32 COD_COMPUTER_MINOR_SERVER = 2U;
		public const UInt32 COD_COMPUTER_MINOR_UNCLASSIFIED = 0U;
		public const UInt32 COD_COMPUTER_MINOR_WEARABLE = 6U;
		/// <summary>
		/// Format occupies bits 0-1 (mask 3, offset 0); COD_VERSION 0 is the only format value
		/// named here.
		/// </summary>
		public const UInt32 COD_FORMAT_BIT_OFFSET = 0U;
		public const UInt32 COD_FORMAT_MASK = 3U;
		/// <summary>
		/// Imaging minor codes are single-bit flags (4, 8, 16, 32) tested with &amp;, so one value
		/// can report, say, display and printer together as 36.
		/// </summary>
		public const UInt32 COD_IMAGING_MINOR_CAMERA_MASK = 8U;
		public const UInt32 COD_IMAGING_MINOR_DISPLAY_MASK = 4U;
		public const UInt32 COD_IMAGING_MINOR_PRINTER_MASK = 32U;
		public const UInt32 COD_IMAGING_MINOR_SCANNER_MASK = 16U;
		public const UInt32 COD_LAN_ACCESS_0_USED = 0U;
		public const UInt32 COD_LAN_ACCESS_17_USED = 1U;
		public const UInt32 COD_LAN_ACCESS_33_USED = 2U;
		public const UInt32 COD_LAN_ACCESS_50_USED = 3U;
		public const UInt32 COD_LAN_ACCESS_67_USED = 4U;
		public const UInt32 COD_LAN_ACCESS_83_USED = 5U;
		public const UInt32 COD_LAN_ACCESS_99_USED = 6U;
		public const UInt32 COD_LAN_ACCESS_BIT_OFFSET = 5U;
		public const UInt32 COD_LAN_ACCESS_FULL = 7U;
		/// <summary>
		/// LAN utilization is read as (cod &amp; 224) &gt;&gt; 5, giving 0 to 7; 224 is 0xE0, bits
		/// 5-7, and the constants 0 to 7 above name each level.
		/// </summary>
		public const UInt32 COD_LAN_ACCESS_MASK = 224U;
		public const UInt32 COD_LAN_MINOR_MASK = 28U;
		public const UInt32 COD_LAN_MINOR_UNCLASSIFIED = 0U;
		public const UInt32 COD_MAJOR_AUDIO = 4U;
		public const UInt32 COD_MAJOR_BIT_OFFSET = 8U;
		public const UInt32 COD_MAJOR_COMPUTER = 1U;
		public const UInt32 COD_MAJOR_IMAGING = 6U;
		public const UInt32 COD_MAJOR_LAN_ACCESS = 3U;
		/// <summary>
		/// 7936 is 0x1F00, bits 8-12. For cod 0x5A020C: (cod &amp; 0x1F00) &gt;&gt; 8 = 2,
		/// COD_MAJOR_PHONE; (0x0C &amp; 252) &gt;&gt; 2 = 3, COD_PHONE_MINOR_SMART.
		/// </summary>
		public const UInt32 COD_MAJOR_MASK = 7936U;
		public const UInt32 COD_MAJOR_MISCELLANEOUS = 0U;
		public const UInt32 COD_MAJOR_PERIPHERAL = 5U;
		public const UInt32 COD_MAJOR_PHONE = 2U;
		public const UInt32 COD_MAJOR_TOY = 8U;
		/// <summary>
		/// 31 sets all five major bits, the largest value that field can hold.
		/// </summary>
		public const UInt32 COD_MAJOR_UNCLASSIFIED = 31U;
		public const UInt32 COD_MAJOR_WEARABLE = 7U;
		public const UInt32 COD_MINOR_BIT_OFFSET = 2U;
		/// <summary>
		/// 252 is 0xFC, bits 2-7, so an extracted minor value lies in 0 to 63.
		/// </summary>
		public const UInt32 COD_MINOR_MASK = 252U;
		public const UInt32 COD_PERIPHERAL_MINOR_CARD_READER = 6U;
		public const UInt32 COD_PERIPHERAL_MINOR_DIGITIZER_TABLET = 5U;
		public const UInt32 COD_PERIPHERAL_MINOR_GAMEPAD = 2U;
		public const UInt32 COD_PERIPHERAL_MINOR_JOYSTICK = 1U;
		/// <summary>
		/// Keyboard 16 and pointer 32 are single bits above the codes 0 to 6, so a peripheral minor
		/// of 17 reads as keyboard plus joystick; NO_CATEGORY and UNCLASSIFIED share 0 and cannot
		/// be told apart by value.
		/// </summary>
		public const UInt32 COD_PERIPHERAL_MINOR_KEYBOARD_MASK = 16U;
		public const UInt32 COD_PERIPHERAL_MINOR_NO_CATEGORY = 0U;
		public const UInt32 COD_PERIPHERAL_MINOR_POINTER_MASK = 32U;
		public const UInt32 COD_PERIPHERAL_MINOR_REMOTE_CONTROL = 3U;
		public const UInt32 COD_PERIPHERAL_MINOR_SENSING = 4U;
		public const UInt32 COD_PERIPHERAL_MINOR_UNCLASSIFIED = 0U;
		public const UInt32 COD_PHONE_MINOR_CELLULAR = 1U;
		public const UInt32 COD_PHONE_MINOR_COMMON_ISDN_ACCESS = 5U;
		public const UInt32 COD_PHONE_MINOR_CORDLESS = 2U;
		public const UInt32 COD_PHONE_MINOR_SMART = 3U;
		public const UInt32 COD_PHONE_MINOR_UNCLASSIFIED = 0U;
		public const UInt32 COD_PHONE_MINOR_WIRED_MODEM = 4U;
		public const UInt32 COD_SERVICE_AUDIO = 256U;
		public const UInt32 COD_SERVICE_BIT_OFFSET = 13U;
		public const UInt32 COD_SERVICE_CAPTURING = 64U;
		public const UInt32 COD_SERVICE_INFORMATION = 1024U;
		public const UInt32 COD_SERVICE_LIMITED = 1U;
		/// <summary>
		/// 16769024 is 0xFFE000, bits 13-23. For cod 0x5A020C, (cod &amp; mask) &gt;&gt; 13 = 720 =
		/// 512 + 128 + 64 + 16: telephony, object transfer, capturing and networking.
		/// </summary>
		public const UInt32 COD_SERVICE_MASK = 16769024U;
		public const UInt32 COD_SERVICE_MAX_COUNT = 9U;
		public const UInt32 COD_SERVICE_NETWORKING = 16U;
		public const UInt32 COD_SERVICE_OBJECT_XFER = 128U;
		public const UInt32 COD_SERVICE_POSITIONING = 8U;
		public const UInt32 COD_SERVICE_RENDERING = 32U;
		public const UInt32 COD_SERVICE_TELEPHONY = 512U;
		/// <summary>
		/// 2041 is the OR of the nine COD_SERVICE flag values, matching COD_SERVICE_MAX_COUNT.
		/// </summary>
		public const UInt32 COD_SERVICE_VALID_MASK = 2041U;
		public const UInt32 COD_TOY_MINOR_CONTROLLER = 4U;
		public const UInt32 COD_TOY_MINOR_DOLLACTIONFIGURE = 3U;
		public const UInt32 COD_TOY_MINOR_GAME = 5U;
		public const UInt32 COD_TOY_MINOR_ROBOT = 1U;
		public const UInt32 COD_TOY_MINOR_VEHICLE = 2U;
		public const UInt32 COD_VERSION = 0U;
		public const UInt32 COD_WEARABLE_MINOR_GLASSES = 5U;
		public const UInt32 COD_WEARABLE_MINOR_HELMET = 4U;
		public const UInt32 COD_WEARABLE_MINOR_JACKET = 3U;
		public const UInt32 COD_WEARABLE_MINOR_PAGER = 2U;
		public const UInt32 COD_WEARABLE_MINOR_WRIST_WATCH = 1U;

		public fmConstants()
		{
		}
	}
}
