// Stand-in for Windows Management Instrumentation (System.Management), which Mono does not
// implement: it answers the two WMI classes that N3tShark asks for from this machine's own
// network interfaces, and refuses any other machine the way WMI does when it can't be reached.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace System.Management
{
	/// <summary>
	/// A WQL query: SELECT ... FROM class [WHERE property=value].
	/// </summary>
	public class ObjectQuery
	{
		/// <summary>
		/// The query's text
		/// </summary>
		public string QueryString { get; private set; }

		/// <summary>
		/// Creates a query.
		/// </summary>
		/// <param name="sQuery">The query's text</param>
		public ObjectQuery(string sQuery)
		{
			QueryString = sQuery;
		}
	}

	/// <summary>
	/// The credentials of a connection.
	/// </summary>
	public class ConnectionOptions
	{
		/// <summary>
		/// User name, as DOMAIN\user
		/// </summary>
		public string Username { get; set; }

		/// <summary>
		/// Password of the user
		/// </summary>
		public string Password { get; set; }
	}

	/// <summary>
	/// The machine and namespace that queries go to, as \\machine\root\cimv2.
	/// </summary>
	public class ManagementScope
	{
		/// <summary>
		/// The scope's path
		/// </summary>
		public string Path { get; private set; }

		/// <summary>
		/// Creates a scope.
		/// </summary>
		/// <param name="sPath">The scope's path</param>
		/// <param name="options">The credentials of the connection</param>
		public ManagementScope(string sPath, ConnectionOptions options)
		{
			Path = sPath;
		}

		/// <summary>
		/// Tells whether the scope names this machine: its host name, localhost or one of its
		/// addresses.
		/// </summary>
		internal bool IsLocal()
		{
			string sMachine = Path.TrimStart('\\').Split('\\')[0];
			IPAddress ipMachine;
			if (sMachine == "." || sMachine.Equals("localhost", StringComparison.OrdinalIgnoreCase) || sMachine.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			return IPAddress.TryParse(sMachine, out ipMachine) && NetworkInterface.GetAllNetworkInterfaces().Any(ni => ni.GetIPProperties().UnicastAddresses.Any(ua => ua.Address.Equals(ipMachine)));
		}
	}

	/// <summary>
	/// One WMI object, whose properties are read by name, whatever their case.
	/// </summary>
	public class ManagementObject
	{
		private Dictionary<string, object> dctProperties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Creates the Win32_NetworkAdapter and Win32_NetworkAdapterConfiguration view of a
		/// network interface; a property that the interface does not tell is null.
		/// </summary>
		internal ManagementObject(NetworkInterface ni)
		{
			byte[] byteMAC = ni.GetPhysicalAddress().GetAddressBytes();
			bool bUp = ni.OperationalStatus == OperationalStatus.Up;
			dctProperties["AdapterType"] = ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet ? "Ethernet 802.3" : ni.NetworkInterfaceType.ToString();
			// 3 is "Running or Full Power", 8 "Off Line".
			dctProperties["Availability"] = (ushort)(bUp ? 3 : 8);
			dctProperties["Caption"] = ni.Description;
			dctProperties["Description"] = ni.Description;
			dctProperties["MACAddress"] = byteMAC.Any(b => b != 0) ? BitConverter.ToString(byteMAC).Replace('-', ':') : null;
			dctProperties["Manufacturer"] = null;
			dctProperties["Speed"] = ni.Speed > 0 ? (object)(ulong)ni.Speed : null;
			dctProperties["MaxSpeed"] = null;
			dctProperties["Name"] = ni.Name;
			dctProperties["ProductName"] = ni.Description;
			dctProperties["Status"] = ni.OperationalStatus.ToString();
			dctProperties["IPEnabled"] = bUp && ni.GetIPProperties().UnicastAddresses.Count > 0;
		}

		/// <summary>
		/// Returns a property's value, null where it is not known.
		/// </summary>
		/// <param name="sPropertyName">Name of the property</param>
		public object this[string sPropertyName]
		{
			get { return dctProperties[sPropertyName]; }
		}

		/// <summary>
		/// Tells whether a property's value, written as text, is the given one.
		/// </summary>
		internal bool Matches(string sPropertyName, string sValue)
		{
			object oValue = this[sPropertyName];
			return oValue != null && oValue.ToString().Equals(sValue, StringComparison.OrdinalIgnoreCase);
		}
	}

	/// <summary>
	/// The objects that a query returned.
	/// </summary>
	public class ManagementObjectCollection : IEnumerable
	{
		private List<ManagementObject> lstObjects;

		internal ManagementObjectCollection(List<ManagementObject> lstObjects)
		{
			this.lstObjects = lstObjects;
		}

		/// <summary>
		/// Returns an enumerator over the objects.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return lstObjects.GetEnumerator();
		}
	}

	/// <summary>
	/// Runs a query in a scope.
	/// </summary>
	public class ManagementObjectSearcher
	{
		private ManagementScope scope;
		private ObjectQuery query;

		/// <summary>
		/// Creates a searcher for a query on this machine.
		/// </summary>
		/// <param name="sQuery">The query's text</param>
		public ManagementObjectSearcher(string sQuery) : this(new ManagementScope("\\\\.\\root\\cimv2", null), new ObjectQuery(sQuery))
		{
		}

		/// <summary>
		/// Creates a searcher for a query in a scope.
		/// </summary>
		/// <param name="scope">The machine that answers</param>
		/// <param name="query">The query</param>
		public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
		{
			this.scope = scope;
			this.query = query;
		}

		/// <summary>
		/// Runs the query: Win32_NetworkAdapter and Win32_NetworkAdapterConfiguration give one
		/// object per network interface, kept where the WHERE clause holds.
		/// </summary>
		public ManagementObjectCollection Get()
		{
			if (!scope.IsLocal())
			{
				throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));
			}
			Match m = Regex.Match(query.QueryString, @"\bfrom\s+(Win32_NetworkAdapterConfiguration|Win32_NetworkAdapter)\s*(?:\bwhere\s+(\w+)\s*=\s*(\w+))?\s*$", RegexOptions.IgnoreCase);
			if (!m.Success)
			{
				throw new NotSupportedException("Invalid query");
			}
			List<ManagementObject> lstObjects = NetworkInterface.GetAllNetworkInterfaces().Select(ni => new ManagementObject(ni)).ToList();
			if (m.Groups[2].Success)
			{
				lstObjects = lstObjects.Where(mo => mo.Matches(m.Groups[2].Value, m.Groups[3].Value)).ToList();
			}
			return new ManagementObjectCollection(lstObjects);
		}
	}
}
