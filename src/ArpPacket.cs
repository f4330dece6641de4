using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using PacketDotNet;
using PacketDotNet.Utils;
using SharpPcap;
using SharpPcap.LibPcap;

namespace N3tShark
{
	/// <summary>
	/// An ARP request that finds the MAC address of a host on the local link.
	/// </summary>
	public class ArpPacket
	{
		private IPAddress ipSender;
		private IPAddress ipRecipient;

		/// <summary>
		/// Creates an ARP request.
		/// </summary>
		/// <param name="ipSender">Address of this host that sends the request</param>
		/// <param name="ipRecipient">Address whose MAC address is asked for</param>
		public ArpPacket(IPAddress ipSender, IPAddress ipRecipient)
		{
			this.ipSender = ipSender;
			this.ipRecipient = ipRecipient;
		}

		/// <summary>
		/// Broadcasts the request from the capture device that holds the sender address or, where
		/// none does, from the one whose IPv4 subnet holds the recipient, and returns the MAC
		/// address of the recipient's reply, like 02-AA-BB-CC-DD-EE; an empty string when no
		/// reply came.
		/// </summary>
		public string SendARP()
		{
			LibPcapLiveDevice devSubnet = null;
			IPAddress ipSubnet = null;
			foreach (LibPcapLiveDevice dev in LibPcapLiveDeviceList.Instance)
			{
				foreach (PcapAddress pcapAddr in dev.Addresses)
				{
					if (pcapAddr.Addr == null || pcapAddr.Addr.ipAddress == null || pcapAddr.Addr.ipAddress.AddressFamily != AddressFamily.InterNetwork)
					{
						continue;
					}
					IPAddress ipLocal = pcapAddr.Addr.ipAddress;
					if (ipLocal.Equals(ipSender))
					{
						return Resolve(dev, ipLocal);
					}
					if (devSubnet == null && pcapAddr.Netmask != null && InSubnet(ipLocal, pcapAddr.Netmask.ipAddress))
					{
						devSubnet = dev;
						ipSubnet = ipLocal;
					}
				}
			}
			return devSubnet == null ? "" : Resolve(devSubnet, ipSubnet);
		}

		/// <summary>
		/// Tells whether the recipient is in the subnet of a local address.
		/// </summary>
		private bool InSubnet(IPAddress ipLocal, IPAddress ipNetmask)
		{
			byte[] byteLocal = ipLocal.GetAddressBytes();
			byte[] byteRecipient = ipRecipient.GetAddressBytes();
			byte[] byteNetmask = ipNetmask.GetAddressBytes();
			for (int i = 0; i < 4; i++)
			{
				if ((byteLocal[i] & byteNetmask[i]) != (byteRecipient[i] & byteNetmask[i]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Broadcasts the request on a device and waits a few seconds for the reply.
		/// </summary>
		private string Resolve(LibPcapLiveDevice dev, IPAddress ipLocal)
		{
			PacketDotNet.ArpPacket arpRequest = new PacketDotNet.ArpPacket(ArpOperation.Request, PhysicalAddress.Parse("00-00-00-00-00-00"), ipRecipient, dev.MacAddress, ipLocal);
			PacketDotNet.ArpPacket arpReply = Exchange(dev, "arp and ether dst " + dev.MacAddress, arpRequest, EthernetType.Arp, new TimeSpan(0, 0, 3),
				arp => arp.Operation == ArpOperation.Response && arp.SenderProtocolAddress.Equals(ipRecipient));
			return arpReply == null ? "" : BitConverter.ToString(arpReply.SenderHardwareAddress.GetAddressBytes());
		}

		/// <summary>
		/// Broadcasts an ARP or RARP packet on a device and returns the first packet read back
		/// that isReply accepts; null when none came within the given time.
		/// </summary>
		/// <param name="dev">Device to send on</param>
		/// <param name="sFilter">Capture filter for the replies</param>
		/// <param name="arpRequest">Packet to send</param>
		/// <param name="ethType">Type of the Ethernet frame</param>
		/// <param name="tsTimeout">How long to wait for the reply</param>
		/// <param name="isReply">Tells whether a packet read back is the reply</param>
		internal static PacketDotNet.ArpPacket Exchange(LibPcapLiveDevice dev, string sFilter, PacketDotNet.ArpPacket arpRequest, EthernetType ethType, TimeSpan tsTimeout, Predicate<PacketDotNet.ArpPacket> isReply)
		{
			EthernetPacket ethRequest = new EthernetPacket(dev.MacAddress, PhysicalAddress.Parse("FF-FF-FF-FF-FF-FF"), ethType);
			ethRequest.PayloadPacket = arpRequest;
			// PacketDotNet sets the frame's type from its payload, so RARP's type is set after it.
			ethRequest.Type = ethType;
			dev.Open(DeviceModes.Promiscuous, 20);
			try
			{
				dev.Filter = sFilter;
				// Reads don't block, so that the wait ends in time when nothing comes back.
				dev.NonBlockingMode = true;
				dev.SendPacket(ethRequest);
				DateTime dtEnd = DateTime.Now + tsTimeout;
				while (DateTime.Now < dtEnd)
				{
					PacketCapture pcReply;
					if (dev.GetNextPacket(out pcReply) != GetPacketStatus.PacketRead)
					{
						Thread.Sleep(10);
						continue;
					}
					// PacketDotNet does not dissect RARP frames: the payload after the 14 bytes
					// of the Ethernet header is read as an ARP packet.
					RawCapture rawReply = pcReply.GetPacket();
					PacketDotNet.ArpPacket arpReply = new PacketDotNet.ArpPacket(new ByteArraySegment(rawReply.Data, 14, rawReply.Data.Length - 14));
					if (isReply(arpReply))
					{
						return arpReply;
					}
				}
				return null;
			}
			finally
			{
				dev.Close();
			}
		}
	}
}
