/*
 * Holds the radio list and connection list for one program edition and turns library values into
 * text and back. The constructor builds only the fmConnections for the given BBVersion.
 * BluetoothRadios stays unset until a caller assigns it. Contains and getRadioIndex both scan that
 * list in order for a radio whose API matches. The other methods are lookups that read no fields:
 * error codes and result names map to wclResult members, wclResult members to display text,
 * class-of-device numbers to device names, stack enum values to names and back, and address
 * prefixes to maker names from oui.txt.
 */
#region Using
using System;
using System.Collections.Generic;
using System.IO;
using wclnet;
#endregion

namespace welveRo
{
    /// <summary>
    /// You may never need to use this class but remember, it is there if you need it.
    /// It manages current connections, available radios and converts object types to data that is accessible - BluetoothAPI to String etc.
    /// </summary>
    public partial class fmDeviceManager
    {
        #region Variables

        /// <summary>
        /// The constructor leaves this null, so until a caller assigns it Contains returns false
        /// and getRadioIndex returns -1. The positions in this list are what getRadioIndex reports,
        /// so reordering or replacing the list after an index is taken makes that index point at a
        /// different radio.
        /// </summary>
        public wclBluetoothRadios BluetoothRadios;
        /// <summary>
        /// Created once in the constructor from the BBVersion passed in, so it is non-null after
        /// construction unless a caller overwrites this public field.
        /// </summary>
        public fmConnections Connections;
        /// <summary>
        /// Per-edition radio limits. They are public, writable instance fields rather than
        /// constants, so each manager holds its own copy and any code holding the instance can
        /// change them.
        /// </summary>
        public int BB_BASIC_MAX_RADIOS = 1; //how many radios can be used;
        public int BB_PRO_MAX_RADIOS = 2;
        public int BB_ULTIMATE_MAX_RADIOS = 3;
        public int BB_ISENDER_MAX_RADIOS = 4;
        public int BB_WIZ_MAX_RADIOS = 1;
        /// <summary>
        /// Kept as a Guid rather than a string, so it compares directly with Guid service ids. Its
        /// last four groups are the Bluetooth base UUID, with the short service number in the first
        /// group.
        /// </summary>
        public Guid OBEXObjectPushGUID = new Guid("00001105-0000-1000-8000-00805f9b34fb");
        /// <summary>
        /// Backing store for RadioCount only. It starts at 0 and is never derived from
        /// BluetoothRadios.Count, so it holds whatever was last assigned.
        /// </summary>
        private int numberOfRadios;
        /// <summary>
        /// Starts as an empty string rather than null, so it can be read or compared before any
        /// code assigns a PIN.
        /// </summary>
        public string activePINCode = "";

        #endregion

        #region Constructors

        /// <summary>
        /// Creates the connection list for the given version.
        /// </summary>
        public fmDeviceManager(BBVersion Version)
        {
            // Only the connection list is built here. A caller must assign BluetoothRadios before
            // the radio lookups can return anything other than false or -1.
            Connections = new fmConnections(Version);
           
          
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Does the wclBluetoothRadios List Contain the specified API
        /// </summary>
        /// <param name="API"></param>
        /// <returns></returns>
        public bool Contains(wclBluetoothAPI API)
        {
            // Same scan as getRadioIndex, reduced to a yes or no. It stays false unless a match is
            // seen before any exception.
            bool found = false;
            // The empty catch turns every failure into false. A null BluetoothRadios throws on
            // .Count and ends up as false with nothing logged, whereas getRadioIndex checks for
            // null first and logs any other exception.
            try
            {
                for (int loop = 0; loop < this.BluetoothRadios.Count; loop++)
                {
                    // The first match stops the loop, so duplicate APIs in the list do not change
                    // the result.
                    if (this.BluetoothRadios[loop].API == API) { found = true; break; }
                }
            }
            catch
            {
            }
            // False covers both "no radio matches" and "the scan failed"; the caller cannot tell
            // these apart.
            return found;
        }

        /// <summary>
        /// The maker's name for an address, by its first three bytes, from oui.txt beside the
        /// program: lines of the IEEE registry's oui.txt, e.g. "00-1E-3A (hex) Nokia Danmark A/S".
        /// An unknown prefix gives "Unknown".
        /// </summary>
        public static string SetManufacturer(string Address)
        {
            // "00:1E:3A:00:00:01", "001E3A000001" and "00-1e-3a-00-00-01" all give "00-1E-3A".
            string hex = "";
            // Every non-hex character is skipped, so separators of any kind and in any position
            // are dropped. A null Address throws here, before the file is touched.
            foreach (char ch in Address)
            {
                // Uppercasing lets lowercase input match the uppercase prefixes in the file.
                if (Uri.IsHexDigit(ch)) hex += char.ToUpperInvariant(ch);
            }
            // Fewer than six hex digits, such as "1E:3A", cannot give three bytes, so the answer
            // is "Unknown" without opening the file. Digits after the sixth are ignored by the
            // substrings below.
            if (hex.Length < 6) return "Unknown";
            // The prefix is rebuilt with dashes and a trailing space, so only lines that begin in
            // the "XX-XX-XX (hex)" layout can match. Lines holding the same digits without dashes,
            // or further along the line, cannot match.
            string prefix = hex.Substring(0, 2) + "-" + hex.Substring(2, 2) + "-" + hex.Substring(4, 2) + " ";
            // The whole file is read again on every call, from the application's base directory
            // rather than the working directory. A missing file raises from File.ReadAllLines
            // instead of producing "Unknown".
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "oui.txt")))
            {
                // The first matching line wins. The maker name is everything after the five
                // characters of "(hex)", trimmed of surrounding spaces.
                if (line.StartsWith(prefix)) return line.Substring(line.IndexOf("(hex)") + 5).Trim();
            }
            // Reached when no line starts with the prefix, which includes an empty file.
            return "Unknown";
        }

        #endregion

        #region Properties

        /// <summary>
        /// The number of radios contained within wclBluetoothRadios
        /// </summary>
        public int RadioCount
        {
            // A plain stored value with no range check. Negative numbers are accepted, and the
            // value does not follow changes to BluetoothRadios.
            get { return numberOfRadios; }
            set { numberOfRadios = value; }
        }

        /// <summary>
        /// Converts an error number to its wclResult
        /// </summary>
        /// <param name="Result"></param>
        /// <returns></returns>
        public wclResult bluetoothResult(UInt32 Result)
        {
            // Maps raw library error codes to wclResult by explicit case, not by casting, so the
            // numeric values behind the enum members do not matter. The listed codes run without
            // gaps from 0x8000F001 to 0x8000F03F, plus 0; for example, 0x8000F02F gives
            // WCL_ERROR_TIMEOUT. These codes are above 0x7FFFFFFF and do not fit in int, so a
            // caller holding one as a signed int needs an unchecked cast to UInt32.
            switch (Result)
            {
                // Zero is the only success value; every other listed code is an error.
                case 0: return wclResult.WCL_ERROR_SUCCESS;
                // The cases follow the same order as the string overload and the text overload. A
                // new code has to be added to all three overloads, or the code-to-text chain falls
                // back to the unknown entry at the missing step.
                case 0x8000F001: return wclResult.WCL_ERROR_API_NOT_LOADED;
                case 0x8000F002: return wclResult.WCL_ERROR_TRANSPORT_NOT_AVAILABLE;
                case 0x8000F003: return wclResult.WCL_ERROR_BLUETOOTH_API_NOT_AVAILABLE;
                case 0x8000F004: return wclResult.WCL_ERROR_INVALID_ADDRESS;
                case 0x8000F005: return wclResult.WCL_ERROR_INVALID_ARGUMENT;
                case 0x8000F006: return wclResult.WCL_ERROR_INDEX_OUT_OF_RANGE;
                case 0x8000F007: return wclResult.WCL_ERROR_OPERATION_IN_PROGRESS;
                case 0x8000F008: return wclResult.WCL_ERROR_INVALID_BLUETOOTH_API;
                case 0x8000F009: return wclResult.WCL_ERROR_RADIO_ADDRESS_READ_ERROR;
                case 0x8000F00A: return wclResult.WCL_ERROR_NOT_IMPLEMENTED;
                case 0x8000F00B: return wclResult.WCL_ERROR_FEATURE_NOT_SUPPORTED;
                case 0x8000F00C: return wclResult.WCL_ERROR_RADIO_CONNECTABLE_READ_ERROR;
                case 0x8000F00D: return wclResult.WCL_ERROR_RADIO_DISCOVERABLE_READ_ERROR;
                case 0x8000F00E: return wclResult.WCL_ERROR_GET_RADIO_HANDLE;
                case 0x8000F00F: return wclResult.WCL_ERROR_RADIO_NAME_READ_ERROR;
                case 0x8000F010: return wclResult.WCL_ERROR_RADIO_CONNECTABLE_WRITE_ERROR;
                case 0x8000F011: return wclResult.WCL_ERROR_RADIO_DISCOVERABLE_WRITE_ERROR;
                case 0x8000F012: return wclResult.WCL_ERROR_RADIO_NAME_WRITE_ERROR;
                case 0x8000F013: return wclResult.WCL_ERROR_INVALID_CHANNEL_NUMBER;
                case 0x8000F014: return wclResult.WCL_ERROR_RADIO_REQUIRED;
                case 0x8000F015: return wclResult.WCL_ERROR_REMOTE_CLASS_OF_DEVICE_READ_ERROR;
                case 0x8000F016: return wclResult.WCL_ERROR_REMOTE_DEVICE_NAME_READ_ERROR;
                case 0x8000F017: return wclResult.WCL_ERROR_PAIRED_STATUS_READ_ERROR;
                case 0x8000F018: return wclResult.WCL_ERROR_ENUM_SERVICES;
                case 0x8000F019: return wclResult.WCL_ERROR_DEVICE_ALREADY_PAIRED;
                case 0x8000F01A: return wclResult.WCL_ERROR_AUTHENTICATION_FAILED;
                case 0x8000F01B: return wclResult.WCL_ERROR_UNABLE_PAIR;
                case 0x8000F01C: return wclResult.WCL_ERROR_CANCELLED_BY_USER;
                case 0x8000F01D: return wclResult.WCL_ERROR_ACCESS_DENIED;
                case 0x8000F01E: return wclResult.WCL_ERROR_UNABLE_UNPAIR;
                case 0x8000F01F: return wclResult.WCL_ERROR_CONNECTION_ACTIVE;
                case 0x8000F020: return wclResult.WCL_ERROR_INVALID_TIMEOUT;
                case 0x8000F021: return wclResult.WCL_ERROR_INVALID_BUFFER;
                case 0x8000F022: return wclResult.WCL_ERROR_INVALID_BAUDRATE_VALUE;
                case 0x8000F023: return wclResult.WCL_ERROR_INVALID_SERIAL_PORT_NUMBER;
                case 0x8000F024: return wclResult.WCL_ERROR_INVALID_CHANNEL;
                case 0x8000F025: return wclResult.WCL_ERROR_INVALID_ENCRYPTION_FLAG;
                case 0x8000F026: return wclResult.WCL_ERROR_INVALID_IRDA_SERVICE;
                case 0x8000F027: return wclResult.WCL_ERROR_INVALID_PACKET_SIZE;
                case 0x8000F028: return wclResult.WCL_ERROR_CONNECTION_EXISTS;
                case 0x8000F029: return wclResult.WCL_ERROR_NOT_CONNECTED;
                case 0x8000F02A: return wclResult.WCL_ERROR_INVALID_TRANSPORT;
                case 0x8000F02B: return wclResult.WCL_ERROR_UNABLE_CONNECT;
                case 0x8000F02C: return wclResult.WCL_ERROR_READ_ERROR;
                case 0x8000F02D: return wclResult.WCL_ERROR_WRITE_ERROR;
                case 0x8000F02E: return wclResult.WCL_ERROR_SERVICE_NOT_FOUND;
                case 0x8000F02F: return wclResult.WCL_ERROR_TIMEOUT;
                case 0x8000F030: return wclResult.WCL_ERROR_OBEX_SESSION_REJECTED;
                case 0x8000F031: return wclResult.WCL_ERROR_OBEX_SESSION_CANCELLED;
                case 0x8000F032: return wclResult.WCL_ERROR_OBEX_SESSION_ERROR;
                case 0x8000F033: return wclResult.WCL_ERROR_FILE_NOT_FOUND;
                case 0x8000F034: return wclResult.WCL_ERROR_UNABLE_OPEN_FILE;
                case 0x8000F035: return wclResult.WCL_ERROR_OBEX_REJECTED;
                case 0x8000F036: return wclResult.WCL_ERROR_NO_ACTIVE_OPERATION;
                case 0x8000F037: return wclResult.WCL_ERROR_UNABLE_GET_SIGNAL_LEVEL;
                case 0x8000F038: return wclResult.WCL_ERROR_DEMO;
                case 0x8000F039: return wclResult.WCL_ERROR_UNABLE_REGISTER_NOTIFICATION;
                case 0x8000F03A: return wclResult.WCL_ERROR_INVALID_IRMC_OBJECT;
                case 0x8000F03B: return wclResult.WCL_ERROR_LICENSE;
                case 0x8000F03C: return wclResult.WCL_ERROR_AUTHENTICATOR_ACTIVE;
                case 0x8000F03D: return wclResult.WCL_ERROR_AUTHENTICATOR_ALREADY_STARTED;
                case 0x8000F03E: return wclResult.WCL_ERROR_UNABLE_INSTALL_AUTHENTICATION;
                case 0x8000F03F: return wclResult.WCL_ERROR_PROXIMITY_SENDER_ACTIVE;
                    

            }
            // Any code not listed, such as 0x8000F040 or 1, lands here instead of throwing.
            return wclResult.WCL_ERROR_UNKNOWN;
        }

        /// <summary>
        /// Converts a result name to its wclResult
        /// </summary>
        /// <param name="Result"></param>
        /// <returns></returns>
        public static wclResult bluetoothResult(string Result)
        {
            // Matches the exact enum member names, case-sensitive, in the same order as the
            // numeric overload. It is static while the other two overloads are instance methods,
            // so it can be called without a manager. For example, "WCL_ERROR_TIMEOUT" gives
            // WCL_ERROR_TIMEOUT, while "wcl_error_timeout" or "TIMEOUT" fall to the default.
            switch (Result)
            {
                case "WCL_ERROR_SUCCESS": return wclResult.WCL_ERROR_SUCCESS;
                case "WCL_ERROR_API_NOT_LOADED": return wclResult.WCL_ERROR_API_NOT_LOADED;
                case "WCL_ERROR_TRANSPORT_NOT_AVAILABLE": return wclResult.WCL_ERROR_TRANSPORT_NOT_AVAILABLE;
                case "WCL_ERROR_BLUETOOTH_API_NOT_AVAILABLE": return wclResult.WCL_ERROR_BLUETOOTH_API_NOT_AVAILABLE;
                case "WCL_ERROR_INVALID_ADDRESS": return wclResult.WCL_ERROR_INVALID_ADDRESS;
                case "WCL_ERROR_INVALID_ARGUMENT": return wclResult.WCL_ERROR_INVALID_ARGUMENT;
                case "WCL_ERROR_INDEX_OUT_OF_RANGE": return wclResult.WCL_ERROR_INDEX_OUT_OF_RANGE;
                case "WCL_ERROR_OPERATION_IN_PROGRESS": return wclResult.WCL_ERROR_OPERATION_IN_PROGRESS;
                case "WCL_ERROR_INVALID_BLUETOOTH_API": return wclResult.WCL_ERROR_INVALID_BLUETOOTH_API;
                case "WCL_ERROR_RADIO_ADDRESS_READ_ERROR": return wclResult.WCL_ERROR_RADIO_ADDRESS_READ_ERROR;
                case "WCL_ERROR_NOT_IMPLEMENTED": return wclResult.WCL_ERROR_NOT_IMPLEMENTED;
                case "WCL_ERROR_FEATURE_NOT_SUPPORTED": return wclResult.WCL_ERROR_FEATURE_NOT_SUPPORTED;
                case "WCL_ERROR_RADIO_CONNECTABLE_READ_ERROR": return wclResult.WCL_ERROR_RADIO_CONNECTABLE_READ_ERROR;
                case "WCL_ERROR_RADIO_DISCOVERABLE_READ_ERROR": return wclResult.WCL_ERROR_RADIO_DISCOVERABLE_READ_ERROR;
                case "WCL_ERROR_GET_RADIO_HANDLE": return wclResult.WCL_ERROR_GET_RADIO_HANDLE;
                case "WCL_ERROR_RADIO_NAME_READ_ERROR": return wclResult.WCL_ERROR_RADIO_NAME_READ_ERROR;
                case "WCL_ERROR_RADIO_CONNECTABLE_WRITE_ERROR": return wclResult.WCL_ERROR_RADIO_CONNECTABLE_WRITE_ERROR;
                case "WCL_ERROR_RADIO_DISCOVERABLE_WRITE_ERROR": return wclResult.WCL_ERROR_RADIO_DISCOVERABLE_WRITE_ERROR;
                case "WCL_ERROR_RADIO_NAME_WRITE_ERROR": return wclResult.WCL_ERROR_RADIO_NAME_WRITE_ERROR;
                case "WCL_ERROR_INVALID_CHANNEL_NUMBER": return wclResult.WCL_ERROR_INVALID_CHANNEL_NUMBER;
                case "WCL_ERROR_RADIO_REQUIRED": return wclResult.WCL_ERROR_RADIO_REQUIRED;
                case "WCL_ERROR_REMOTE_CLASS_OF_DEVICE_READ_ERROR": return wclResult.WCL_ERROR_REMOTE_CLASS_OF_DEVICE_READ_ERROR;
                case "WCL_ERROR_REMOTE_DEVICE_NAME_READ_ERROR": return wclResult.WCL_ERROR_REMOTE_DEVICE_NAME_READ_ERROR;
                case "WCL_ERROR_PAIRED_STATUS_READ_ERROR": return wclResult.WCL_ERROR_PAIRED_STATUS_READ_ERROR;
                case "WCL_ERROR_ENUM_SERVICES": return wclResult.WCL_ERROR_ENUM_SERVICES;
                case "WCL_ERROR_DEVICE_ALREADY_PAIRED": return wclResult.WCL_ERROR_DEVICE_ALREADY_PAIRED;
                case "WCL_ERROR_AUTHENTICATION_FAILED": return wclResult.WCL_ERROR_AUTHENTICATION_FAILED;
                case "WCL_ERROR_UNABLE_PAIR": return wclResult.WCL_ERROR_UNABLE_PAIR;
                case "WCL_ERROR_CANCELLED_BY_USER": return wclResult.WCL_ERROR_CANCELLED_BY_USER;
                case "WCL_ERROR_ACCESS_DENIED": return wclResult.WCL_ERROR_ACCESS_DENIED;
                case "WCL_ERROR_UNABLE_UNPAIR": return wclResult.WCL_ERROR_UNABLE_UNPAIR;
                case "WCL_ERROR_CONNECTION_ACTIVE": return wclResult.WCL_ERROR_CONNECTION_ACTIVE;
                case "WCL_ERROR_INVALID_TIMEOUT": return wclResult.WCL_ERROR_INVALID_TIMEOUT;
                case "WCL_ERROR_INVALID_BUFFER": return wclResult.WCL_ERROR_INVALID_BUFFER;
                case "WCL_ERROR_INVALID_BAUDRATE_VALUE": return wclResult.WCL_ERROR_INVALID_BAUDRATE_VALUE;
                case "WCL_ERROR_INVALID_SERIAL_PORT_NUMBER": return wclResult.WCL_ERROR_INVALID_SERIAL_PORT_NUMBER;
                case "WCL_ERROR_INVALID_CHANNEL": return wclResult.WCL_ERROR_INVALID_CHANNEL;
                case "WCL_ERROR_INVALID_ENCRYPTION_FLAG": return wclResult.WCL_ERROR_INVALID_ENCRYPTION_FLAG;
                case "WCL_ERROR_INVALID_IRDA_SERVICE": return wclResult.WCL_ERROR_INVALID_IRDA_SERVICE;
                case "WCL_ERROR_INVALID_PACKET_SIZE": return wclResult.WCL_ERROR_INVALID_PACKET_SIZE;
                case "WCL_ERROR_CONNECTION_EXISTS": return wclResult.WCL_ERROR_CONNECTION_EXISTS;
                case "WCL_ERROR_NOT_CONNECTED": return wclResult.WCL_ERROR_NOT_CONNECTED;
                case "WCL_ERROR_INVALID_TRANSPORT": return wclResult.WCL_ERROR_INVALID_TRANSPORT;
                case "WCL_ERROR_UNABLE_CONNECT": return wclResult.WCL_ERROR_UNABLE_CONNECT;
                case "WCL_ERROR_READ_ERROR": return wclResult.WCL_ERROR_READ_ERROR;
                case "WCL_ERROR_WRITE_ERROR": return wclResult.WCL_ERROR_WRITE_ERROR;
                case "WCL_ERROR_SERVICE_NOT_FOUND": return wclResult.WCL_ERROR_SERVICE_NOT_FOUND;
                case "WCL_ERROR_TIMEOUT": return wclResult.WCL_ERROR_TIMEOUT;
                case "WCL_ERROR_OBEX_SESSION_REJECTED": return wclResult.WCL_ERROR_OBEX_SESSION_REJECTED;
                case "WCL_ERROR_OBEX_SESSION_CANCELLED": return wclResult.WCL_ERROR_OBEX_SESSION_CANCELLED;
                case "WCL_ERROR_OBEX_SESSION_ERROR": return wclResult.WCL_ERROR_OBEX_SESSION_ERROR;
                case "WCL_ERROR_FILE_NOT_FOUND": return wclResult.WCL_ERROR_FILE_NOT_FOUND;
                case "WCL_ERROR_UNABLE_OPEN_FILE": return wclResult.WCL_ERROR_UNABLE_OPEN_FILE;
                case "WCL_ERROR_OBEX_REJECTED": return wclResult.WCL_ERROR_OBEX_REJECTED;
                case "WCL_ERROR_NO_ACTIVE_OPERATION": return wclResult.WCL_ERROR_NO_ACTIVE_OPERATION;
                case "WCL_ERROR_UNABLE_GET_SIGNAL_LEVEL": return wclResult.WCL_ERROR_UNABLE_GET_SIGNAL_LEVEL;
                case "WCL_ERROR_DEMO": return wclResult.WCL_ERROR_DEMO;
                case "WCL_ERROR_UNABLE_REGISTER_NOTIFICATION": return wclResult.WCL_ERROR_UNABLE_REGISTER_NOTIFICATION;
                case "WCL_ERROR_INVALID_IRMC_OBJECT": return wclResult.WCL_ERROR_INVALID_IRMC_OBJECT;
                case "WCL_ERROR_LICENSE": return wclResult.WCL_ERROR_LICENSE;
                case "WCL_ERROR_AUTHENTICATOR_ACTIVE": return wclResult.WCL_ERROR_AUTHENTICATOR_ACTIVE;
                case "WCL_ERROR_AUTHENTICATOR_ALREADY_STARTED": return wclResult.WCL_ERROR_AUTHENTICATOR_ALREADY_STARTED;
                case "WCL_ERROR_UNABLE_INSTALL_AUTHENTICATION": return wclResult.WCL_ERROR_UNABLE_INSTALL_AUTHENTICATION;
                case "WCL_ERROR_PROXIMITY_SENDER_ACTIVE": return wclResult.WCL_ERROR_PROXIMITY_SENDER_ACTIVE;
                // A null string also ends up here, because a switch on null matches no case label.
                // "WCL_ERROR_UNKNOWN" has no case of its own but still yields WCL_ERROR_UNKNOWN
                // through this default.
                default: return wclResult.WCL_ERROR_UNKNOWN;
            }
        }

        /// <summary>
        /// Converts Result to readable string
        /// </summary>
        /// <param name="Result"></param>
        /// <returns></returns>
        public string bluetoothResult(wclResult Result)
        {
            // Turns a wclResult into display text; for example, WCL_ERROR_UNABLE_PAIR gives
            // "Unable Pair". Chained after the numeric overload, code 0x8000F01B reaches the same
            // text. The strings are fixed literals, so any code that compares against them must
            // use exactly the spelling returned here.
            switch (Result)
            {
                case wclResult.WCL_ERROR_SUCCESS: return "Success";
                case wclResult.WCL_ERROR_API_NOT_LOADED: return "API Not Loaded";
                case wclResult.WCL_ERROR_TRANSPORT_NOT_AVAILABLE: return "Transport Not Available";
                case wclResult.WCL_ERROR_BLUETOOTH_API_NOT_AVAILABLE: return "Bluetooth API Not Availabe";
                case wclResult.WCL_ERROR_INVALID_ADDRESS: return "Invalid Address";
                case wclResult.WCL_ERROR_INVALID_ARGUMENT: return "Invalid Argument";
                case wclResult.WCL_ERROR_INDEX_OUT_OF_RANGE: return "Index Out Of Range";
                case wclResult.WCL_ERROR_OPERATION_IN_PROGRESS: return "Operation In Progress";
                case wclResult.WCL_ERROR_INVALID_BLUETOOTH_API: return "Invalid Bluetooth API";
                case wclResult.WCL_ERROR_RADIO_ADDRESS_READ_ERROR: return "Radio Address Read Error";
                case wclResult.WCL_ERROR_NOT_IMPLEMENTED: return "Not Implemented";
                case wclResult.WCL_ERROR_FEATURE_NOT_SUPPORTED: return "Feature Not Supported";
                case wclResult.WCL_ERROR_RADIO_CONNECTABLE_READ_ERROR: return "Radio Connectable Read Error";
                case wclResult.WCL_ERROR_RADIO_DISCOVERABLE_READ_ERROR: return "Discoverable Read Error";
                case wclResult.WCL_ERROR_GET_RADIO_HANDLE: return "Get Radio Handle";
                case wclResult.WCL_ERROR_RADIO_NAME_READ_ERROR: return "Radio Name Read Error";
                case wclResult.WCL_ERROR_RADIO_CONNECTABLE_WRITE_ERROR: return "Radio Connectable Write Error";
                case wclResult.WCL_ERROR_RADIO_DISCOVERABLE_WRITE_ERROR: return "Radio Discoverable Write Error";
                case wclResult.WCL_ERROR_RADIO_NAME_WRITE_ERROR: return "Radio Name Write Error";
                case wclResult.WCL_ERROR_INVALID_CHANNEL_NUMBER: return "Invalid Channel Number";
                case wclResult.WCL_ERROR_RADIO_REQUIRED: return "Radio Required";
                case wclResult.WCL_ERROR_REMOTE_CLASS_OF_DEVICE_READ_ERROR: return "Remote Class Of Device Read Error";
                case wclResult.WCL_ERROR_REMOTE_DEVICE_NAME_READ_ERROR: return "Remote Device Name Read Error";
                case wclResult.WCL_ERROR_PAIRED_STATUS_READ_ERROR: return "Paired Status Read Error";
                case wclResult.WCL_ERROR_ENUM_SERVICES: return "Enum Services";
                case wclResult.WCL_ERROR_DEVICE_ALREADY_PAIRED: return "Device Already Paired";
                case wclResult.WCL_ERROR_AUTHENTICATION_FAILED: return "Authentication Failed";
                case wclResult.WCL_ERROR_UNABLE_PAIR: return "Unable Pair";
                case wclResult.WCL_ERROR_CANCELLED_BY_USER: return "Cancelled By User";
                case wclResult.WCL_ERROR_ACCESS_DENIED: return "Access Denied";
                case wclResult.WCL_ERROR_UNABLE_UNPAIR: return "Unable Unpair";
                case wclResult.WCL_ERROR_CONNECTION_ACTIVE: return "Connection Active";
                case wclResult.WCL_ERROR_INVALID_TIMEOUT: return "Invalid Timeout";
                case wclResult.WCL_ERROR_INVALID_BUFFER: return "Invalid Buffer";
                case wclResult.WCL_ERROR_INVALID_BAUDRATE_VALUE: return "Invalid Baudrate Value";
                case wclResult.WCL_ERROR_INVALID_SERIAL_PORT_NUMBER: return "Invalid Serial Port Number";
                case wclResult.WCL_ERROR_INVALID_CHANNEL: return "Invalid Channel";
                case wclResult.WCL_ERROR_INVALID_ENCRYPTION_FLAG: return "Invalid Encryption Flag";
                case wclResult.WCL_ERROR_INVALID_IRDA_SERVICE: return "Invalid IrDA Service";
                case wclResult.WCL_ERROR_INVALID_PACKET_SIZE: return "Invalid Packet Size";
                case wclResult.WCL_ERROR_CONNECTION_EXISTS: return "Connection Exists";
                case wclResult.WCL_ERROR_NOT_CONNECTED: return "Not Connected";
                case wclResult.WCL_ERROR_INVALID_TRANSPORT: return "Invalid Transport";
                case wclResult.WCL_ERROR_UNABLE_CONNECT: return "Unable Connect";
                case wclResult.WCL_ERROR_READ_ERROR: return "Read Error";
                case wclResult.WCL_ERROR_WRITE_ERROR: return "Write Error";
                case wclResult.WCL_ERROR_SERVICE_NOT_FOUND: return "Service Not Found";
                case wclResult.WCL_ERROR_TIMEOUT: return "Timeout";
                case wclResult.WCL_ERROR_OBEX_SESSION_REJECTED: return "OBEX Session Rejected";
                case wclResult.WCL_ERROR_OBEX_SESSION_CANCELLED: return "OBEC Session Cancelled";
                case wclResult.WCL_ERROR_OBEX_SESSION_ERROR: return "OBEX Session Error";
                case wclResult.WCL_ERROR_FILE_NOT_FOUND: return "File Not Found";
                case wclResult.WCL_ERROR_UNABLE_OPEN_FILE: return "Unable Open File";
                case wclResult.WCL_ERROR_OBEX_REJECTED: return "OBEX Rejected";
                case wclResult.WCL_ERROR_NO_ACTIVE_OPERATION: return "No Active Operation";
                case wclResult.WCL_ERROR_UNABLE_GET_SIGNAL_LEVEL: return "Unable Get Signal Level";
                case wclResult.WCL_ERROR_DEMO: return "Demo";
                case wclResult.WCL_ERROR_UNABLE_REGISTER_NOTIFICATION: return "Unable Register Notification";
                case wclResult.WCL_ERROR_INVALID_IRMC_OBJECT: return "Invalid IRMC Object";
                case wclResult.WCL_ERROR_LICENSE: return "License";
                case wclResult.WCL_ERROR_AUTHENTICATOR_ACTIVE: return "Authenticator Active";
                case wclResult.WCL_ERROR_AUTHENTICATOR_ALREADY_STARTED: return "Authenticator Already Started";
                case wclResult.WCL_ERROR_UNABLE_INSTALL_AUTHENTICATION: return "Unable Install Authentication";
                case wclResult.WCL_ERROR_PROXIMITY_SENDER_ACTIVE: return "Proximity Sender Active";
                // WCL_ERROR_UNKNOWN and any member without a case give "Unknown".
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Converts COD to readable string
        /// </summary>
        /// <param name="COD"></param>
        /// <returns></returns>
        public string GetClass(UInt32 COD)
        {
            // The major class is cut out of COD with the fmConstants mask and shift, so the bit
            // layout lives entirely in fmConstants. The case labels below are compared with the
            // shifted value, so they must be the shifted form, not the masked position.
            UInt32 Major = (COD & fmConstants.COD_MAJOR_MASK) >> (int)fmConstants.COD_MAJOR_BIT_OFFSET;
            // Each major class that has minor types has its own nested switch. A major value with
            // no case falls out of this switch to "Unreadable".
            switch (Major)
            {
                // Miscellaneous, like unclassified further down, returns at once without reading
                // any minor bits.
                case fmConstants.COD_MAJOR_MISCELLANEOUS: return "Unknown Device";
                case fmConstants.COD_MAJOR_COMPUTER:
                    {
                        // Every minor switch but LAN access uses the six-bit field (COD & 0xfc) >> 2,
                        // so the minor value is always in 0..63. The default branch gives the general
                        // name of the major class for any value not listed.
                        switch ((COD & fmConstants.COD_MINOR_MASK) >> (int)fmConstants.COD_MINOR_BIT_OFFSET)
                        {
                            // Minor numbers mean different devices under each major, so each
                            // nested switch compares only with its own major's constants.
                            case fmConstants.COD_COMPUTER_MINOR_DESKTOP: return "Desktop computer";
                            case fmConstants.COD_COMPUTER_MINOR_SERVER: return "Service computer";
                            case fmConstants.COD_COMPUTER_MINOR_LAPTOP: return "Laptop computer";
                            case fmConstants.COD_COMPUTER_MINOR_HANDHELD: return "Handheld computer";
                            case fmConstants.COD_COMPUTER_MINOR_PALM: return "Palm computer";
                            default: return "Computer";
                        }
                    }
                // Same minor extraction as the computer branch, compared with the phone constants;
                // an unlisted minor gives "Phone device".
                case fmConstants.COD_MAJOR_PHONE:
                    {
                        switch ((COD & fmConstants.COD_MINOR_MASK) >> (int)fmConstants.COD_MINOR_BIT_OFFSET)
                        {
                            case fmConstants.COD_PHONE_MINOR_CELLULAR: return "Mobile phone";
                            case fmConstants.COD_PHONE_MINOR_CORDLESS: return "Cordless phone";
                            case fmConstants.COD_PHONE_MINOR_SMART: return "Smartphone";
                            case fmConstants.COD_PHONE_MINOR_WIRED_MODEM: return "Modem";
                            case fmConstants.COD_PHONE_MINOR_COMMON_ISDN_ACCESS: return "ISDN Modem";
                            default: return "Phone device";
                        }
                    }
                // Audio has the longest list of minor names; an audio minor with no label gives
                // "Audio Device".
                case fmConstants.COD_MAJOR_AUDIO:
                    {
                        switch ((COD & fmConstants.COD_MINOR_MASK) >> (int)fmConstants.COD_MINOR_BIT_OFFSET)
                        {
                            case fmConstants.COD_AUDIO_MINOR_CAMCORDER: return "Camcorder";
                            case fmConstants.COD_AUDIO_MINOR_CAR_AUDIO: return "Car Audio";
                            case fmConstants.COD_AUDIO_MINOR_GAMING_TOY: return "Gaming Toy";
                            case fmConstants.COD_AUDIO_MINOR_HANDS_FREE: return "Hands Free";
                            case fmConstants.COD_AUDIO_MINOR_HEADPHONES: return "Headphones";
                            case fmConstants.COD_AUDIO_MINOR_HEADSET: return "Headset";
                            case fmConstants.COD_AUDIO_MINOR_HEADSET_HANDS_FREE: return "Headset Hands Free";
                            case fmConstants.COD_AUDIO_MINOR_HIFI_AUDIO: return "HIFI Audio";
                            case fmConstants.COD_AUDIO_MINOR_LOUDSPEAKER: return "Loudspeaker";
                            case fmConstants.COD_AUDIO_MINOR_MICROPHONE: return "Microphone";
                            case fmConstants.COD_AUDIO_MINOR_PORTABLE_AUDIO: return "Portable Audio";
                            case fmConstants.COD_AUDIO_MINOR_SET_TOP_BOX: return "Set Top Box";
                            case fmConstants.COD_AUDIO_MINOR_UNCLASSIFIED: return "Unclassified";
                            case fmConstants.COD_AUDIO_MINOR_VCR: return "VCR";
                            case fmConstants.COD_AUDIO_MINOR_VIDEO_CAMERA: return "Video Camera";
                            case fmConstants.COD_AUDIO_MINOR_VIDEO_DISPLAY_CONFERENCING: return "Video Display Conferencing";
                            case fmConstants.COD_AUDIO_MINOR_VIDEO_DISPLAY_LOUDSPEAKER: return "Video Display Loudspeaker";
                            case fmConstants.COD_AUDIO_MINOR_VIDEO_MONITOR: return "Video Monitor";
                            default: return "Audio Device";
                        }
                    }
                // Each imaging label is compared for exact equality with the shifted minor value;
                // any other value gives "Imaging Device".
                case fmConstants.COD_MAJOR_IMAGING:
                    {
                        switch ((COD & fmConstants.COD_MINOR_MASK) >> (int)fmConstants.COD_MINOR_BIT_OFFSET)
                        {
                            case fmConstants.COD_IMAGING_MINOR_CAMERA_MASK: return "Camera";
                            case fmConstants.COD_IMAGING_MINOR_DISPLAY_MASK: return "Display";
                            case fmConstants.COD_IMAGING_MINOR_PRINTER_MASK: return "Printer";
                            case fmConstants.COD_IMAGING_MINOR_SCANNER_MASK: return "Scanner";
                            default: return "Imaging Device";
                        }
                    }
                // Unlike the other branches, this one reads its own field through
                // COD_LAN_ACCESS_MASK and COD_LAN_ACCESS_BIT_OFFSET instead of the minor field.
                case fmConstants.COD_MAJOR_LAN_ACCESS:
                    {
                        // The load is read from bits 5 to 7, giving 0 to 7; 7, full, gives the
                        // plain "LAN Access".
                        switch ((COD & fmConstants.COD_LAN_ACCESS_MASK) >> (int)fmConstants.COD_LAN_ACCESS_BIT_OFFSET)
                        {
                            case fmConstants.COD_LAN_ACCESS_0_USED: return "LAN Access 0 Used";
                            case fmConstants.COD_LAN_ACCESS_17_USED: return "LAN Access 17 Used";
                            case fmConstants.COD_LAN_ACCESS_33_USED: return "LAN Access 33 Used";
                            case fmConstants.COD_LAN_ACCESS_50_USED: return "LAN Access 50 Used";
                            case fmConstants.COD_LAN_ACCESS_67_USED: return "LAN Access 67 Used";
                            case fmConstants.COD_LAN_ACCESS_83_USED: return "LAN Access 83 Used";
                            case fmConstants.COD_LAN_ACCESS_99_USED: return "LAN Access 99 Used";
                            default: return "LAN Access";
                        }
                    }
                // Both the UNCLASSIFIED case and the default give "Peripheral", so that text alone
                // does not show which path matched.
                case fmConstants.COD_MAJOR_PERIPHERAL:
                    {
                        switch ((COD & fmConstants.COD_MINOR_MASK) >> (int)fmConstants.COD_MINOR_BIT_OFFSET)
                        {
                            case fmConstants.COD_PERIPHERAL_MINOR_CARD_READER: return "Card Reader";
                            case fmConstants.COD_PERIPHERAL_MINOR_DIGITIZER_TABLET: return "Digitizer Tablet";
                            case fmConstants.COD_PERIPHERAL_MINOR_GAMEPAD: return "Gamepad";
                            case fmConstants.COD_PERIPHERAL_MINOR_JOYSTICK: return "Joystick";
                            case fmConstants.COD_PERIPHERAL_MINOR_KEYBOARD_MASK: return "Keyboard";
                            case fmConstants.COD_PERIPHERAL_MINOR_UNCLASSIFIED: return "Peripheral";
                            case fmConstants.COD_PERIPHERAL_MINOR_POINTER_MASK: return "Pointer";
                            case fmConstants.COD_PERIPHERAL_MINOR_REMOTE_CONTROL: return "Remote Control";
                            case fmConstants.COD_PERIPHERAL_MINOR_SENSING: return "Sensing";
                            default: return "Peripheral";
                        }
                    }
                // The toy minors; the default "Toy" covers values not listed.
                case fmConstants.COD_MAJOR_TOY:
                    {
                        switch ((COD & fmConstants.COD_MINOR_MASK) >> (int)fmConstants.COD_MINOR_BIT_OFFSET)
                        {
                            case fmConstants.COD_TOY_MINOR_CONTROLLER: return "Controller";
                            case fmConstants.COD_TOY_MINOR_DOLLACTIONFIGURE: return "Doll/Action Figure";
                            case fmConstants.COD_TOY_MINOR_GAME: return "Game";
                            case fmConstants.COD_TOY_MINOR_ROBOT: return "Robot";
                            case fmConstants.COD_TOY_MINOR_VEHICLE: return "Vehicle (Toy)";
                            default: return "Toy";
                        }
                    }
                case fmConstants.COD_MAJOR_UNCLASSIFIED: return "Unclassified";
                // Wearable is the last major with a case; any major that gets past this switch
                // matched none of them.
                case fmConstants.COD_MAJOR_WEARABLE:
                    {
                        switch ((COD & fmConstants.COD_MINOR_MASK) >> (int)fmConstants.COD_MINOR_BIT_OFFSET)
                        {
                            case fmConstants.COD_WEARABLE_MINOR_GLASSES: return "Glasses";
                            case fmConstants.COD_WEARABLE_MINOR_HELMET: return "Helmet";
                            case fmConstants.COD_WEARABLE_MINOR_JACKET: return "Jacket";
                            case fmConstants.COD_WEARABLE_MINOR_PAGER: return "Pager";
                            case fmConstants.COD_WEARABLE_MINOR_WRIST_WATCH: return "Wrist Watch";
                            default: return "Wearable";
                        }
                    }
            }
            // Reached only when the major value matches none of the listed majors. Every nested
            // switch returns from its default, so no minor value can reach this line.
            return "Unreadable";
        }

        /// <summary>
        /// Searches wclBluetoothRadios to find the radio with the same API as you pass (ie Microsoft).
        /// </summary>
        /// <param name="API"></param>
        /// <returns></returns>
        public int getRadioIndex(wclBluetoothAPI API)
        {
            // -1 stands for three cases at once: list not set, no match, or a failed scan. Callers
            // cannot tell these apart from the result.
            int index = -1;
            // Because of this check, an unset list returns -1 quietly and nothing is logged.
            if (this.BluetoothRadios != null)
            {
                // An exception during the scan, for example from the list's indexer, is passed to
                // fmIO.UpdateErrorLog at WarningLevel.High. The method then returns -1, because
                // the index is set only just before a break.
                try
                {
                    for (int loop = 0; loop < this.BluetoothRadios.Count; loop++)
                    {
                        // The first radio with a matching API wins, so with two radios on the same
                        // stack only the lower index is returned.
                        if (this.BluetoothRadios[loop].API == API) { index = loop; break; }
                    }
                }
                catch (Exception e) { fmIO.UpdateErrorLog(e, WarningLevel.High); }
            }
            return index;
        }

        /// <summary>
        /// Converts a stack (some use strings!) to the correct Bluotetohtapi.
        /// </summary>
        /// <param name="api"></param>
        /// <returns></returns>
        public string bluetoothAPIToString(wclBluetoothAPI api)
        {
            // Starts empty, so any wclBluetoothAPI value without a case below returns an empty
            // string rather than throwing.
            string name = "";
            // These four names are the display names that stringToBluetoothAPI accepts, so they
            // round-trip. An empty result passed back to that method throws.
            switch (api)
            {
                case wclBluetoothAPI.baBlueSoleil: name = "BlueSoleil"; break;
                case wclBluetoothAPI.baMicrosoft: name = "Microsoft"; break;
                case wclBluetoothAPI.baToshiba: name = "Toshiba"; break;
                case wclBluetoothAPI.baWidComm: name = "WidComm"; break;
            }
            return name;
        }

        /// <summary>
        /// Converts a string to a BluetoothAPI enumerator.
        /// </summary>
        /// <param name="API"></param>
        /// <returns></returns>
        public wclBluetoothAPI stringToBluetoothAPI(string API)
        {
            // Accepts both the display names from bluetoothAPIToString and the enum member names,
            // so "Microsoft" and "baMicrosoft" both give baMicrosoft. Matching is exact and
            // case-sensitive, so "microsoft" fails.
            switch (API)
            {
                case "Microsoft": return wclBluetoothAPI.baMicrosoft;
                case "WidComm": return wclBluetoothAPI.baWidComm;
                case "Toshiba": return wclBluetoothAPI.baToshiba;
                case "BlueSoleil": return wclBluetoothAPI.baBlueSoleil;
                case "baMicrosoft": return wclBluetoothAPI.baMicrosoft;
                case "baWidComm": return wclBluetoothAPI.baWidComm;
                case "baToshiba": return wclBluetoothAPI.baToshiba;
                case "baBlueSoleil": return wclBluetoothAPI.baBlueSoleil;
                // Unlike the other lookups in this class, an unknown name throws a plain Exception
                // rather than returning a fallback value. Null also lands here, so callers
                // converting stored text need to catch it.
                default: throw new Exception("String not recognised as a Bluetooth API");
            }

        }


        #endregion
    }
}
