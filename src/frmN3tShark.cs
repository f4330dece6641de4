using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BUtil.Localization;
using ICMPRequestServer;
using N3tShark.Properties;

namespace N3tShark
{
	public partial class frmN3tShark : Form
	{
		#region Tokens localization


        string
            GUIReplyFrom = "Reply from ",
            GUIin = " in ",
            GUIms = "ms.",
            GUIdontfragment = "Don't fragment: ",
            GUIStatus = "Status: ",
            GUIErrIncorrIPAddr = "You must write a correct IP address!",
            GUIErrNoIPToPing = "You must input an IP address to ping.",
            GUIErrInvalidHostname = "You must write a correct hostname!",
            GUIErrSocket = "Socket error! ",
            GUIErrNoHostnameToPing = "You must input an hostname to ping.",
            GUICredits = " developed by Rowan Tidewell.\nThanks to Lina Marsh for the awesome logo!\nSpecial thanks to my teacher for his help.\nThanks to Theo Brandt, Mira Colton and Jonas Pike for some code snippets.",
            GUIErrNoNICs="There aren't NIC on this machine.",
            GUIAdaptType="AdapterType:",
            GUIUnknown = "Unknown",
            GUIAvailability = "Availability:",
            GUICaption = "Caption:",
            GUIDescr = "Description:",
            GUIMacAddr = "MACAddress:",
            GUIManufacturer = "Manufacturer:",
            GUISpeed = "Speed:",
            GUIMaxSpeed = "MaxSpeed:",
            GUIName = "Name:",
            GUIProductName = "ProductName:",
            GUIErrOpenURL ="Error encountered trying to visit the site.\n",
            GUIErrNoIPToTrace="You must input an IP address to trace.",
            GUIErrNoHostnameToTrace="You must input an hostname to trace.",
            GUITrcRouteTo ="Tracing route to ",
            GUIwith =" with ",
            GUIbytes=" bytes:",
            GUITimedOut ="Timed Out",
            GUIms2 = "ms",
            GUIErrTTLExceeded="Error! Time To Live value exceeded.",
            GUITraceFailed="Trace failed",
            GUITraceCompl="Trace complete",
            GUINoIPtoSrchMac = "You must input an IP address to search its MAC.",
            GUIErrNoHostnameToSrchMac="You must input an hostname to search its MAC.",
            GUIErrOpeningURL="Error opening URL:",
            GUIError="Error",
            GUIErrIncorMac="It's not a correct MAC address!",
            GUIErrNoMacEntered="You must write a MAC address to analyze!",
            GUIWOLANpacketsent="Wake On LAN Packet sent!",
            GUISuccess="Success",
            GUINoMacEneredToWakeupPC="You must write a MAC address to wake up the machine!",
            GUIErrNoIPToRunWhois="You must enter an IP address to execute the whois function!",
            GUIErrNoHostnameToRunWhoIs="You must enter an hostname to execute the whois function!",
            GUIWhoisServer="Whois Server: ",
            GUIErrNoMacToSrchRelatedIP="You must write a MAC address to search the related IP address!";

        #endregion

		#region Form code

		public enum MACSearchMode :int
		{
			/// <summary>
			/// Specify mode ARP Request
			/// </summary>
			ARPRequest,

			/// <summary>
			/// Specify mode Remote Desktop Connection
			/// </summary>
			RemoteDesktopConnection,

			/// <summary>
			/// Specify mode Remote Prompt
			/// </summary>
			RemotePrompt
		}




		/// <summary>
		/// The frmN3tShark's only class constructor.
		/// </summary>
		public frmN3tShark()
		{
			InitializeComponent();		
		}

		#region Ping

		/// <summary>
		/// Handles the Click event of the btnPing Button.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void btnPing_Click(object sender, EventArgs e)
		{
			// Each requested ping gets its own background thread. They run at the same time, so
			// replies can arrive and be logged in any order.
			for (int i = 0; i < nudNumberPings.Value; i++)
			{
				Thread thPing = new Thread(new ThreadStart(Ping));
				thPing.IsBackground = true;
				thPing.Start();
			}
		}

		/// <summary>
		/// Execute the ping and show back the response.
		/// </summary>
		private void Ping()
		{
			if(radHostIPAddress.Checked)
			{
				if (txtIPHost.Text != "")
				{
					IPAddress IpHst;
					string strIpHst = txtIPHost.Text.Trim();

					if (IPAddress.TryParse(strIpHst, out IpHst))
					{
						Ping pingSender = new Ping();
						try
						{
							byte[] buffer = GenerateBytes(chkRandomBytesPing.Checked, 32);
							// TTL 128 with fragmentation allowed. The 32-byte payload is fixed here
							// and does not follow the traceroute size setting.
							PingReply pngReply = pingSender.Send(IpHst, (int)nudTimeOutPing.Value, buffer, new PingOptions(128, false));
							string responseReceived = "";
						
							if (pngReply != null && pngReply.Address != null)
							{
								// A reverse lookup of the target is done for each reply, which adds
								// DNS time on the worker thread.
								responseReceived = GUIReplyFrom + pngReply.Address.ToString() + " [ " + GetHostEntryOrAddress(IpHst).HostName + " ]";
								responseReceived += GUIin + pngReply.RoundtripTime + GUIms;
								responseReceived += Environment.NewLine;
								if (chkVerbose.Checked)
								{
									BytesFormatter bf = new BytesFormatter(pngReply.Buffer);
									responseReceived += bf.ToFormattedString();
								}
								if (pngReply.Options != null)
								{
									responseReceived += GUIdontfragment + pngReply.Options.DontFragment.ToString() + " TTL: " + pngReply.Options.Ttl.ToString();
									responseReceived += Environment.NewLine;
								}
								responseReceived += GUIStatus + pngReply.Status.ToString();
								responseReceived += Environment.NewLine;
							}
						
							// The log may only be changed on the UI thread, so worker threads marshal
							// the text through Invoke. Invoke blocks this thread until the UI thread
							// has appended the text.
							if(this.InvokeRequired)
							{
								UpdateTextBoxDelegate wppd = new UpdateTextBoxDelegate(WritePingResponse);
								object[] args = {responseReceived};
								this.Invoke(wppd, args);
							}
							else
							{
								// On this direct path no extra newline is added, unlike
								// WritePingResponse.
								rchPing.Text += responseReceived;
							}
						}
						catch(SocketException soe)
						{
							ShowMessage(GUIErrSocket + soe.Message);
						}
						
					}
					else
					{
						ShowMessage(GUIErrIncorrIPAddr);
					}
				}
				else
				{
					ShowMessage(GUIErrNoIPToPing);
				}
			}
			else
			{
				if (txtHostname.Text != "")
				{
					try
					{
						string strHstnm = txtHostname.Text.Trim();
						IPHostEntry hstnmEntry = Dns.GetHostEntry(strHstnm);
						if (hstnmEntry != null)
						{
							// Only the first address returned by DNS is pinged.
							IPAddress IpHst = hstnmEntry.AddressList[0];
							Ping pingSender = new Ping();
							byte[] buffer = GenerateBytes(chkRandomBytesPing.Checked, 32);
							PingReply pngReply = pingSender.Send(IpHst, (int)nudTimeOutPing.Value, buffer, new PingOptions(128, false));
							string responseReceived = "";
							
							if (pngReply != null && pngReply.Address != null)
							{
								responseReceived = GUIReplyFrom + pngReply.Address.ToString() + " [ " + GetHostEntryOrAddress(IpHst).HostName + " ]";
								responseReceived += GUIin + pngReply.RoundtripTime + GUIms;
								responseReceived += Environment.NewLine;
								if (chkVerbose.Checked)
								{
									BytesFormatter bf = new BytesFormatter(pngReply.Buffer);
									responseReceived += bf.ToFormattedString();
								}
								if (pngReply.Options != null)
								{
									responseReceived += GUIdontfragment + pngReply.Options.DontFragment.ToString() + " TTL: " + pngReply.Options.Ttl.ToString();
									responseReceived += Environment.NewLine;
								}
								responseReceived += GUIStatus + pngReply.Status.ToString();
								responseReceived += Environment.NewLine;
							}
							
							if(this.InvokeRequired)
							{
								UpdateTextBoxDelegate wppd = new UpdateTextBoxDelegate(WritePingResponse);
								object[] args = {responseReceived};
								this.Invoke(wppd, args);
							}
							else
							{
								rchPing.Text += responseReceived;
							}
						}
						else
						{
							ShowMessage(GUIErrInvalidHostname);
						}
					}
					catch(SocketException soe)
					{
						ShowMessage(GUIErrSocket + soe.Message);
					}
				}
				else
				{
					ShowMessage(GUIErrNoHostnameToPing);
				}
			}
		}

		/// <summary>
		/// Appends a ping response to the ping log.
		/// </summary>
		/// <param name="sResponse">Response to write</param>
		private void WritePingResponse(string sResponse)
		{
			// The extra newline separates one reply block from the next in the log.
			rchPing.Text += sResponse;
			rchPing.Text += Environment.NewLine;
		}

		/// <summary>
		/// Handles the Click event of the btnClear Button.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void btnClear_Click(object sender, EventArgs e)
		{
			rchPing.Clear();
		}

		/// <summary>
		/// Handles the Click event of the btnSaveLog Button.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void btnSaveLog_Click(object sender, EventArgs e)
		{
			savDlgPing.ShowDialog();
		}

		/// <summary>
		/// Handles the FileOk event of the savDlgPing SaveFileDialog control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void savDlgPing_FileOk(object sender, CancelEventArgs e)
		{
			// StreamWriter with only a path overwrites an existing file. Lines are written one by
			// one, so line breaks follow the platform's newline.
			StreamWriter sw = new StreamWriter(savDlgPing.FileName);
			for (int i = 0; i < rchPing.Lines.Length; i++)
			{
				sw.WriteLine(rchPing.Lines[i]);
			}
			sw.Flush();
			sw.Close();
		}
		#endregion

		#region Radio Buttons
		
		/// <summary>
		/// Handles the CheckedChanged event of the radHostname RadioButton control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void radHostname_CheckedChanged(object sender, EventArgs e)
		{
			if (radHostname.Checked)
			{
				txtHostname.Enabled = true;
				txtIPHost.Enabled = false;
			}
		}
		
		/// <summary>
		/// Handles the CheckedChanged event of the radHostIPAddress RadioButton control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void radHostIPAddress_CheckedChanged(object sender, EventArgs e)
		{
			if (radHostIPAddress.Checked)
			{
				txtHostname.Enabled = false;
				txtIPHost.Enabled = true;
			}
		}
		#endregion

		#region Main
		
		/// <summary>
		/// Handles the SelectedIndexChanged event of the tabMain.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Credits text is rebuilt on every visit, so a language change is picked up the next
			// time the tab is shown.
			if (tabMain.SelectedTab == tabMain.TabPages["tabPagCredits"])
			{
				lblDsrCredits.Text = Application.ProductName + " v. " + Application.ProductVersion;
				lblDsrCredits.Text += GUICredits;
			}
			else if (tabMain.SelectedTab == tabMain.TabPages["tabPagNICInfo"] && rchNICList.Text == "")
			{
				Thread thrdRefreshNICList = new Thread(new ThreadStart(RefreshNICList));
				thrdRefreshNICList.IsBackground = true;
				thrdRefreshNICList.Start();
			}
			
		}
		#endregion

		#region NIC Information

		/// <summary>
		/// Reads the NIC list and shows it on the screen.
		/// </summary>
		private void RefreshNICList()
		{
			string sNICList = GetNICList();
			
			// An empty string means WMI returned no adapters, so the localized "no NICs" text is
			// shown instead.
			if (sNICList != "")
			{
				UpdateNICList(sNICList);
			}
			else
			{
				UpdateNICList(GUIErrNoNICs);
			}
			
		}

		/// <summary>
		/// Return a string containing all the NIC information
		/// </summary>
		private string GetNICList()
		{
			string sNICList = "";
			
			// Each adapter becomes one block of "label\tvalue" lines, followed by a blank line.
			// Properties that may be null are written as the Unknown text.
			ManagementObjectSearcher moNICSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter");
			foreach (ManagementObject mObject in moNICSearcher.Get())
			{
				if (mObject["AdapterType"] != null)
					sNICList += GUIAdaptType + "\t" + mObject["AdapterType"].ToString() + Environment.NewLine;
				else
					sNICList += GUIAdaptType + "\t" + GUIUnknown + Environment.NewLine;
				sNICList += GUIAvailability + "\t" + (mObject["Availability"] ?? GUIUnknown).ToString() + Environment.NewLine;
				sNICList += GUICaption + "\t" + (mObject["Caption"] ?? GUIUnknown).ToString() + Environment.NewLine;
				sNICList += GUIDescr + "\t" + (mObject["Description"] ?? GUIUnknown).ToString() + Environment.NewLine;
				if (mObject["MACAddress"] != null)
					sNICList += GUIMacAddr + "\t" + mObject["MACAddress"].ToString() + Environment.NewLine;
				else
					sNICList += GUIMacAddr + "\t" + GUIUnknown + Environment.NewLine;
				if (mObject["Manufacturer"] != null)
					sNICList += GUIManufacturer + "\t" + mObject["Manufacturer"].ToString() + Environment.NewLine;
				else
					sNICList += GUIManufacturer + "\t" + GUIUnknown + Environment.NewLine;
				if (mObject["Speed"] != null)
					sNICList += GUISpeed + "\t" + mObject["Speed"].ToString() + Environment.NewLine;
				else
					sNICList += GUISpeed + "\t" + GUIUnknown + Environment.NewLine;
				if (mObject["MaxSpeed"] != null)
					sNICList += GUIMaxSpeed + "\t" + mObject["MaxSpeed"].ToString() + Environment.NewLine;
				else
					sNICList += GUIMaxSpeed + "\t" + GUIUnknown + Environment.NewLine;
				sNICList += GUIName + "\t" + (mObject["Name"] ?? GUIUnknown).ToString() + Environment.NewLine;
				sNICList += GUIProductName + "\t" + (mObject["ProductName"] ?? GUIUnknown).ToString() + Environment.NewLine;
				if (mObject["Status"] != null)
					sNICList += GUIStatus + "\t" + mObject["Status"].ToString() + Environment.NewLine;
				else
					sNICList += GUIStatus + "\t" + GUIUnknown + Environment.NewLine;
				sNICList += Environment.NewLine;
			}
			
			return sNICList;
		}
		#endregion
		#region Credits

		/// <summary>
		/// Handles the LinkClicked event of the lnkLblMySite LinkLabel control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void lnkLblMySite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				lnkLblMySite.LinkVisited = true;
				StartBrowser("http://www.rowan-tidewell.example");
			}
			catch(Exception exc)
			{
				MessageBox.Show(GUIErrOpenURL + exc.Message);
			}
		}

		/// <summary>
		/// Handles the LinkClicked event of the lnkLblOfficialSite control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void lnkLblOfficialSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				lnkLblOfficialSite.LinkVisited = true;
				StartBrowser("http://www.sourceforge.net/projects/n3tshark/");
			}
			catch(Exception exc)
			{
				MessageBox.Show(GUIErrOpenURL + exc.Message);
			}
		}
		#endregion

		#region Traceroute
		
		/// <summary>
		/// Validates the traceroute input and starts the trace.
		/// </summary>
		private void Traceroute()
		{
			if(radHostIPAddressTraceroute.Checked)
			{
				if (txtHostIPAddressTraceroute.Text != "")
				{	
					IPAddress IpHst;
					string strIpHst = txtHostIPAddressTraceroute.Text.Trim();

					if (IPAddress.TryParse(strIpHst, out IpHst))
					{
						try
						{
							Trace(new ToolsCommandRequest(IpHst.ToString(), "a", CommandType.tracert, 4,(int)nudSize.Value, 1000, (int)nudTimeOutTraceroute.Value, (int)nudMaxHops.Value));
						}
						catch(SocketException soe)
						{
							ShowMessage(GUIErrSocket + soe.Message);
						}
				
					}
					else
					{
						ShowMessage(GUIErrIncorrIPAddr);
					}
				}
				else
				{
					ShowMessage(GUIErrNoIPToTrace);
				}
			}
			else
			{
				if (txtHostnameTraceroute.Text != "")
				{
					try
					{
						string strHstnm = txtHostnameTraceroute.Text.Trim();
						IPHostEntry hstnmEntry = Dns.GetHostEntry(strHstnm);
						if (hstnmEntry != null)
						{
							IPAddress IpHst = hstnmEntry.AddressList[0];
							
							Trace(new ToolsCommandRequest(IpHst.ToString(), "a", CommandType.tracert, 4,(int)nudSize.Value, 1000, (int)nudTimeOutTraceroute.Value, (int)nudMaxHops.Value));
						}
						else
						{
							ShowMessage(GUIErrInvalidHostname);
						}
					}
					catch(SocketException soe)
					{
						ShowMessage(GUIErrSocket + soe.Message);
					}
				}
				else
				{
					ShowMessage(GUIErrNoHostnameToTrace);
				}
			}
		}

		/// <summary>
		/// Handles the CheckedChanged event of the radHostIPAddressTraceroute RadioButton control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void radHostIPAddressTraceroute_CheckedChanged(object sender, EventArgs e)
		{
			if (radHostIPAddressTraceroute.Checked)
			{
				txtHostnameTraceroute.Enabled = false;
				txtHostIPAddressTraceroute.Enabled = true;
			}
		}
		
		/// <summary>
		/// Handles the CheckedChanged event of the radHostnameTraceroute RadioButton control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void radHostnameTraceroute_CheckedChanged(object sender, EventArgs e)
		{
			if (radHostnameTraceroute.Checked)
			{
				txtHostnameTraceroute.Enabled = true;
				txtHostIPAddressTraceroute.Enabled = false;
			}
		}
		
		/// <summary>
		/// Handles the FileOk event of the savDlgTraceroute SaveFileDialog control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void savDlgTraceroute_FileOk(object sender, CancelEventArgs e)
		{
			StreamWriter sw = new StreamWriter(savDlgTraceroute.FileName);
			for (int i = 0; i < rchTraceroute.Lines.Length; i++)
			{
				sw.WriteLine(rchTraceroute.Lines[i]);
			}
			sw.Flush();
			sw.Close();
		}
		
		/// <summary>
		/// Handles the Click event of the btnSaveLogTraceroute Button.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void btnSaveLogTraceroute_Click(object sender, EventArgs e)
		{
			savDlgTraceroute.ShowDialog();
		}

		/// <summary>
		/// Handles the Click event of the btnClearTraceroute Button.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void btnClearTraceroute_Click(object sender, EventArgs e)
		{
			rchTraceroute.Clear();
		}
		
		/// <summary>
		/// Handles the Click event of the btnTraceroute Button.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void btnTraceroute_Click(object sender, EventArgs e)
		{
			Thread trThread = new Thread(new ThreadStart(Traceroute));
			trThread.IsBackground = true;
			trThread.Start();
		}
		
		/// <summary>
		/// method that receives the request to tracert
		/// </summary>
		/// <param name="myRequest">Object that contains request information</param>
		public void Trace(ToolsCommandRequest myRequest)
		{
			// The header and the exit test both use only the first resolved address of the target.
			// A host with several addresses may never compare equal on a different one.
			IPHostEntry hostTraceroute = GetHostEntryOrAddress(IPAddress.Parse(myRequest.host));
			UpdateTraceroutePrompt(GUITrcRouteTo + hostTraceroute.HostName + " [" + hostTraceroute.AddressList[0] + "]" + GUIwith + myRequest.weightPacket.ToString() + GUIbytes);
			UpdateTraceroutePrompt(Environment.NewLine);
			// Resolving the loopback address gives the loop a starting "current hop" that is never
			// equal to a remote target. If the target is this machine itself, the loop never runs
			// and only the closing lines are written.
			IPHostEntry eHst = Dns.GetHostEntry("127.0.0.1");
			int iErrCount = 0;
			int ittl = 1;
			string sTrace = "";
			PingReply pingReplyHost = null;

			// The loop stops on whichever comes first: the last replying hop resolves to the
			// target's first address, the TTL passes the requested maximum, or five replies in a
			// row come back with no address. eHst starts as the local loopback entry so that the
			// first check cannot match a remote target.
			while (	eHst.AddressList[0].ToString() != hostTraceroute.AddressList[0].ToString() &&
					ittl <= myRequest.timeToLiveMax &&
					iErrCount < 5)
			{
				Ping pingSender = new Ping();
				Ping pingSender2 = new Ping();
				byte[] buffer = GenerateBytes(chkRandomBytesTraceroute.Checked, myRequest.weightPacket);
				
				// This probe uses the hop's TTL, so it expires at router number ittl. Its reply
				// tells us which address sits at that hop, but not a useful round trip time to
				// that hop.
				PingReply pngReply = pingSender.Send(hostTraceroute.HostName, myRequest.timeout, buffer, new PingOptions(ittl, false));
				PingReply pngReplyHop = null;

				sTrace = ittl.ToString();
				if (pngReply != null)
				{
					if (pngReply.Address != null)
					{
						pingReplyHost = pngReply;
						// A second ping goes straight to the hop's address with the full TTL, so
						// its round trip time and buffer describe that router. The error count is
						// reset because a hop answered.
						pngReplyHop = pingSender2.Send(pngReply.Address.ToString(), myRequest.timeout, buffer, new PingOptions(myRequest.timeToLiveMax, false));
						iErrCount = 0;
					}
					else
					{
						// When the TTL probe got no address, the last hop that did answer is
						// pinged again; before any hop has answered, the probe's own reply is
						// written, as timed out. The count of consecutive failures goes up. Five
						// such failures in a row end the trace.
						pngReplyHop = pingReplyHost != null ? pingSender2.Send(pingReplyHost.Address.ToString(), myRequest.timeout, buffer, new PingOptions(myRequest.timeToLiveMax, false)) : pngReply;
						iErrCount++;
					}

					if (pngReplyHop.Status != IPStatus.TimedOut)
					{
						sTrace += "\t" + pngReplyHop.RoundtripTime.ToString() + GUIms2 + "\t" + pngReplyHop.Address;
						try
						{
							sTrace += "\t" + Dns.GetHostEntry(pngReplyHop.Address).HostName;
						}
						catch
						{
							sTrace += "\t*";
						}
					}
					else
					{
						sTrace += "\t" + GUITimedOut;
					}

					// eHst must be updated every hop, because the loop's exit test compares its
					// first address with the target.
					try
					{
						if (pngReply.Address != null)
						{
							eHst = Dns.GetHostEntry(pngReply.Address);
						}
						else
						{
							// A missing address is thrown as a SocketException so that both the
							// no-address case and a failed reverse lookup reach the same handler.
							throw new SocketException();
						}
					}
					catch (SocketException)
					{
						// When reverse DNS fails but an address is known, a bare entry holding
						// only that address is built, so the exit test still works. With no
						// address, eHst keeps the previous hop.
						if (pngReply.Address != null)
						{
							eHst = new IPHostEntry();
							eHst.AddressList = new IPAddress[] {pngReply.Address};
						}
					}
					// The hex dump is taken from the direct ping, not from the TTL probe.
					if (chkVerboseTraceroute.Checked)
					{
						BytesFormatter bf = new BytesFormatter(pngReplyHop.Buffer);
						UpdateTraceroutePrompt(bf.ToFormattedString());
					}
				}
				UpdateTraceroutePrompt(sTrace);
				pingSender.Dispose();
				pingSender2.Dispose();
				ittl++;
			}

			// The TTL ran out before the target was reached. Both this message and the "failed"
			// message are followed by the "complete" line.
			if (ittl > myRequest.timeToLiveMax && eHst.AddressList[0].ToString() != hostTraceroute.AddressList[0].ToString())
			{
				UpdateTraceroutePrompt(GUIErrTTLExceeded);
			}
			if (iErrCount >= 5)
			{
				UpdateTraceroutePrompt(Environment.NewLine + GUITraceFailed);
			}
			UpdateTraceroutePrompt(Environment.NewLine + GUITraceCompl);
		}

		/// <summary>
		/// Appends a line to the traceroute log from any thread.
		/// </summary>
		/// <param name="s">Line to write</param>
		private void UpdateTraceroutePrompt(string s)
		{
			if(this.InvokeRequired)
			{
				UpdateTextBoxDelegate dlgWriteTraceroutePrompt = new UpdateTextBoxDelegate(WriteTracerouteResponse);
				object[] args = {s};
				this.Invoke(dlgWriteTraceroutePrompt, args);
			}
			else
			{
				rchTraceroute.Text += s;
				rchTraceroute.Text += Environment.NewLine;
			}

		}

		/// <summary>
		/// Appends a line to the traceroute log.
		/// </summary>
		/// <param name="s">Line to write</param>
		private void WriteTracerouteResponse(string s)
		{
			rchTraceroute.Text += s;
			rchTraceroute.Text += Environment.NewLine;
		}
		
		/// <summary>
		/// Builds the ICMP payload. A negative length is made positive, so -32 gives 32 bytes, and
		/// a length of zero gives an empty buffer. Random mode makes a new Random per call.
		/// Otherwise every byte gets the same fixed value.
		/// </summary>
		private byte[] GenerateBytes(bool bRandom, int iLength)
		{
			if (iLength < 0)
			{
				iLength = -iLength;
			}

			byte[] buffer = new byte[iLength];

			if (bRandom)
			{
				Random r = new Random();
				r.NextBytes(buffer);				
			}
			else
			{
				for (int i = 0; i < iLength; i++)
				{
					buffer[i] = 15;
				}
			}
			return buffer;
		}

		/// <summary>
		/// Resolves an address back to its host entry. An address without a reverse DNS entry
		/// gives an entry that holds only that address, also as its name.
		/// </summary>
		/// <param name="ipAddr">Address to resolve</param>
		private IPHostEntry GetHostEntryOrAddress(IPAddress ipAddr)
		{
			try
			{
				return Dns.GetHostEntry(ipAddr);
			}
			catch (SocketException)
			{
				IPHostEntry ipheAddr = new IPHostEntry();
				ipheAddr.HostName = ipAddr.ToString();
				ipheAddr.AddressList = new IPAddress[] {ipAddr};
				return ipheAddr;
			}
		}
		#endregion

		#region NIC Info
		
		/// <summary>
		/// Update the list on the screen
		/// </summary>
		/// <param name="sNICList">List that we need to update</param>
		private void UpdateNICList(string sNICList)
		{
			if (this.InvokeRequired)
			{
				UpdateTextBoxDelegate dlgWriteNICInfo = new UpdateTextBoxDelegate(WriteNICList);
				object[] args = {sNICList};
				this.Invoke(dlgWriteNICInfo, args);
			}
			else
			{
				rchNICList.Text += sNICList;
				rchNICList.Text += Environment.NewLine;
			}
		}
		
		/// <summary>
		/// New List
		/// </summary>
		/// <param name="s">String to write</param>
		private void WriteNICList(string s)
		{
			rchNICList.Text += s;
			rchNICList.Text += Environment.NewLine;
		}
		
		/// <summary>
		/// Handles the Click event of the btnRefreshNICList Button.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void btnRefreshNICList_Click(object sender, EventArgs e)
		{
			// The box is cleared first because UpdateNICList appends text rather than replacing
			// it.
			rchNICList.Text = "";
			Thread thrdRefreshNICList = new Thread(new ThreadStart(RefreshNICList));
			thrdRefreshNICList.IsBackground = true;
			thrdRefreshNICList.Start();
		}

		/// <summary>
		/// Handles the Click event of the btnSaveNICList Button.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void btnSaveNICList_Click(object sender, EventArgs e)
		{
			savDlgNICList.ShowDialog();
		}

		/// <summary>
		/// Handles the FileOk event of the savDlgNICList SaveFileDialog control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void savDlgNICList_FileOk(object sender, CancelEventArgs e)
		{
			StreamWriter sw = new StreamWriter(savDlgNICList.FileName);
			for (int i = 0; i < rchNICList.Lines.Length; i++)
			{
				sw.WriteLine(rchNICList.Lines[i]);
			}
			sw.Flush();
			sw.Close();
		}
		#endregion

		#region MAC Search
		
		/// <summary>
		/// Handles the CheckedChanged event of the radIPAddressMACSearch control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void radIPAddressMACSearch_CheckedChanged(object sender, EventArgs e)
		{
			if (radIPAddressMACSearch.Checked)
			{
				txtHostnameMACSearch.Enabled = false;
				txtIPAddressMACSearch.Enabled = true;
			}
		}
		
		/// <summary>
		/// Handles the CheckedChanged event of the radHostnameMACSearch control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void radHostnameMACSearch_CheckedChanged(object sender, EventArgs e)
		{
			if (radHostnameMACSearch.Checked)
			{
				txtHostnameMACSearch.Enabled = true;
				txtIPAddressMACSearch.Enabled = false;
			}
		}
		
		/// <summary>
		/// Handles the Click event of the btnMACSearch Button.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void btnMACSearch_Click(object sender, EventArgs e)
		{
			Thread macSearchThread = null;
			// SelectedIndex is -1 until a mode is chosen, so no case matches and the click does
			// nothing. The combo item order must stay the same as the MACSearchMode values.
			switch (cmbMACSearchMode.SelectedIndex)
			{
				case (int)MACSearchMode.ARPRequest :
					macSearchThread = new Thread(new ThreadStart(MACSearchUsingARPRequest));
					break;
				case (int)MACSearchMode.RemoteDesktopConnection :
					macSearchThread = new Thread(new ThreadStart(MACSearchUsingRemoteDesktopConnection));
					break;
			}
			if (macSearchThread == null)
			{
				return;
			}
			macSearchThread.IsBackground = true;
			macSearchThread.Start();
		}
		
		/// <summary>
		/// Get the related MAC Address from a specific IP using an ARP request
		/// </summary>
		private void MACSearchUsingARPRequest()
		{
			if(radIPAddressMACSearch.Checked)
			{
				if (txtIPAddressMACSearch.Text != "")
				{
					IPAddress IpAddrRecipient;
					string strIpAddrRecipient = txtIPAddressMACSearch.Text.Trim();

					if (IPAddress.TryParse(strIpAddrRecipient, out IpAddrRecipient))
					{
						// ARP is sent from the first address of the local host. On a machine with
						// several adapters this picks whichever address DNS lists first.
						IPHostEntry IpHstEntSender = Dns.GetHostByName(Dns.GetHostName());
						ArpPacket myArp = new ArpPacket(IpHstEntSender.AddressList[0], IpAddrRecipient);
						UpdateMACSearchResult(myArp.SendARP());
					}
					else
					{
						ShowMessage(GUIErrIncorrIPAddr);
					}
				}
				else
				{
					ShowMessage(GUINoIPtoSrchMac);
				}
			}
			else
			{
				if (txtHostnameMACSearch.Text != "")
				{
					try
					{
						string strHstnm = txtHostnameMACSearch.Text.Trim();
						IPHostEntry hstnmEntry = Dns.GetHostEntry(strHstnm);
						if (hstnmEntry != null)
						{
							IPAddress IpHst = hstnmEntry.AddressList[0];
							IPHostEntry IpHstEntSender = Dns.GetHostByName(Dns.GetHostName());
							ArpPacket myArp = new ArpPacket(IpHstEntSender.AddressList[0], IpHst);
							UpdateMACSearchResult(myArp.SendARP());
						}
						else
						{
							ShowMessage(GUIErrInvalidHostname);
						}
					}
					catch(SocketException soe)
					{
						ShowMessage(GUIErrSocket + soe.Message);
					}
				}
				else
				{
					ShowMessage(GUIErrNoHostnameToSrchMac);
				}
			}
		}
		
		/// <summary>
		/// Get the related MAC Address from an specific IP using Remote Desktop Connection
		/// </summary>
		private void MACSearchUsingRemoteDesktopConnection()
		{
			if(radIPAddressMACSearch.Checked)
			{
				if (txtIPAddressMACSearch.Text != "")
				{
					IPAddress IpAddrRecipient;
					string strIpAddrRecipient = txtIPAddressMACSearch.Text.Trim();

					if (IPAddress.TryParse(strIpAddrRecipient, out IpAddrRecipient))
					{
						UpdateMACSearchResult(SearchMACUsingRemoteDesktopConnection(IpAddrRecipient, txtMACSearchDomain.Text, txtMACSearchUsername.Text, txtMACSearchPassword.Text));
					}
					else
					{
						ShowMessage(GUIErrIncorrIPAddr);
					}
				}
				else
				{
					ShowMessage(GUINoIPtoSrchMac);
				}
			}
			else
			{
				if (txtHostnameMACSearch.Text != "")
				{
					try
					{
						string strHstnm = txtHostnameMACSearch.Text.Trim();
						IPHostEntry hstnmEntry = Dns.GetHostEntry(strHstnm);
						if (hstnmEntry != null)
						{
							IPAddress IpHst = hstnmEntry.AddressList[0];
							UpdateMACSearchResult(SearchMACUsingRemoteDesktopConnection(IpHst, txtMACSearchDomain.Text, txtMACSearchUsername.Text, txtMACSearchPassword.Text));
						}
						else
						{
							ShowMessage(GUIErrInvalidHostname);
						}
					}
					catch(SocketException soe)
					{
						ShowMessage(GUIErrSocket + soe.Message);
					}
				}
				else
				{
					ShowMessage(GUIErrNoHostnameToSrchMac);
				}
			}
		}
		
		/// <summary>
		/// find the related MAC Address from a specific IP Address
		/// </summary>
		/// <param name="ipRecipient">IP Address related to MAC Address that we want to find</param>
		/// <param name="sDomain">Domain to authenticate in remote machine</param>
		/// <param name="sUsername">User to authenticate in remote machine</param>
		/// <param name="sPassword">Password to authenticate in remote machine</param>
		private string SearchMACUsingRemoteDesktopConnection(IPAddress ipRecipient, string sDomain, string sUsername, string sPassword)
		{
			string hostname = GetHostEntryOrAddress(ipRecipient).HostName;
			ObjectQuery query = new ObjectQuery("Select MacAddress from Win32_NetworkAdapterConfiguration where IPEnabled=TRUE");
			ConnectionOptions conn = new ConnectionOptions();
			conn.Username = sDomain + "\\" + sUsername;
			conn.Password = sPassword;

			string sMAC = "";

			try
			{
				// The scope uses the reverse-resolved hostname, or the IP where the target has no
				// reverse DNS entry.
				ManagementScope scope = new ManagementScope("\\\\" + hostname + "\\root\\cimv2", conn);
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
				ManagementObjectCollection mgmntObjCol = searcher.Get();
				foreach (ManagementObject obj in mgmntObjCol)
				{
					if (obj["MACAddress"] != null)
					{
						// Every IP-enabled adapter's MAC is appended, the addresses separated by one space.
						sMAC += (sMAC == "" ? "" : " ") + obj["MacAddress"].ToString();
					}
				}
			}
			catch (Exception ex)
			{
				// On any WMI failure the message is shown and an empty result is returned. This
				// clears the result box.
				ShowMessage(ex.Message);
			}

			return sMAC;
		}
		
		/// <summary>
		/// Update the MAC Address Result in textbox
		/// </summary>
		/// <param name="sMACSearchResult">MAC Address</param>
		private void UpdateMACSearchResult(string sMACSearchResult)
		{
			if(this.InvokeRequired)
			{
				// Invoke calls this same method again on the UI thread. There InvokeRequired is
				// false, so the call ends in the else branch. The same pattern is used in the
				// other Update methods below.
				UpdateTextBoxDelegate dlgUpdtMACSrchRes = new UpdateTextBoxDelegate(UpdateMACSearchResult);
				object[] args = {sMACSearchResult};
				this.Invoke(dlgUpdtMACSrchRes, args);
			}
			else
			{
				txtResultMACSearch.Text = sMACSearchResult;
			}
		}
		#endregion

		#region Menu

		/// <summary>
		/// Open a specific URL in the default web browser
		/// </summary>
		/// <param name="URL">URL that we want to visit</param>
		void OpenURL(string URL)
		{
			try
			{
				StartBrowser(URL);
			}
			catch (Exception exc)
			{
				MessageBox.Show(GUIErrOpeningURL + URL + "\n" + exc.Message);
			}
			
		}
		
		/// <summary>
		/// Start the web browser on a specific URL: through xdg-open on Unix, where Mono opens no URL itself
		/// </summary>
		/// <param name="sURL">URL that we want to visit</param>
		void StartBrowser(string sURL)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				Process.Start("xdg-open", sURL);
			}
			else
			{
				Process.Start(sURL);
			}
		}
		
		/// <summary>
		/// Handles the Click event of the menuItemReportABug control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void menuItemReportABug_Click(object sender, EventArgs e)
		{
			OpenURL("http://sourceforge.net/tracker/?func=add&group_id=163335&atid=827335");
		}
		
		/// <summary>
		/// Handles the Click event of the menuItemSuggestAFeature control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void menuItemSuggestAFeature_Click(object sender, EventArgs e)
		{
			OpenURL("http://sourceforge.net/tracker/?func=add&group_id=163335&atid=827338");
		}
		
		/// <summary>
		/// Handles the Click event of the menuItemRequestSupport control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void menuItemRequestSupport_Click(object sender, EventArgs e)
		{
			OpenURL("http://sourceforge.net/tracker/?func=add&group_id=163335&atid=827336");
		}
		
		/// <summary>
		/// Handles the Click event of the menuItemCheckForUpdate control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenURL("http://sourceforge.net/project/showfiles.php?group_id=163335");
		}
		#endregion

		#region MAC

		private void cmbMACSearchMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo items follow the MACSearchMode values. Only the remote mode needs
			// credentials, so the credential fields are enabled only for it.
			switch (cmbMACSearchMode.SelectedIndex)
			{
				case (int)MACSearchMode.ARPRequest :
					lblDomain.Enabled = false;
					lblDsrMACSearchUsername.Enabled = false;
					lblDsrMACSearchPassword.Enabled = false;
					txtMACSearchDomain.Enabled = false;
					txtMACSearchUsername.Enabled = false;
					txtMACSearchPassword.Enabled = false;
					break;
				case (int)MACSearchMode.RemoteDesktopConnection :
					lblDomain.Enabled = true;
					lblDsrMACSearchUsername.Enabled = true;
					lblDsrMACSearchPassword.Enabled = true;
					txtMACSearchDomain.Enabled = true;
					txtMACSearchUsername.Enabled = true;
					txtMACSearchPassword.Enabled = true;
					break;
				default :
					break;
			}
		}

		private void btnMACInfoGetInfo_Click(object sender, EventArgs e)
		{
			Thread th = new Thread(new ThreadStart(GetMACInformation));
			th.IsBackground = true;
			th.Start();
		}

		private void GetMACInformation()
		{
			if (txtMACInfoMACAddress.Text != "")
			{
				string sMAC = txtMACInfoMACAddress.Text.Trim();
				// Both "-" and ":" separators are removed first. For example, "00-1A-2B-3C-4D-5E"
				// becomes "001A2B3C4D5E".
				sMAC = sMAC.Replace("-", "");
				sMAC = sMAC.Replace(":", "");
				// Requires exactly twelve hex digits, read as six pairs.
				Regex r = new Regex("^([0-9a-fA-F][0-9a-fA-F]){5}([0-9a-fA-F][0-9a-fA-F])$", RegexOptions.IgnoreCase);
				Match m = r.Match(sMAC);
				if (m.Success)
				{
					byte[] byteMAC = new byte[6];
					char[] cMAC = sMAC.ToCharArray();
					int j = 0;
					// Each pair of characters becomes one byte. For example, "001A2B3C4D5E" gives
					// 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E.
					for (int i = 0; i < 6; i++)
					{
						byteMAC[i] = byte.Parse(cMAC[j].ToString() + cMAC[j + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
						j += 2;
					}
					MACAddressAnalyzer ma = new MACAddressAnalyzer(byteMAC);
					UpdateMACInfoResult(ma.GetVendorInfo());
				}
				else
				{
					ShowMessage(GUIErrIncorMac, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				ShowMessage(GUIErrNoMacEntered, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		private void UpdateMACInfoResult(string sMACInfo)
		{
			if(this.InvokeRequired)
			{
				UpdateTextBoxDelegate dlgUpdtMACInfoRes = new UpdateTextBoxDelegate(UpdateMACInfoResult);
				object[] args = {sMACInfo};
				this.Invoke(dlgUpdtMACInfoRes, args);
			}
			else
			{
				txtMACInfoInformation.Text = sMACInfo;
			}
		}

		private void btnMACWakeOnLanWakeUp_Click(object sender, EventArgs e)
		{
			Thread th = new Thread(new ThreadStart(MACWakeOnLan));
			th.IsBackground = true;
			th.Start();
		}

		private void MACWakeOnLan()
		{
			if (txtMACWakeOnLanMACAddress.Text != "")
			{
				string sMAC = txtMACWakeOnLanMACAddress.Text.Trim();
				sMAC = sMAC.Replace("-", "");
				sMAC = sMAC.Replace(":", "");
				Regex r = new Regex("^([0-9a-fA-F][0-9a-fA-F]){5}([0-9a-fA-F][0-9a-fA-F])$", RegexOptions.IgnoreCase);
				Match m = r.Match(sMAC);
				if (m.Success)
				{
					byte[] byteMAC = new byte[6];
					char[] cMAC = sMAC.ToCharArray();
					int j = 0;
					for (int i = 0; i < 6; i++)
					{
						byteMAC[i] = byte.Parse(cMAC[j].ToString() + cMAC[j + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
						j += 2;
					}
					// The packet is handed off, and success is reported as soon as the send
					// returns. No answer from the target machine is expected or checked.
					try
					{
						WakeOnLan.WakeUp(byteMAC);
						ShowMessage(GUIWOLANpacketsent, GUISuccess, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					catch(SocketException soe)
					{
						ShowMessage(GUIErrSocket + soe.Message, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					ShowMessage(GUIErrIncorMac, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				ShowMessage(GUINoMacEneredToWakeupPC, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region IP
		
		private void btnIPInfoWhois_Click(object sender, EventArgs e)
		{
			Thread th = new Thread(new ThreadStart(IPInfoWhois));
			th.IsBackground = true;
			th.Start();
		}

		private void IPInfoWhois()
		{
			if(radIPInfoIPAddress.Checked)
			{
				if (txtIPInfoIPAddress.Text != "")
				{
					IPAddress IpAddrRecipient;
					string strIpAddrRecipient = txtIPInfoIPAddress.Text.Trim();

					if (IPAddress.TryParse(strIpAddrRecipient, out IpAddrRecipient))
					{
						// The IP is resolved back to a hostname, and whois is queried by that
						// name, or by the IP itself where it has none.
						IPHostEntry hostent = GetHostEntryOrAddress(IpAddrRecipient);

						Whois w = new Whois();
						// The result arrives through the LookupComplete event, which may fire on
						// another thread. UpdateIPInfoWhoisResult marshals it back to the UI.
						w.LookupComplete += new WhoisEventHandler(OnLookupComplete);
						w.Lookup(hostent.HostName);
					}
					else
					{
						ShowMessage(GUIErrIncorrIPAddr, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
				}
				else
				{
					ShowMessage(GUIErrNoIPToRunWhois, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				if (txtIPInfoHostname.Text != "")
				{
					try
					{
						string sHostname = txtIPInfoHostname.Text.Trim();
						IPHostEntry hstnmEntry = Dns.GetHostEntry(sHostname);
						if (hstnmEntry != null)
						{
							Whois w = new Whois();
							w.LookupComplete += new WhoisEventHandler(OnLookupComplete);
							w.Lookup(sHostname);
						}
						else
						{
							ShowMessage(GUIErrInvalidHostname);
						}
					}
					catch(SocketException soe)
					{
						ShowMessage(GUIErrSocket + soe.Message);
					}
				}
				else
				{
					ShowMessage(GUIErrNoHostnameToRunWhoIs, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void OnLookupComplete(object sender, WhoisEventArgs e)
		{
			string sWhoisInfo = GUIWhoisServer + e.WhoisServer + Environment.NewLine;
			sWhoisInfo += e.WhoisInfo;
			UpdateIPInfoWhoisResult(sWhoisInfo);
		}
		
		private void UpdateIPInfoWhoisResult(string sWhoisResult)
		{
			if(this.InvokeRequired)
			{
				UpdateTextBoxDelegate dlgUpdtWhoisRes = new UpdateTextBoxDelegate(UpdateIPInfoWhoisResult);
				object[] args = {sWhoisResult};
				this.Invoke(dlgUpdtWhoisRes, args);
			}
			else
			{
				rchIPInfoWhoisResult.Text = sWhoisResult;
			}
		}

		/// <summary>
		/// Handles the CheckedChanged event of the radIPInfoIPAddress RadioButton control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void radIPInfoIPAddress_CheckedChanged(object sender, EventArgs e)
		{
			if(radIPInfoIPAddress.Checked)
			{
				txtIPInfoIPAddress.Enabled = true;
				txtIPInfoHostname.Enabled = false;
			}
		}

		/// <summary>
		/// Handles the CheckedChanged event of the radIPInfoHostname RadioButton control.
		/// </summary>
		/// <param name="sender">The object that called this method. All .NET objects have this parameter.</param>
		/// <param name="e">The parameters passed by the event</param>
		private void radIPInfoHostname_CheckedChanged(object sender, EventArgs e)
		{
			if(radIPInfoHostname.Checked)
			{
				txtIPInfoIPAddress.Enabled = false;
				txtIPInfoHostname.Enabled = true;
			}
		}

		private void btnIPSearchSearch_Click(object sender, EventArgs e)
		{
			Thread th = new Thread(new ThreadStart(IPSearchRARP));
			th.IsBackground = true;
			th.Start();
		}

		private void IPSearchRARP()
		{
			if (txtIPSearchMACAddress.Text != "")
			{
				string sMAC = txtIPSearchMACAddress.Text.Trim();
				sMAC = sMAC.Replace("-", "");
				sMAC = sMAC.Replace(":", "");
				Regex r = new Regex("^([0-9a-fA-F][0-9a-fA-F]){5}([0-9a-fA-F][0-9a-fA-F])$", RegexOptions.IgnoreCase);
				Match m = r.Match(sMAC);
				if (m.Success)
				{
					byte[] byteMAC = new byte[6];
					char[] cMAC = sMAC.ToCharArray();
					int j = 0;
					for (int i = 0; i < 6; i++)
					{
						byteMAC[i] = byte.Parse(cMAC[j].ToString() + cMAC[j + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
						j += 2;
					}
					try
					{
						RARPPacket rarpPckt = new RARPPacket(byteMAC);
						// Waits up to 30 seconds for a RARP reply.
						byte[] byteIPAddress = rarpPckt.SendRARP(new TimeSpan(0, 0, 30));
						if(!rarpPckt.TimedOut)
						{
							// If the request did not time out but returned no address, the result
							// box is left unchanged.
							if(byteIPAddress != null)
							{
								// The shown address comes from TargetIPAddress, not from the
								// returned array.
								UpdateIPSearchRARPResult(new IPAddress(rarpPckt.TargetIPAddress).ToString());
							}
						}
						else
						{
							UpdateIPSearchRARPResult(GUITimedOut);
						}
					}
					catch(Exception exc)
					{
						ShowMessage(exc.Message);
					}
				}
				else
				{
					ShowMessage(GUIErrIncorMac, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				ShowMessage(GUIErrNoMacToSrchRelatedIP, GUIError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		private void UpdateIPSearchRARPResult(string sRARPResult)
		{
			if(this.InvokeRequired)
			{
				UpdateTextBoxDelegate dlgUpdtRARPRes = new UpdateTextBoxDelegate(UpdateIPSearchRARPResult);
				object[] args = {sRARPResult};
				this.Invoke(dlgUpdtRARPRes, args);
			}
			else
			{
				txtIPSearchResult.Text = sRARPResult;
			}
		}
		#endregion

		private delegate void ShowMessageDelegate(string sText, string sCaption, MessageBoxButtons mbbButtons, MessageBoxIcon mbiIcon);

		/// <summary>
		/// Show a message box on the UI thread. Invoke blocks the calling thread until the box is closed.
		/// </summary>
		/// <param name="sText">Text of the box</param>
		/// <param name="sCaption">Caption of the box</param>
		/// <param name="mbbButtons">Buttons of the box</param>
		/// <param name="mbiIcon">Icon of the box</param>
		private void ShowMessage(string sText, string sCaption = "", MessageBoxButtons mbbButtons = MessageBoxButtons.OK, MessageBoxIcon mbiIcon = MessageBoxIcon.None)
		{
			if(this.InvokeRequired)
			{
				ShowMessageDelegate dlgShowMsg = new ShowMessageDelegate(ShowMessage);
				object[] args = {sText, sCaption, mbbButtons, mbiIcon};
				this.Invoke(dlgShowMsg, args);
			}
			else
			{
				MessageBox.Show(sText, sCaption, mbbButtons, mbiIcon);
			}
		}

		/// <summary>
		/// Runs at load and again whenever the language manager switches language. Several controls
		/// share one translation ID, for example 3 for both Clear buttons and 26 for every MAC
		/// Address label, so one entry changes them all.
		/// </summary>
		private void ApplyLocalization(BUTranslation butranslation)
		{
			tabPagPing.Text = butranslation.GetTranslationByID(1);//"Ping";
			btnSaveLog.Text = butranslation.GetTranslationByID(2);//"Save log";
			btnClear.Text = butranslation.GetTranslationByID(3);//"Clear";
			grpOptions.Text = butranslation.GetTranslationByID(4);//"Options";
			chkRandomBytesPing.Text = butranslation.GetTranslationByID(5);//"Random bytes (buffer)";
			lblTimeOutPing.Text = butranslation.GetTranslationByID(6);//"Time Out (ms):";
			lblDsrNumberPings.Text = butranslation.GetTranslationByID(7);//"Number of pings:";
			chkVerbose.Text = butranslation.GetTranslationByID(8);//"Verbose (adds the hex dump of the packets)";
			radHostname.Text = butranslation.GetTranslationByID(9);//"Hostname:";
			radHostIPAddress.Text = butranslation.GetTranslationByID(10);//"Host IP Address:";
			btnPing.Text = butranslation.GetTranslationByID(11);//"Ping";

			tabPagTraceroute.Text = butranslation.GetTranslationByID(12);//"Traceroute";
			btnClearTraceroute.Text = butranslation.GetTranslationByID(3);//"Clear";
			btnSaveLogTraceroute.Text = butranslation.GetTranslationByID(14);//"Save log";
			grpOptionsTraceroute.Text = butranslation.GetTranslationByID(15);//"Options";
			chkRandomBytesTraceroute.Text = butranslation.GetTranslationByID(16);//"Random bytes (buffer)";
			lblTimeOutTraceroute.Text = butranslation.GetTranslationByID(17);//"Time Out (ms):";
			lblDsrSize.Text = butranslation.GetTranslationByID(18);//"Size (bytes):";
			lblDsrMaxHops.Text = butranslation.GetTranslationByID(19);//"Max Hops (TTL):";
			chkVerboseTraceroute.Text = butranslation.GetTranslationByID(8);//"Verbose (adds the hex dump of the packets)";
			btnTraceroute.Text = butranslation.GetTranslationByID(12);//"Traceroute";
			radHostnameTraceroute.Text = butranslation.GetTranslationByID(9);//"Hostname:";
			radHostIPAddressTraceroute.Text = butranslation.GetTranslationByID(23);//"Host IP address:";

			grpMACWakeOnLan.Text = butranslation.GetTranslationByID(24);//"Wake on LAN";
			btnMACWakeOnLanWakeUp.Text = butranslation.GetTranslationByID(25);//"Wake Up!";
			lblMACWakeOnLanMACAddress.Text = butranslation.GetTranslationByID(26);//"MAC Address:";
			grpMACInfo.Text = butranslation.GetTranslationByID(27);//"MAC Info";
			btnMACInfoGetInfo.Text = butranslation.GetTranslationByID(28);//"Get Info";
			lblMACInfoInformation.Text = butranslation.GetTranslationByID(29);//"Information:";
			lblMacInfoMACAddress.Text = butranslation.GetTranslationByID(26);//"MAC Address:";
			grpMACSearch.Text = butranslation.GetTranslationByID(31);//"MAC Search";
			lblDomain.Text = butranslation.GetTranslationByID(32);//"Domain:";
			lblDsrMACSearchPassword.Text = butranslation.GetTranslationByID(33);//"Password:";
			lblDsrMACSearchUsername.Text = butranslation.GetTranslationByID(34);//"Username:";
			lblMACSearchMode.Text = butranslation.GetTranslationByID(35);//"Mode:";
			// Only the item texts are replaced, so the selected index, and with it the search
			// mode, is kept.
			cmbMACSearchMode.Items[0] = butranslation.GetTranslationByID(36);//"ARP Request";
			cmbMACSearchMode.Items[1] = butranslation.GetTranslationByID(37);//"Remote Desktop Connection";
			lblMACSearchResult.Text = butranslation.GetTranslationByID(38);//"Result:";
			btnMACSearch.Text = butranslation.GetTranslationByID(39);//"Search";
			radHostnameMACSearch.Text = butranslation.GetTranslationByID(40);//"Hostname";
			radIPAddressMACSearch.Text = butranslation.GetTranslationByID(10);//"IP address:";

			grpIPIPInfo.Text = butranslation.GetTranslationByID(42);//"IP Info";
			radIPInfoHostname.Text = butranslation.GetTranslationByID(40);//"Hostname:";
			radIPInfoIPAddress.Text = butranslation.GetTranslationByID(10);//"IP Address:";
			grpIPIPSearch.Text = butranslation.GetTranslationByID(45);//"IP Search";
			lblIPSearchResult.Text = butranslation.GetTranslationByID(38);//"Result:";
			btnIPSearchSearch.Text = butranslation.GetTranslationByID(39);//"Search";
			lblIPSearchMACAddress.Text = butranslation.GetTranslationByID(26);//"MAC Address:";

			tabPagNICInfo.Text = butranslation.GetTranslationByID(49);//"NIC Information";
			grpNICList.Text = butranslation.GetTranslationByID(50);//"NIC List";
			btnSaveNICList.Text = butranslation.GetTranslationByID(51);//"Save List";
			btnRefreshNICList.Text = butranslation.GetTranslationByID(52);//"Refresh";

			tabPagCredits.Text = butranslation.GetTranslationByID(53);//"Credits";
			lnkLblOfficialSite.Text = butranslation.GetTranslationByID(54);//"Official site hosted on Sourceforge.net";       
			lnkLblMySite.Text = butranslation.GetTranslationByID(55);

			label1.Text = butranslation.GetTranslationByID(56);//"Number of pings:";
			checkBox1.Text = butranslation.GetTranslationByID(8);//"Verbose (adds the hex dump of the packets)";
			button1.Text = butranslation.GetTranslationByID(3);//"Clear";
			button2.Text = butranslation.GetTranslationByID(14);//"Save log";
			menuItemReportABug.Text = butranslation.GetTranslationByID(60);//"Report a bug";
			menuItemSuggestAFeature.Text = butranslation.GetTranslationByID(61);//"Suggest a feature";
			menuItemRequestSupport.Text = butranslation.GetTranslationByID(62);//"Request support";
			menuItemCheckForUpdate.Text = butranslation.GetTranslationByID(63);//"Check for update...";
			settingsToolStripMenuItem.Text = butranslation.GetTranslationByID(64);//"Settings";
			languageToolStripMenuItem.Text = butranslation.GetTranslationByID(65);//"Language";
			translCopyrightlabel.Text = butranslation.GetTranslationByID(66);//"Translator's copyright:";
			// The GUI message fields are replaced too, so messages built after this call use the
			// new language. Text already written to the logs stays as it was.
			GUIReplyFrom = butranslation.GetTranslationByID(67);//"Reply from ";
			GUIin = butranslation.GetTranslationByID(68);//" in ";
			GUIms = butranslation.GetTranslationByID(69);//"ms.";
			GUIdontfragment = butranslation.GetTranslationByID(70);//"Don't fragment: ";
			GUIStatus = butranslation.GetTranslationByID(71);//"Status: ";
			GUIErrIncorrIPAddr = butranslation.GetTranslationByID(72);//"You must write a correct IP address!";
			GUIErrNoIPToPing = butranslation.GetTranslationByID(73);//"You must input an IP address to ping.";
			GUIErrInvalidHostname = butranslation.GetTranslationByID(74); //"You must write a correct hostname!";
			GUIErrSocket = butranslation.GetTranslationByID(75);//"Socket error! ";
			GUIErrNoHostnameToPing = butranslation.GetTranslationByID(76);//"You must input an hostname to ping.";
			GUICredits = butranslation.GetTranslationByID(77);
			GUIErrNoNICs = butranslation.GetTranslationByID(78);//"There aren't NIC on this machine.";
			GUIAdaptType = butranslation.GetTranslationByID(79);//"AdapterType:";
			GUIUnknown = butranslation.GetTranslationByID(80); //"Unknown";
			GUIAvailability = butranslation.GetTranslationByID(81);//"Availability:";
			GUICaption = butranslation.GetTranslationByID(82);//"Caption:";
			GUIDescr = butranslation.GetTranslationByID(83);//"Description:";
			GUIMacAddr = butranslation.GetTranslationByID(84);//"MACAddress:";
			GUIManufacturer = butranslation.GetTranslationByID(85);//"Manufacturer:";
			GUISpeed = butranslation.GetTranslationByID(86);//"Speed:";
			GUIMaxSpeed = butranslation.GetTranslationByID(87);//"MaxSpeed:";
			GUIName = butranslation.GetTranslationByID(88);//"Name:";
			GUIProductName = butranslation.GetTranslationByID(89); //"ProductName:";
			// GUIStatus is assigned a second time here, so ID 90 is the value that is kept over ID
			// 71.
			GUIStatus = butranslation.GetTranslationByID(90);//"Status:";
			GUIErrOpenURL = butranslation.GetTranslationByID(91);//"Error encountered trying to visit the site.\n";
			GUIErrNoIPToTrace = butranslation.GetTranslationByID(92);//"You must input an IP address to trace.";
			GUIErrNoHostnameToTrace = butranslation.GetTranslationByID(93);//"You must input an hostname to trace.";
			GUITrcRouteTo = butranslation.GetTranslationByID(94);//"Tracing route to ";
			GUIwith = butranslation.GetTranslationByID(95);//" with ";
			GUIbytes = butranslation.GetTranslationByID(96);//" bytes:";
			GUITimedOut = butranslation.GetTranslationByID(113);//"Timed Out";
			GUIms2 = butranslation.GetTranslationByID(114);//"ms";
			GUIErrTTLExceeded = butranslation.GetTranslationByID(97);//"Error! Time To Live value exceeded.";
			GUITraceFailed = butranslation.GetTranslationByID(98);//"Trace failed";
			GUITraceCompl = butranslation.GetTranslationByID(99);//"Trace complete";
			GUINoIPtoSrchMac = butranslation.GetTranslationByID(100);//"You must input an IP address to search its MAC.";
			GUIErrNoHostnameToSrchMac = butranslation.GetTranslationByID(101);//"You must input an hostname to search its MAC.";
			GUIErrOpeningURL = butranslation.GetTranslationByID(102);//"Error opening URL:";
			GUIError = butranslation.GetTranslationByID(103);//"Error";
			GUIErrIncorMac = butranslation.GetTranslationByID(104);//"It's not a correct MAC address!";
			GUIErrNoMacEntered = butranslation.GetTranslationByID(105);//"You must write a MAC address to analyze!";
			GUIWOLANpacketsent = butranslation.GetTranslationByID(106);//"Wake On LAN Packet sent!";
			GUISuccess = butranslation.GetTranslationByID(107);//"Success";
			GUINoMacEneredToWakeupPC = butranslation.GetTranslationByID(108); //"You must write a MAC address to wake up the machine!";
			GUIErrNoIPToRunWhois = butranslation.GetTranslationByID(109);//"You must enter an IP address to execute the whois function!";
			GUIErrNoHostnameToRunWhoIs = butranslation.GetTranslationByID(110);//"You must enter an hostname to execute the whois function!";
			GUIWhoisServer = butranslation.GetTranslationByID(111); //"Whois Server: ";
			GUIErrNoMacToSrchRelatedIP = butranslation.GetTranslationByID(112);//"You must write a MAC address to search the related IP address!";

			TranslatorCopyrightlabel.Text = butranslation.AuthorCopyright;
		}

		private void frmN3tShark_Load(object sender, EventArgs e)
		{
			try
			{
				// ApplyLocalization is passed in as a callback, so the manager can reapply texts
				// when the user picks another language from the menu.
				bulm = new BULanguagesManager(Application.ProductName.ToLower(), Application.StartupPath + "\\Config\\", ApplyLocalization);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// A null manager means the form runs with the built-in English texts, and the
				// closing handler skips saving.
				bulm = null;
			}

			if (bulm != null)
			{
				try
				{
					bulm.LoadLanguageSettings();
					ApplyLocalization(bulm.LoadLocalization());
				}
				catch (Exception ex)
				{             
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				try
				{
					// This must run after ApplyLocalization, because the menu is built from the
					// language state that was just loaded.
					bulm.GenerateMenuWithLanguages(ref this.languageToolStripMenuItem);  //Call this function after ApplyLocalization -> ApplyLocalization apply translations on loaded fine, GenerateMenuWithLanguages use this object to
                                                                                         //load language from config files                 
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void frmN3tShark_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (bulm != null) //If it is not null save loaded language that we can restore it next start
			{
				// Saves the chosen language so it is restored at the next start.
				bulm.SilentSavingSettings();
			}
		}        

		#endregion
	}
}
