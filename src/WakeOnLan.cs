using System;
using System.Net;
using System.Net.Sockets;
using N3tShark.Properties;

namespace N3tShark
{
	/// <summary>
	/// Wakes a machine up with the Wake on LAN magic packet.
	/// </summary>
	public static class WakeOnLan
	{
		/// <summary>
		/// Sends the magic packet, six bytes 0xFF and then the MAC address sixteen times, over UDP
		/// to port 9 of the address in the WakeOnLanAddress setting.
		/// </summary>
		/// <param name="byteMAC">MAC address of the machine to wake up</param>
		public static void WakeUp(byte[] byteMAC)
		{
			byte[] bytePacket = new byte[6 + 16 * 6];
			for (int i = 0; i < 6; i++)
			{
				bytePacket[i] = 0xFF;
			}
			for (int i = 1; i <= 16; i++)
			{
				Array.Copy(byteMAC, 0, bytePacket, i * 6, 6);
			}
			using (UdpClient udpClient = new UdpClient())
			{
				udpClient.EnableBroadcast = true;
				udpClient.Send(bytePacket, bytePacket.Length, new IPEndPoint(IPAddress.Parse(Settings.Default.WakeOnLanAddress), 9));
			}
		}
	}
}
