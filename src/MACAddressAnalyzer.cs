using System;
using System.IO;
using System.Windows.Forms;

namespace N3tShark
{
	/// <summary>
	/// Finds the vendor of a MAC address in the IEEE OUI registry, Config\oui.txt.
	/// </summary>
	public class MACAddressAnalyzer
	{
		private byte[] byteMAC;

		/// <summary>
		/// Creates an analyzer for a MAC address.
		/// </summary>
		/// <param name="byteMAC">The six bytes of the MAC address</param>
		public MACAddressAnalyzer(byte[] byteMAC)
		{
			this.byteMAC = byteMAC;
		}

		/// <summary>
		/// Returns the organisation's name and address lines that the registry holds for the
		/// first three bytes, or one line saying that the prefix is not listed.
		/// </summary>
		public string GetVendorInfo()
		{
			string sPrefix = BitConverter.ToString(byteMAC, 0, 3);
			string[] sLines = File.ReadAllLines(Path.Combine(Path.Combine(Application.StartupPath, "Config"), "oui.txt"));
			for (int i = 0; i < sLines.Length; i++)
			{
				int iHex = sLines[i].IndexOf("(hex)");
				if (iHex > 0 && sLines[i].Substring(0, iHex).Trim().Equals(sPrefix, StringComparison.OrdinalIgnoreCase))
				{
					string sVendorInfo = sLines[i].Substring(iHex + 5).Trim() + Environment.NewLine;
					// The "(base 16)" line repeats the name; the address lines follow it up to a
					// blank line.
					for (int j = i + 2; j < sLines.Length && sLines[j].Trim() != ""; j++)
					{
						sVendorInfo += sLines[j].Trim() + Environment.NewLine;
					}
					return sVendorInfo;
				}
			}
			return "The prefix " + sPrefix + " is not listed in the OUI registry.";
		}
	}
}
