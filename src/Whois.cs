using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using N3tShark.Properties;

namespace N3tShark
{
	/// <summary>
	/// Handles the end of a whois lookup.
	/// </summary>
	/// <param name="sender">The Whois that made the lookup</param>
	/// <param name="e">The server asked and its answer</param>
	public delegate void WhoisEventHandler(object sender, WhoisEventArgs e);

	/// <summary>
	/// The result of a whois lookup.
	/// </summary>
	public class WhoisEventArgs : EventArgs
	{
		/// <summary>
		/// The whois server that was asked
		/// </summary>
		public string WhoisServer { get; private set; }

		/// <summary>
		/// The server's answer, or the error's message when the server could not be asked
		/// </summary>
		public string WhoisInfo { get; private set; }

		/// <summary>
		/// Creates the result of a lookup.
		/// </summary>
		/// <param name="sWhoisServer">The whois server that was asked</param>
		/// <param name="sWhoisInfo">The server's answer</param>
		public WhoisEventArgs(string sWhoisServer, string sWhoisInfo)
		{
			WhoisServer = sWhoisServer;
			WhoisInfo = sWhoisInfo;
		}
	}

	/// <summary>
	/// Asks the whois server named by the WhoisServer setting about a name.
	/// </summary>
	public class Whois
	{
		/// <summary>
		/// Raised when a lookup has ended, with the answer or the error's message.
		/// </summary>
		public event WhoisEventHandler LookupComplete;

		/// <summary>
		/// Sends the name to TCP port 43 of the whois server, reads the answer to its end and
		/// raises LookupComplete.
		/// </summary>
		/// <param name="sName">Name to look up</param>
		public void Lookup(string sName)
		{
			string sWhoisServer = Settings.Default.WhoisServer;
			string sWhoisInfo;
			try
			{
				using (TcpClient tcpClient = new TcpClient(sWhoisServer, 43))
				{
					NetworkStream nsWhois = tcpClient.GetStream();
					byte[] byteQuery = Encoding.ASCII.GetBytes(sName + "\r\n");
					nsWhois.Write(byteQuery, 0, byteQuery.Length);
					sWhoisInfo = new StreamReader(nsWhois, Encoding.UTF8).ReadToEnd();
				}
			}
			catch (Exception ex)
			{
				sWhoisInfo = ex.Message;
			}
			if (LookupComplete != null)
			{
				LookupComplete(this, new WhoisEventArgs(sWhoisServer, sWhoisInfo));
			}
		}
	}
}
