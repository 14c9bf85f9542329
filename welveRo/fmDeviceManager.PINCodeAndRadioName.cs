using System;
using System.Text;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace welveRo
{
    public partial class fmDeviceManager
    {
        /// <summary>
        /// Each read produces a new random four-digit PIN string, from "0000" to "9998".
        /// </summary>
        public string getNewPINCode
        {
            get 
            {
                int i;
                using (RNGCryptoServiceProvider r = new RNGCryptoServiceProvider())
                {
                    byte[] bytes = new byte[4];
                    r.GetBytes(bytes);
                    // The modulo keeps i in 0..9998, for example 20000 % 9999 = 2.
                    i = (int)(BitConverter.ToUInt32(bytes, 0) % 9999);
                }
                string s = "";

                // Left-pads to four digits, so 7 becomes "0007" and 42 becomes "0042".
                if (i < 10)
                {
                    s = "000" + i;
                }
                else if (i < 100)
                {
                    s = "00" + i;
                }
                else if (i < 1000)
                {
                    s = "0" + i;
                }
                else
                {
                    s = i.ToString();
                }

                return s;
            }
        }

        public static string RadioName = "";
    }
}
