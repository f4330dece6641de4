// Stand-in for a whois server, which can't be reached from these machines: it listens on
// 127.0.0.1 port 43 and answers each query with the matching block of records.txt beside it.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace WhoisServer
{
	static class Program
	{
		/// <summary>
		/// Answers one query a connection, until the process is stopped.
		/// </summary>
		static void Main()
		{
			string[] sRecords = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "records.txt")).Replace("\r\n", "\n").Split(new string[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries);
			TcpListener tcpListener = new TcpListener(IPAddress.Loopback, 43);
			tcpListener.Start();
			while (true)
			{
				using (TcpClient tcpClient = tcpListener.AcceptTcpClient())
				{
					NetworkStream nsClient = tcpClient.GetStream();
					string sQuery = new StreamReader(nsClient, Encoding.ASCII).ReadLine() ?? "";
					sQuery = sQuery.Trim();
					string sAnswer = "No match for \"" + sQuery.ToUpper() + "\".\n";
					foreach (string sRecord in sRecords)
					{
						// A record's first line is the name that it answers for; the lines below it are the answer.
						string[] sLines = sRecord.Trim('\n').Split(new char[] { '\n' }, 2);
						if (sLines.Length == 2 && sLines[0].Trim().Equals(sQuery, StringComparison.OrdinalIgnoreCase))
						{
							sAnswer = sLines[1] + "\n";
						}
					}
					byte[] byteAnswer = Encoding.UTF8.GetBytes(sAnswer);
					nsClient.Write(byteAnswer, 0, byteAnswer.Length);
				}
			}
		}
	}
}
