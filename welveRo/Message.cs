using System;
using System.Text;
using System.IO;

namespace welveRo
{
    /// <summary>
    /// One network message, carried as ASCII text in the form
    /// "BB|sender|receiver|command|code|mac|last" followed by "-".
    /// </summary>
    public class Message
    {
        private fmCodes.NetworkCodes networkCode = fmCodes.NetworkCodes.FM_UNKNOWN;

        public Message()
        {
        }

        /// <summary>
        /// Accepts only exactly seven '|' separated fields; field 0 is not checked. On any other
        /// count every field stays unset and NetworkCode stays FM_UNKNOWN.
        /// </summary>
        public Message(string rawMessage)
        {
            try
            {
                // A '|' inside any field changes the field count, and the whole message is then
                // ignored.
                string[] strTempMessage = rawMessage.Split(new char[] { '|' });
                if (strTempMessage.Length == 7)
                {
                    this.strSender = strTempMessage[1];
                    this.strReceiver = strTempMessage[2];
                    // If a conversion fails here, the fields already assigned keep their values
                    // and the error only goes to the console.
                    this.cmdMessageCommand = (Command)Convert.ToInt32(strTempMessage[3]);
                    this.NetworkCode = fmCodes.GetCode(strTempMessage[4]);
                    this.strMacAddress = strTempMessage[5];
                    this.FilePath = strTempMessage[6];
                }
            }
            catch (Exception E)
            {
                Console.WriteLine(E.Message);
            }
        }

        //Who sends the message
        private string strSender;
        public string Sender
        {
            get
            {
                return strSender;
            }
            set
            {
                this.strSender = value;
            }
        }

        //Who receives the message
        private string strReceiver;
        public string Receiver
        {
            get
            {
                return strReceiver;
            }
            set
            {
                this.strReceiver = value;
            }
        }

        //What type of command is sent
        private Command cmdMessageCommand;
        public Command MessageCommand
        {
            get
            {
                return cmdMessageCommand;
            }
            set
            {
                this.cmdMessageCommand = value;
            }
        }

        public fmCodes.NetworkCodes NetworkCode
        {
            get
            {
                return networkCode;
            }
            set
            {
                this.networkCode = value;
            }
        }

        private string strMacAddress;
        public string MACAddress
        {
            get
            {
                return strMacAddress;
            }
            set
            {
                this.strMacAddress = value;
            }
        }

        private string strFilePath;
        public string FilePath
        {
            get
            {
                return strFilePath;
            }
            set
            {
                this.strFilePath = value;
            }
        }

        //Converting the given string to bytes for message passing

        public byte[] GetRawMessage()
        {

            StringBuilder strRawMessage = new StringBuilder("BB");
            strRawMessage.Append("|");
            strRawMessage.Append(strSender);
            strRawMessage.Append("|");
            strRawMessage.Append(strReceiver);
            strRawMessage.Append("|");
            // The command goes out as its integer value, which matches the Convert.ToInt32 in the
            // parsing constructor.
            strRawMessage.Append((int)cmdMessageCommand);
            strRawMessage.Append("|");
            // The code goes out as the enum member's name, not its number, so renaming a member
            // changes the text that is sent.
            strRawMessage.Append(networkCode);
            strRawMessage.Append("|");
            strRawMessage.Append(strMacAddress);
            strRawMessage.Append("|");
            strRawMessage.Append(strFilePath);
            strRawMessage.Append("-");
            // Under ASCII encoding, any character outside the ASCII range is sent as '?'.
            return Encoding.ASCII.GetBytes(strRawMessage.ToString());
        }
           
        /// <summary>
        /// Same layout as GetRawMessage(), but the last field holds the contents of the file
        /// instead of FilePath.
        /// </summary>
        public byte[] GetRawMessage(string FilePath)
        {
            StreamReader reader = new StreamReader(FilePath);
            string buffer = "";

            while (!reader.EndOfStream)
            {
                // Line breaks are dropped, so the lines "a" and "b" become "ab".
                buffer += reader.ReadLine();
            }
            reader.Close();

            StringBuilder strRawMessage = new StringBuilder("BB");
            strRawMessage.Append("|");
            strRawMessage.Append(strSender);
            strRawMessage.Append("|");
            strRawMessage.Append(strReceiver);
            strRawMessage.Append("|");
            strRawMessage.Append((int)cmdMessageCommand);
            strRawMessage.Append("|");
            strRawMessage.Append(networkCode);
            strRawMessage.Append("|");
            strRawMessage.Append(strMacAddress);
            strRawMessage.Append("|");
            strRawMessage.Append(buffer);
            strRawMessage.Append("-");
            return Encoding.ASCII.GetBytes(strRawMessage.ToString());
        }
    }
}
