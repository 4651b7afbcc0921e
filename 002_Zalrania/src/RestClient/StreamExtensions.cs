/*
 * Reads a whole stream into a growing buffer, decodes it as UTF-8, and disposes the stream.
 */
using System;
using System.IO;
using System.Text;

namespace Zalrania.RestClient
{
	public static class StreamExtensions
	{
		public static string GetUTF8ResponseString(this Stream webRequestStream)
		{
			byte[] buffer = new byte[1024];
			int length = 0;

			using (webRequestStream)
			{
				for (; ; )
				{
					int read = webRequestStream.Read(buffer, length, buffer.Length - length);
					if (read == 0)
					{
						//end of stream
						break;
					}

					length += read;
					// Doubling when full keeps the requested count nonzero, since a zero read
					// would end the loop early.
					if (length == buffer.Length)
					{
						Array.Resize(ref buffer, buffer.Length * 2);
					}
				}

				Array.Resize(ref buffer, length);
			}

			return Encoding.UTF8.GetString(buffer);
		}
	}
}
