/*
 * Runs the form's network jobs against a test network: ping, traceroute, NIC listing, ARP and
 * remote MAC search, prefix lookup, Wake-on-LAN, whois and RARP. Addresses and MACs of this
 * machine, the peer, the far host and the RARP server come from Env values, and the names "peer"
 * and "far" must resolve to them. Each test loads a fresh form, fills its input controls, calls
 * the private job method by name and reads the output control. Both classes are in the N3tShark
 * collection, so they run one at a time while they change Settings.Default and bind loopback ports
 * 9 and 43.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using N3tShark.Properties;
using Xunit;
using static N3tShark.Tests.FormAccess;

namespace N3tShark.Tests
{
	/// <summary>
	/// The jobs of the Ping, Traceroute and NIC Information tabs, run in the test namespace app.
	/// </summary>
	[Collection("N3tShark")]
	public class PingTraceAndNICTests
	{
		/// <summary>
		/// Verbose ping logs the reply, then the 32-byte payload as two 16-byte rows at 0000 and
		/// 0010, each byte 0F and shown as a dot, then the status.
		/// </summary>
		[Fact]
		public void PingLogsTheReplyWithTheHexDumpOfThe32Bytes()
		{
			frmN3tShark frm = Loaded();
			Get<TextBox>(frm, "txtIPHost").Text = "127.0.0.1";
			Get<CheckBox>(frm, "chkVerbose").Checked = true;
			Call(frm, "Ping");
			string sLog = Get<RichTextBox>(frm, "rchPing").Text;
			Assert.StartsWith("Reply from 127.0.0.1 [ localhost ] in ", sLog);
			string sRow = " 0F 0F 0F 0F 0F 0F 0F 0F 0F 0F 0F 0F 0F 0F 0F 0F  ................\n";
			Assert.Contains("0000 " + sRow + "0010 " + sRow, sLog);
			Assert.Contains("Status:Success", sLog);

			// For an address with no name the bracket repeats the address itself.
			Get<TextBox>(frm, "txtIPHost").Text = Env("UNNAMED_IP");
			// The log is cleared so StartsWith checks only the new reply.
			Get<RichTextBox>(frm, "rchPing").Text = "";
			Call(frm, "Ping");
			Assert.StartsWith("Reply from " + Env("UNNAMED_IP") + " [ " + Env("UNNAMED_IP") + " ] in ", Get<RichTextBox>(frm, "rchPing").Text);
		}

		[Fact]
		public void PingOfAHostnameSavedLogHoldsItsLinesAndClearEmptiesIt()
		{
			frmN3tShark frm = Loaded();
			// In hostname mode the reply shows the resolved PEER_IP with the typed name in
			// brackets.
			Get<RadioButton>(frm, "radHostname").Checked = true;
			Get<TextBox>(frm, "txtHostname").Text = "peer";
			Call(frm, "Ping");
			RichTextBox rchPing = Get<RichTextBox>(frm, "rchPing");
			Assert.StartsWith("Reply from " + Env("PEER_IP") + " [ peer ]", rchPing.Text);

			SaveFileDialog savDlgPing = Get<SaveFileDialog>(frm, "savDlgPing");
			savDlgPing.FileName = Path.GetTempFileName();
			// The FileOk handler is called directly with a temporary file name, without showing
			// the dialog; the file must hold the log line for line.
			Call(frm, "savDlgPing_FileOk", savDlgPing, new CancelEventArgs());
			Assert.Equal(rchPing.Lines, File.ReadAllLines(savDlgPing.FileName));
			File.Delete(savDlgPing.FileName);

			Call(frm, "btnClear_Click", null, EventArgs.Empty);
			Assert.Equal("", rchPing.Text);
		}

		[Fact]
		public void TraceToThisMachineIsCompleteAtOnce()
		{
			frmN3tShark frm = Loaded();
			Get<TextBox>(frm, "txtHostIPAddressTraceroute").Text = "127.0.0.1";
			Call(frm, "Traceroute");
			// Tracing this machine writes the header, three empty lines and then "Trace complete",
			// with no hop line.
			Assert.Equal(new[] { "Tracing route to localhost [127.0.0.1] with 32 bytes:", "", "", "", "Trace complete", "" }, Get<RichTextBox>(frm, "rchTraceroute").Lines);

			// The leading space is dropped: the header shows the bare address as both target and
			// name.
			Get<TextBox>(frm, "txtHostIPAddressTraceroute").Text = " " + Env("UNNAMED_IP");
			Get<RichTextBox>(frm, "rchTraceroute").Text = "";
			Call(frm, "Traceroute");
			Assert.Equal("Tracing route to UNNAMED [UNNAMED] with 32 bytes:".Replace("UNNAMED", Env("UNNAMED_IP")), Get<RichTextBox>(frm, "rchTraceroute").Lines[0]);
		}

		[Fact]
		public void TraceThroughASilentRouterWritesItsHopAsTimedOut()
		{
			frmN3tShark frm = Loaded();
			Get<RadioButton>(frm, "radHostnameTraceroute").Checked = true;
			Get<TextBox>(frm, "txtHostnameTraceroute").Text = "far";
			Get<CheckBox>(frm, "chkVerboseTraceroute").Checked = true;
			Call(frm, "Traceroute");
			string[] sLines = Get<RichTextBox>(frm, "rchTraceroute").Lines;
			// Index 4 is the first hop after the header; the silent router is written as "Timed
			// Out", and verbose mode adds a hex dump at index 5. Hop 2 at index 8 gives time,
			// FAR_IP and name.
			Assert.Equal("1\tTimed Out", sLines[4]);
			Assert.StartsWith("0000  0F 0F", sLines[5]);
			Assert.Matches("^2\t\\d+ms\t" + Env("FAR_IP") + "\tfar$", sLines[8]);
			Assert.Equal("Trace complete", sLines[10]);
		}

		[Fact]
		public void NICListHoldsTheTestLinksInterfaceAndIsSaved()
		{
			frmN3tShark frm = Loaded();
			Call(frm, "RefreshNICList");
			RichTextBox rchNICList = Get<RichTextBox>(frm, "rchNICList");
			// Each NIC entry is written as "Key:\tValue" lines, the MAC in upper case and the
			// manufacturer Unknown for this link's MAC; interface a0 is listed as up.
			Assert.Contains("MACAddress:\t" + Env("APP_MAC").ToUpper() + "\nManufacturer:\tUnknown\nSpeed:\t", rchNICList.Text);
			Assert.Contains("Name:\ta0\nProductName:\ta0\nStatus:\tUp\n", rchNICList.Text);

			SaveFileDialog savDlgNICList = Get<SaveFileDialog>(frm, "savDlgNICList");
			savDlgNICList.FileName = Path.GetTempFileName();
			Call(frm, "savDlgNICList_FileOk", savDlgNICList, new CancelEventArgs());
			Assert.Equal(rchNICList.Lines, File.ReadAllLines(savDlgNICList.FileName));
			File.Delete(savDlgNICList.FileName);
		}
	}

	/// <summary>
	/// The jobs of the MAC and IP tabs.
	/// </summary>
	[Collection("N3tShark")]
	public class MACAndIPTests
	{
		[Fact]
		public void ARPSearchGivesThePeersMACForItsAddressAndHostname()
		{
			frmN3tShark frm = Loaded();
			Get<TextBox>(frm, "txtIPAddressMACSearch").Text = Env("PEER_IP");
			Call(frm, "MACSearchUsingARPRequest");
			Assert.Equal(Env("PEER_MAC"), Get<TextBox>(frm, "txtResultMACSearch").Text);

			// The result is cleared so the hostname search cannot pass on the earlier text.
			Get<TextBox>(frm, "txtResultMACSearch").Text = "";
			Get<RadioButton>(frm, "radHostnameMACSearch").Checked = true;
			Get<TextBox>(frm, "txtHostnameMACSearch").Text = "peer";
			Call(frm, "MACSearchUsingARPRequest");
			Assert.Equal(Env("PEER_MAC"), Get<TextBox>(frm, "txtResultMACSearch").Text);
		}

		[Fact]
		public void ARPForAnAddressThatNobodyHoldsGivesAnEmptyString()
		{
			// An ARP request from APP_IP for an address that no host answers gives an empty
			// string, not null.
			Assert.Equal("", new ArpPacket(IPAddress.Parse(Env("APP_IP")), IPAddress.Parse("10.200.1.77")).SendARP());
		}

		[Fact]
		public void RemoteMACSearchOfThisMachineGivesItsMAC()
		{
			frmN3tShark frm = Loaded();
			Get<TextBox>(frm, "txtIPAddressMACSearch").Text = Env("APP_IP");
			// The remote search of this machine gives two space-separated MACs in upper-case colon
			// form, one of them APP_MAC.
			Call(frm, "MACSearchUsingRemoteDesktopConnection");
			string sResult = Get<TextBox>(frm, "txtResultMACSearch").Text;
			string[] sMACs = sResult.Split(' ');
			Assert.Equal(2, sMACs.Length);
			Assert.All(sMACs, sMAC => Assert.Matches("^([0-9A-F]{2}:){5}[0-9A-F]{2}$", sMAC));
			Assert.Contains(Env("APP_MAC").ToUpper(), sMACs);

			Get<TextBox>(frm, "txtIPAddressMACSearch").Text = Env("UNNAMED_IP");
			// The result is cleared first, so matching the earlier text shows that the search for
			// UNNAMED_IP gives the same two MACs again.
			Get<TextBox>(frm, "txtResultMACSearch").Text = "";
			Call(frm, "MACSearchUsingRemoteDesktopConnection");
			Assert.Equal(sResult, Get<TextBox>(frm, "txtResultMACSearch").Text);
		}

		[Fact]
		public void MACInfoGivesTheVendorOfAListedPrefixOnly()
		{
			frmN3tShark frm = Loaded();
			TextBox txtMACInfoInformation = Get<TextBox>(frm, "txtMACInfoInformation");
			// The lookup goes by the first three bytes and writes the vendor record as lines.
			Get<TextBox>(frm, "txtMACInfoMACAddress").Text = "00:00:0c:12:34:56";
			Call(frm, "GetMACInformation");
			Assert.Equal("Cisco Systems, Inc\r\n170 WEST TASMAN DRIVE\r\nSAN JOSE  CA  95134\r\nUS\r\n", txtMACInfoInformation.Text.Replace(Environment.NewLine, "\r\n"));

			// Twelve bare hex digits are accepted too; an unlisted prefix is reported with dashes.
			Get<TextBox>(frm, "txtMACInfoMACAddress").Text = "020000123456";
			Call(frm, "GetMACInformation");
			Assert.Equal("The prefix 02-00-00 is not listed in the OUI registry.", txtMACInfoInformation.Text);

			Get<TextBox>(frm, "txtMACInfoMACAddress").Text = " 04:00:00:12:34:56";
			Call(frm, "GetMACInformation");
			Assert.Equal("The prefix 04-00-00 is not listed in the OUI registry.", txtMACInfoInformation.Text);
		}

		[Fact]
		public void WakeUpSendsTheMagicPacketToTheSettingsAddress()
		{
			// WakeUp sends to the address in the settings, so it is pointed at the loopback
			// listener on port 9.
			Settings.Default["WakeOnLanAddress"] = "127.0.0.1";
			using (UdpClient udpListener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 9)))
			{
				WakeOnLan.WakeUp(new byte[] { 0x02, 0xAA, 0xBB, 0xCC, 0xDD, 0xEE });
				IPEndPoint ipeSender = null;
				byte[] bytePacket = udpListener.Receive(ref ipeSender);
				// The packet is six FF bytes and then 16 copies of the 6-byte MAC: 6 + 16 × 6 =
				// 102; offset 96 = 6 + 15 × 6 is the last copy.
				Assert.Equal(102, bytePacket.Length);
				Assert.Equal("FF-FF-FF-FF-FF-FF", BitConverter.ToString(bytePacket, 0, 6));
				Assert.Equal("02-AA-BB-CC-DD-EE", BitConverter.ToString(bytePacket, 96, 6));
			}
		}

		[Fact]
		public void WhoisShowsTheServerAndItsAnswerOrTheError()
		{
			// The whois job connects to the server in the settings on port 43, where this listener
			// answers.
			Settings.Default["WhoisServer"] = "127.0.0.1";
			frmN3tShark frm = Loaded();
			Get<RadioButton>(frm, "radIPInfoHostname").Checked = true;
			Get<TextBox>(frm, "txtIPInfoHostname").Text = "peer";
			TcpListener tcpListener = new TcpListener(IPAddress.Loopback, 43);
			tcpListener.Start();
			Task tskAnswer = Task.Run(() =>
			{
				// The listener serves exactly two queries, echoing each query's first line after
				// "Record of " so the result shows what was sent.
				for (int i = 0; i < 2; i++)
				{
					using (TcpClient tcpClient = tcpListener.AcceptTcpClient())
					{
						NetworkStream nsClient = tcpClient.GetStream();
						byte[] byteAnswer = Encoding.ASCII.GetBytes("Record of " + new StreamReader(nsClient).ReadLine() + "\n");
						nsClient.Write(byteAnswer, 0, byteAnswer.Length);
					}
				}
			});
			Call(frm, "IPInfoWhois");
			Assert.Equal("Whois Server: 127.0.0.1\nRecord of peer\n", Get<RichTextBox>(frm, "rchIPInfoWhoisResult").Text);

			Get<RadioButton>(frm, "radIPInfoIPAddress").Checked = true;
			Get<TextBox>(frm, "txtIPInfoIPAddress").Text = Env("UNNAMED_IP");
			Call(frm, "IPInfoWhois");
			// Waiting for both answers before stopping the listener makes the third query find
			// port 43 closed, and its error text follows the server line.
			tskAnswer.Wait();
			tcpListener.Stop();
			Assert.Equal("Whois Server: 127.0.0.1\nRecord of " + Env("UNNAMED_IP") + "\n", Get<RichTextBox>(frm, "rchIPInfoWhoisResult").Text);

			Call(frm, "IPInfoWhois");
			Assert.Equal("Whois Server: 127.0.0.1\nConnection refused", Get<RichTextBox>(frm, "rchIPInfoWhoisResult").Text);
		}

		[Fact]
		public void IPSearchGivesTheAddressThatTheRARPServerHolds()
		{
			frmN3tShark frm = Loaded();
			Get<TextBox>(frm, "txtIPSearchMACAddress").Text = Env("RARP_MAC");
			Call(frm, "IPSearchRARP");
			Assert.Equal(Env("RARP_IP"), Get<TextBox>(frm, "txtIPSearchResult").Text);

			Get<TextBox>(frm, "txtIPSearchResult").Text = "";
			// A leading space before the MAC is tolerated.
			Get<TextBox>(frm, "txtIPSearchMACAddress").Text = " " + Env("RARP_MAC");
			Call(frm, "IPSearchRARP");
			Assert.Equal(Env("RARP_IP"), Get<TextBox>(frm, "txtIPSearchResult").Text);
		}

		[Fact]
		public void RARPForAnUnlistedMACTimesOut()
		{
			// A MAC that the RARP server does not hold gets no answer: after the three-second
			// limit SendRARP gives null and sets TimedOut.
			RARPPacket rarpPckt = new RARPPacket(new byte[] { 0x02, 0, 0, 0, 0x01, 0x77 });
			Assert.Null(rarpPckt.SendRARP(new TimeSpan(0, 0, 3)));
			Assert.True(rarpPckt.TimedOut);
		}
	}
}
