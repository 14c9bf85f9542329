using System.Net.Sockets;

namespace welveRo
{
	/// <summary>
	/// A socket paired with its data buffer, which starts one byte long.
	/// </summary>
	public class KeyValuePair
	{
		// Public declarations
		public Socket socket;
		public byte[] dataBuffer = new byte[1];

		// Constructor
		public KeyValuePair()
		{
		}
	}
}
