namespace welveRo
{
    /// <summary>
    /// Maps between code names, enum values and the integer codes exchanged between client and
    /// server.
    /// </summary>
    public class fmCodes
    {
        /// <summary>
        /// Members take implicit values 0, 1, 2 and so on by position, so inserting or reordering
        /// one changes the integer of every member after it.
        /// </summary>
        public enum NetworkCodes
        {
            FM_SUCCESS,
            FM_ACCEPT_FALSE,
            FM_ACCEPT_TRUE,
            FM_DECLINED,
            FM_MISSED,
            FM_CLIENT_NOT_CONNECTED,
            FM_SERVER_NOT_CONNECTED,
            FM_ALREADY_RECEIVED,
            FM_NOT_ALREADY_RECEIVED,
            FM_ADD_ATTEMPT,
            FM_ADD_DECLINE,
            FM_ADD_FILE_SENT,
            FM_FAILED,
            FM_UNKNOWN,
            FM_ACCEPT,
            FM_DECLINE,
            FM_HAS_RECEIVED_FILE,
            FM_NEW_DEVICE,
            FM_ATTEMPT,
            FM_ALERTED,
            FM_SERVER_SYNC_STARTED,
            FM_SERVER_SYNC_FINISHED,
            FM_CLIENT_SYNC_STARTED,
            FM_CLIENT_SYNC_FINISHED
        }

        /// <summary>
        /// Exact, case-sensitive match on the member name; any other string, null included, gives
        /// FM_UNKNOWN. A new NetworkCodes member needs its own case here or it also reads as
        /// FM_UNKNOWN.
        /// </summary>
        public static NetworkCodes GetCode(string Code)
        {
            switch (Code)
            {
                case "FM_SUCCESS":
                    return NetworkCodes.FM_SUCCESS;
                case "FM_ACCEPT_FALSE":
                    return NetworkCodes.FM_ACCEPT_FALSE;
                case "FM_ACCEPT_TRUE":
                    return NetworkCodes.FM_ACCEPT_TRUE;
                case "FM_DECLINED":
                    return NetworkCodes.FM_DECLINED;
                case "FM_MISSED":
                    return NetworkCodes.FM_MISSED;
                case "FM_CLIENT_NOT_CONNECTED":
                    return NetworkCodes.FM_CLIENT_NOT_CONNECTED;
                case "FM_SERVER_NOT_CONNECTED":
                    return NetworkCodes.FM_SERVER_NOT_CONNECTED;
                case "FM_ALREADY_RECEIVED":
                    return NetworkCodes.FM_ALREADY_RECEIVED;
                case "FM_NOT_ALREADY_RECEIVED":
                    return NetworkCodes.FM_NOT_ALREADY_RECEIVED;
                case "FM_ADD_ATTEMPT":
                    return NetworkCodes.FM_ADD_ATTEMPT;
                case "FM_ADD_DECLINE":
                    return NetworkCodes.FM_ADD_DECLINE;
                case "FM_ADD_FILE_SENT":
                    return NetworkCodes.FM_ADD_FILE_SENT;
                case "FM_FAILED":
                    return NetworkCodes.FM_FAILED;
                case "FM_UNKNOWN":
                    return NetworkCodes.FM_UNKNOWN;
                case "FM_ACCEPT":
                    return NetworkCodes.FM_ACCEPT;
                case "FM_DECLINE":
                    return NetworkCodes.FM_DECLINE;
                case "FM_HAS_RECEIVED_FILE":
                    return NetworkCodes.FM_HAS_RECEIVED_FILE;
                case "FM_NEW_DEVICE":
                    return NetworkCodes.FM_NEW_DEVICE;
                case "FM_ATTEMPT":
                    return NetworkCodes.FM_ATTEMPT;
                case "FM_SERVER_SYNC_STARTED":
                    return NetworkCodes.FM_SERVER_SYNC_STARTED;
                case "FM_SERVER_SYNC_FINISHED":
                    return NetworkCodes.FM_SERVER_SYNC_FINISHED;
                case "FM_CLIENT_SYNC_STARTED":
                    return NetworkCodes.FM_CLIENT_SYNC_STARTED;
                case "FM_CLIENT_SYNC_FINISHED":
                    return NetworkCodes.FM_CLIENT_SYNC_FINISHED;
                case "FM_ALERTED":
                    return NetworkCodes.FM_ALERTED;
                default:
                    return NetworkCodes.FM_UNKNOWN;
            }
        }

        /// <summary>
        /// Client and server reuse the same integers with different meanings: 10000000 is
        /// FM_SUCCESS here but FM_ACCEPT in ClientResultCode, so a number must be decoded with the
        /// map for its direction. This method and ParseServer are inverses and must change
        /// together, e.g. ParseServer(FM_FAILED) gives 10000111, which maps back to FM_FAILED.
        /// </summary>
        public static fmServerCodes ServerResultCode(int Result)
        {
            switch (Result)
            {
                case 10000000:
                    return fmServerCodes.FM_SUCCESS;
                case 10000001:
                    return fmServerCodes.FM_ACCEPT_FALSE;
                case 10000010:
                    return fmServerCodes.FM_ACCEPT_TRUE;
                case 10000011:
                    return fmServerCodes.FM_DECLINED;
                case 10000100:
                    return fmServerCodes.FM_MISSED;
                case 10000101:
                    return fmServerCodes.FM_CLIENT_NOT_CONNECTED;
                case 10000110:
                    return fmServerCodes.FM_SERVER_NOT_CONNECTED;
                case 10000111:
                    return fmServerCodes.FM_FAILED;
                case 10001000:
                    return fmServerCodes.FM_ALREADY_RECEIVED;
                case 10001001:
                    return fmServerCodes.FM_NOT_ALREADY_RECEIVED;
                case 10001010:
                    return fmServerCodes.FM_ADD_ATTEMPT;
                case 10001011:
                    return fmServerCodes.FM_ADD_DECLINE;
                case 10001100:
                    return fmServerCodes.FM_ADD_FILE_SENT;
                default:
                    return fmServerCodes.FM_UNKNOWN;
            }
        }

        /// <summary>
        /// Inverse of ParseClient; the two tables must stay in step.
        /// </summary>
        public static fmClientCodes ClientResultCode(int Result)
        {
            switch (Result)
            {
                case 10000000:
                    return fmClientCodes.FM_ACCEPT;
                case 10000001:
                    return fmClientCodes.FM_DECLINE;
                case 10000010:
                    return fmClientCodes.FM_HAS_RECEIVED_FILE;
                case 10000011:
                    return fmClientCodes.FM_NEW_DEVICE;
                case 10000100:
                    return fmClientCodes.FM_ATTEMPT;
                case 10000101:
                    return fmClientCodes.FM_SUCCESS;
                default:
                    return fmClientCodes.FM_UNKNOWN;
            }
        }

        /// <summary>
        /// Any code without a case, FM_UNKNOWN included, becomes 0, which ClientResultCode reads
        /// back as FM_UNKNOWN.
        /// </summary>
        public static int ParseClient(fmClientCodes fmResult)
        {
            switch (fmResult)
            {
                case fmClientCodes.FM_ACCEPT:
                    return 10000000;
                case fmClientCodes.FM_DECLINE:
                    return 10000001;
                case fmClientCodes.FM_HAS_RECEIVED_FILE:
                    return 10000010;
                case fmClientCodes.FM_NEW_DEVICE:
                    return 10000011;
                case fmClientCodes.FM_ATTEMPT:
                    return 10000100;
                case fmClientCodes.FM_SUCCESS:
                    return 10000101;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Unmapped codes give 0, read back as FM_UNKNOWN. The cases are in a different order from
        /// ServerResultCode, but every pair matches.
        /// </summary>
        public static int ParseServer(fmServerCodes fmResult)
        {
            switch (fmResult)
            {
                case fmServerCodes.FM_ACCEPT_FALSE:
                    return 10000001;
                case fmServerCodes.FM_ACCEPT_TRUE:
                    return 10000010;
                case fmServerCodes.FM_CLIENT_NOT_CONNECTED:
                    return 10000101;
                case fmServerCodes.FM_DECLINED:
                    return 10000011;
                case fmServerCodes.FM_FAILED:
                    return 10000111;
                case fmServerCodes.FM_MISSED:
                    return 10000100;
                case fmServerCodes.FM_SERVER_NOT_CONNECTED:
                    return 10000110;
                case fmServerCodes.FM_SUCCESS:
                    return 10000000;
                case fmServerCodes.FM_ALREADY_RECEIVED:
                    return 10001000;
                case fmServerCodes.FM_NOT_ALREADY_RECEIVED:
                    return 10001001;
                case fmServerCodes.FM_ADD_ATTEMPT:
                    return 10001010;
                case fmServerCodes.FM_ADD_DECLINE:
                    return 10001011;
                case fmServerCodes.FM_ADD_FILE_SENT:
                    return 10001100;
                default:
                    return 0;
            }
        }
    }
}
