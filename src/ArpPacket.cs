using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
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
		/// Sends the request on a device and waits a few seconds for the reply.
		/// </summary>
		private string Resolve(LibPcapLiveDevice dev, IPAddress ipLocal)
		{
			ARP arp = new ARP(dev);
			arp.Timeout = new TimeSpan(0, 0, 3);
			PhysicalAddress macRecipient = arp.Resolve(ipRecipient, ipLocal, dev.MacAddress);
			return macRecipient == null ? "" : BitConverter.ToString(macRecipient.GetAddressBytes());
		}
	}
}
