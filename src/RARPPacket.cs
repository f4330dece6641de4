using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using PacketDotNet;
using PacketDotNet.Utils;
using SharpPcap;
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
			EthernetPacket ethRequest = new EthernetPacket(dev.MacAddress, PhysicalAddress.Parse("FF-FF-FF-FF-FF-FF"), EthernetType.ReverseArp);
			ethRequest.PayloadPacket = arpRequest;
			// PacketDotNet sets the frame's type from its payload, so RARP's type is set after it.
			ethRequest.Type = EthernetType.ReverseArp;

			dev.Open(DeviceModes.Promiscuous, 100);
			try
			{
				dev.Filter = "rarp";
				dev.SendPacket(ethRequest);
				DateTime dtEnd = DateTime.Now + tsTimeout;
				while (DateTime.Now < dtEnd)
				{
					PacketCapture pcReply;
					if (dev.GetNextPacket(out pcReply) != GetPacketStatus.PacketRead)
					{
						continue;
					}
					// PacketDotNet does not dissect RARP frames: the payload after the 14 bytes of
					// the Ethernet header is read as an ARP packet.
					RawCapture rawReply = pcReply.GetPacket();
					PacketDotNet.ArpPacket arpReply = new PacketDotNet.ArpPacket(new ByteArraySegment(rawReply.Data, 14, rawReply.Data.Length - 14));
					if (arpReply.Operation == ArpOperation.ReplyReverse && arpReply.TargetHardwareAddress.Equals(macTarget))
					{
						TargetIPAddress = arpReply.TargetProtocolAddress.GetAddressBytes();
						return TargetIPAddress;
					}
				}
			}
			finally
			{
				dev.Close();
			}
			TimedOut = true;
			return null;
		}
	}
}
