namespace ICMPRequestServer
{
	/// <summary>
	/// The commands that a tools request can ask for.
	/// </summary>
	public enum CommandType
	{
		/// <summary>
		/// Trace the route to a host
		/// </summary>
		tracert
	}

	/// <summary>
	/// A request for one of the ICMP tools, with the options that the trace reads.
	/// </summary>
	public class ToolsCommandRequest
	{
		/// <summary>
		/// Host to reach
		/// </summary>
		public string host;

		/// <summary>
		/// Size of each packet's buffer in bytes
		/// </summary>
		public int weightPacket;

		/// <summary>
		/// Time to wait for each reply in milliseconds
		/// </summary>
		public int timeout;

		/// <summary>
		/// Highest Time To Live, the most hops tried
		/// </summary>
		public int timeToLiveMax;

		/// <summary>
		/// Creates a request.
		/// </summary>
		/// <param name="host">Host to reach</param>
		/// <param name="requester">Who asks for the command</param>
		/// <param name="command">Command to run</param>
		/// <param name="count">Number of echo requests</param>
		/// <param name="weightPacket">Size of each packet's buffer in bytes</param>
		/// <param name="interval">Time between two requests in milliseconds</param>
		/// <param name="timeout">Time to wait for each reply in milliseconds</param>
		/// <param name="timeToLiveMax">Highest Time To Live, the most hops tried</param>
		public ToolsCommandRequest(string host, string requester, CommandType command, int count, int weightPacket, int interval, int timeout, int timeToLiveMax)
		{
			this.host = host;
			this.weightPacket = weightPacket;
			this.timeout = timeout;
			this.timeToLiveMax = timeToLiveMax;
		}
	}
}
