/*
 * Wraps an HTTP reply as UTF-8 text, built either from given bytes or by running a request.
 * Execute also stores the body of error-status replies, so callers read StringData for both
 * success and HTTP failure.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Zalrania.RestClient
{
	public class RestResponse
	{
		public RestResponse()
		{
		}

		private HttpWebResponse response;

		private HttpWebResponse Response
		{
			get
			{
				return response;
			}
			set
			{
				response = value;
			}
		}

		private string stringData;

		public string StringData
		{
			get
			{
				return stringData;
			}
			set
			{
				stringData = value;
			}
		}

		public RestResponse FromByteArray(byte[] data, DataFormat responseFormat)
		{
			StringData = System.Text.Encoding.UTF8.GetString(data);

			// Returns this so creation and decoding can be chained in one expression.
			return this;
		}

		public RestResponse Execute(HttpWebRequest request, DataFormat responseFormat)
		{
			try
			{
				WebResponse webresponse = request.GetResponse();
				Response = (System.Net.HttpWebResponse)webresponse;

				using (Stream responseStream = webresponse.GetResponseStream())
				{
					StringData = responseStream.GetUTF8ResponseString();
				}
			}
			catch (WebException webException)
			{
				// Only HTTP error statuses carry a response whose body can be read; timeouts and
				// connection failures are rethrown unchanged.
				if (webException.Status == WebExceptionStatus.ProtocolError)
				{
					HttpWebResponse webErrorResponse = (HttpWebResponse)webException.Response;
					Response = webErrorResponse;

					using (Stream Responsestream = webErrorResponse.GetResponseStream())
					{
						StringData = Responsestream.GetUTF8ResponseString();
					}
				}
				else
				{
					throw;
				}
			}
			catch (Exception ex)
			{
				// Non-web exceptions are logged and passed on to the caller.
				Debug.Error("RestResponse", ex);
				throw;
			}

			// Reached after success or a protocol error, so StringData holds either the normal
			// body or the error body.
			return this;
		}
	}
}
