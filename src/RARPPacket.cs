using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using PacketDotNet;
using SharpPcap.LibPcap;

namespace N3tShark
{
	/// <summary>
	/// A RARP request that asks the link's RARP server for the IP address of a MAC address.
	/// </summary>
	public class RARPPacket
	{
		private byte[] byteMAC;

		/// <summary>
		/// True when no reply came within the time given to SendRARP
		/// </summary>
		public bool TimedOut { get; private set; }

		/// <summary>
		/// The IP address of the reply, null before one came
		/// </summary>
		public byte[] TargetIPAddress { get; private set; }

		/// <summary>
		/// Creates a RARP request.
		/// </summary>
		/// <param name="byteMAC">The six bytes of the MAC address whose IP address is asked for</param>
		public RARPPacket(byte[] byteMAC)
		{
			this.byteMAC = byteMAC;
		}

		/// <summary>
		/// Broadcasts the request (operation 3) on the first Ethernet capture device that is up and
		/// holds an IPv4 address, and returns the address of the first reply (operation 4) about
		/// the MAC address; null, with TimedOut set, when none came within the given time.
		/// </summary>
		/// <param name="tsTimeout">How long to wait for the reply</param>
		public byte[] SendRARP(TimeSpan tsTimeout)
		{
			LibPcapLiveDevice dev = LibPcapLiveDeviceList.Instance.FirstOrDefault(d =>
				(d.Interface.Flags & 0x3) == 0x2 && d.MacAddress != null && d.MacAddress.GetAddressBytes().Length == 6 &&
				d.Addresses.Any(a => a.Addr != null && a.Addr.ipAddress != null && a.Addr.ipAddress.AddressFamily == AddressFamily.InterNetwork));
			if (dev == null)
			{
				throw new InvalidOperationException("No Ethernet device is up with an IPv4 address.");
			}

			PhysicalAddress macTarget = new PhysicalAddress(byteMAC);
			PacketDotNet.ArpPacket arpRequest = new PacketDotNet.ArpPacket(ArpOperation.RequestReverse, macTarget, IPAddress.Any, dev.MacAddress, IPAddress.Any);
			PacketDotNet.ArpPacket arpReply = ArpPacket.Exchange(dev, "rarp", arpRequest, EthernetType.ReverseArp, tsTimeout,
				arp => arp.Operation == ArpOperation.ReplyReverse && arp.TargetHardwareAddress.Equals(macTarget));
			if (arpReply != null)
			{
				TargetIPAddress = arpReply.TargetProtocolAddress.GetAddressBytes();
				return TargetIPAddress;
			}
			TimedOut = true;
			return null;
		}
	}
}
