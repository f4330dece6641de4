using System;
using System.Text;

namespace N3tShark
{
	/// <summary>
	/// Formats a buffer as a hex dump: each row holds the offset, the hex bytes and the printable
	/// characters of sixteen bytes, and ends with a line break.
	/// </summary>
	public class BytesFormatter
	{
		private const int iBytesPerRow = 16;
		private byte[] byteBuffer;

		/// <summary>
		/// Creates a formatter for the given buffer.
		/// </summary>
		/// <param name="byteBuffer">Bytes to format</param>
		public BytesFormatter(byte[] byteBuffer)
		{
			this.byteBuffer = byteBuffer;
		}

		/// <summary>
		/// Returns the hex dump of the buffer; an empty buffer gives an empty string.
		/// </summary>
		public string ToFormattedString()
		{
			StringBuilder sbDump = new StringBuilder();
			for (int iOffset = 0; iOffset < byteBuffer.Length; iOffset += iBytesPerRow)
			{
				int iCount = Math.Min(iBytesPerRow, byteBuffer.Length - iOffset);
				sbDump.Append(iOffset.ToString("X4") + "  ");
				for (int i = 0; i < iBytesPerRow; i++)
				{
					sbDump.Append(i < iCount ? byteBuffer[iOffset + i].ToString("X2") + " " : "   ");
				}
				sbDump.Append(" ");
				for (int i = 0; i < iCount; i++)
				{
					byte b = byteBuffer[iOffset + i];
					sbDump.Append(b >= 0x20 && b < 0x7F ? (char)b : '.');
				}
				sbDump.Append(Environment.NewLine);
			}
			return sbDump.ToString();
		}
	}
}
