using System;
using System.Text;
using System.Net;
using System.Collections.Specialized;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Diagnostics;

#if !NO_JSON
using Newtonsoft.Json;
#endif

namespace Zalrania.RestClient
{
	public class RestClient
	{
		public string BaseUrl { get; set; }
		public DataFormat RequestFormat { get; set; }
		public string Accept { get; set; }
		public string ContentType { get; set; }
		public DataFormat ResponseFormat { get; set; }

		public RestClient(
			string accept, string contentType, DataFormat requestFormat = DataFormat.Json, DataFormat responseFormat = DataFormat.Json)
		{
			Accept = accept;
			ContentType = contentType;
			RequestFormat = requestFormat;
			ResponseFormat = responseFormat;
		}

		public RestResponse Execute(
			string baseUrl,HttpMethod method, string resource, object body = null, NameValueCollection headers = null, 
			ICredentials credentials = null)
		{
			BaseUrl = baseUrl;
			Debug.WriteLine("REQUEST=" + method + "  / " + string.Format("{0}/{1}", BaseUrl, resource));

			byte[] bytes;

			using (var client = new WebClient())
			{
				if (credentials != null)
					client.Credentials = credentials;

				if (headers != null)
					client.Headers.Add(headers);

				client.Headers.Add("Content-Type", ContentType);
				client.Headers.Add("Accept", Accept);

				client.Headers.Add("x-apikey", "YOUR_API_KEY");

				if (method == HttpMethod.Post || method == HttpMethod.Put)
				{
					if (body == null) throw new Exception("No body given");

					if (RequestFormat == DataFormat.Json)
					{
						var text = JsonConvert.SerializeObject(body);
						var postBody = Encoding.UTF8.GetBytes(text);
						bytes = client.UploadData(string.Format("{0}/{1}", BaseUrl, resource), method == HttpMethod.Post ? "POST" : "PUT", postBody);
					}
					else if (RequestFormat == DataFormat.Xml)
					{
						var postBody = new MemoryStream();
						new XmlSerializer(body.GetType()).Serialize(postBody, body);
						bytes = client.UploadData(string.Format("{0}/{1}", BaseUrl, resource), method == HttpMethod.Post ? "POST" : "PUT", postBody.ToArray());
					}
					else
					{
						var postBody = Encoding.UTF8.GetBytes(body as string);
						bytes = client.UploadData(string.Format("{0}/{1}", BaseUrl, resource), method == HttpMethod.Post ? "POST" : "PUT", postBody);
					}
				}
				else if (method == HttpMethod.Delete)
				{
					return WebRequestExecute(baseUrl, HttpMethod.Delete,  resource, null, headers, credentials);
				}
				else
				{
					bytes = client.DownloadData(string.Format ("{0}/{1}",BaseUrl, resource));
				}
			}

			return new RestResponse().FromByteArray(bytes, ResponseFormat);
		}

		public byte[] ExecuteAndGetBytes(string baseUrl,HttpMethod method, string resource, object body = null, NameValueCollection headers = null, ICredentials credentials = null)
		{
			BaseUrl = baseUrl;
			Debug.WriteLine("REQUEST=" + method + "  / " + string.Format("{0}/{1}", BaseUrl, resource));

			byte[] bytes;

			using (var client = new WebClient())
			{
				if (credentials != null)
					client.Credentials = credentials;

				if (headers != null)
					client.Headers.Add(headers);

				client.Headers.Add("Content-Type", ContentType);
				client.Headers.Add("Accept", Accept);

				bytes = client.DownloadData(string.Format ("{0}/{1}",BaseUrl, resource));
			}

			return bytes;
		}
	
		public RestResponse WebRequestExecute(
			string baseUrl, HttpMethod method, string resource, object body = null, NameValueCollection headers = null,
			ICredentials credentials = null)
		{
			string url = string.Format("{0}/{1}", baseUrl, resource);
			return RequestExecute(url, method, body, headers, credentials);
		}

		public RestResponse RequestExecute(
			string url, HttpMethod method, object body = null, 
			NameValueCollection headers = null, ICredentials credentials = null)
		{
			var request = (HttpWebRequest)WebRequest.Create(url);

			request.Accept = Accept;
			request.ContentType = ContentType;
			request.Method = GetHttpMethodText(method);

			if (headers != null)
				request.Headers.Add(headers);

			if (credentials != null)
				request.Credentials = credentials;

			if (method == HttpMethod.Post || method == HttpMethod.Put)
			{
				if (body == null) throw new Exception("No body given");

				using var requestStream = request.GetRequestStream();
				switch (RequestFormat)
				{
					case DataFormat.Json:
					{
						var text = JsonConvert.SerializeObject(body);
						var postBody = new UTF8Encoding().GetBytes(text);
						requestStream.Write(postBody, 0, postBody.Length);
						break;
					}
					case DataFormat.Xml:
					{
						var serializer = new XmlSerializer(body.GetType());
						serializer.Serialize(requestStream, body);
						break;
					}
					case DataFormat.None:
					{
						if (body is Stream)
						{
							var stream = body as Stream;
							var cnv = new ToBase64Transform();

							int readIndex = 0;
							int bufferLen = cnv.InputBlockSize;
							var outBytes = new byte[cnv.OutputBlockSize];
							var fullBytes = new byte[stream.Length];

							stream.ReadExactly(fullBytes, 0, fullBytes.Length);

							while (fullBytes.Length - readIndex > bufferLen)
							{
								cnv.TransformBlock(fullBytes, readIndex, bufferLen, outBytes, 0);
								readIndex += cnv.InputBlockSize;
								requestStream.Write(outBytes, 0, cnv.OutputBlockSize);
							}

							outBytes = cnv.TransformFinalBlock(fullBytes, readIndex, fullBytes.Length - readIndex);
							requestStream.Write(outBytes, 0, outBytes.Length);
						}
						break;
					}
					default:
						throw new Exception("Invalid requestFormat");
				}
			}

			return new RestResponse().Execute(request, ResponseFormat);
		}


		private static string GetHttpMethodText(HttpMethod method)
		{
			string httpMethod;

			switch (method)
			{
				case HttpMethod.Get:
					httpMethod = "GET";
					break;

				case HttpMethod.Post:
					httpMethod = "POST";
					break;

				case HttpMethod.Delete:
					httpMethod = "DELETE";
					break;

				case HttpMethod.Put:
					httpMethod = "PUT";
					break;

				default:
					throw new Exception("Invalid method");
			}

			return httpMethod;
		}

		public RestResponse<T> Execute<T>(string baseUrl, HttpMethod method, string resource, object body = null, NameValueCollection headers = null,
										  ICredentials credentials = null)
		{
			var response = Execute(baseUrl, method, resource, body, headers, credentials);
			return new RestResponse<T>().Deserialize(response, ResponseFormat);
		}
	}

	public class RestResponse<T> : RestResponse
	{
		public RestResponse() { }

		public T Data { get; set; }

		public RestResponse<T> Deserialize(RestResponse response, DataFormat responseFormat)
		{
			StringData = response.StringData;
			switch (responseFormat)
			{
				case DataFormat.Json:
					Data = JsonConvert.DeserializeObject<T>(response.StringData);
					break;

				case DataFormat.Xml:
					var serializer = new XmlSerializer(typeof(T));
					Data = (T)serializer.Deserialize(new StringReader(response.StringData));
					break;

				default:
					throw new Exception("Invalid requestFormat");
			}

			return this;
		}
	}

}
