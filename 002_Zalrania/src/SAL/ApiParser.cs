using System;
using System.IO.IsolatedStorage;
using Newtonsoft.Json.Linq;
using Zalrania.BL.Contracts;
using Zalrania.RestClient;
using Zalrania.DL;

using System.Collections.Generic;
using Zalrania.DAL;

namespace Zalrania.SAL
{
	public class ApiParser
	{
		private static readonly ApiParser _instance = new ApiParser();

		private Zalrania.RestClient.RestClient _restClient;

		private string _baseUrl = "http://data.example/GetData.aspx";

		public ApiParser()
		{
			_baseUrl = "http://data.example/GetData.aspx";
			_restClient = new Zalrania.RestClient.RestClient("application/vnd.svn+json;version=0", "application/vnd.svn+json;version=0", DataFormat.Json, DataFormat.Json);
		}

		public static ApiParser Default
		{
			get { return _instance; }
		}

		// added for Requesting updated tables
		DateTime minDate = new DateTime(2000, 01, 01);
		
		#region update all tables
		
		/// <summary>
		/// Update an entire table. Clears the old data and inserts new data
		/// </summary>
		/// <typeparam name="T"></typeparam>
		public void updateTable<T>() where T : IBusinessEntity, new()
		{
			updateTable<T>(minDate);
		}

		/// <summary>
		/// Update an entire table. Clears the old data and inserts new data
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="lastupdate"></param>
		public void updateTable<T>(DateTime lastupdate) where T : IBusinessEntity, new()
		{
			this.updateAPIData<T>(lastupdate);
		}
		
		#endregion

		#region getdata
		
		/// <summary>
		/// haal een record uit de rest service op, geeft default als niets is gevonden
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="resource"></param>
		/// <returns></returns>
		private T getAPIRecord<T>(string resource)
		{
			return this.getAPIRecord<T>(resource, "");
		}

		private T getAPIRecord<T>(string resource, string parameters)
		{
			var data = getAPIData<T>(resource, parameters);
			// Takes the first record, or default(T) when the list is empty.
			if (data.List.Count > 0)
			{
				return data.List[0];
			}
			else 
			{ 
				return default(T); 
			}
		}

		/// <summary>
		/// haal een list met records uit de rest service op
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="resource"></param>
		private ListResponse<T> getAPIData<T>(string resource)
		{
			return this.getAPIData<T>(resource, "");
		}

		public class ListResponse<T>
		{
			public string errorcode { get; set; }
			public string message { get; set; }
			public List<T> List { get; set; }
		}

		private ListResponse<T> getAPIData<T>(string resource, string parameters)
		{
			try
			{
				RestResponse< ListResponse<T> > response = _restClient.Execute<ListResponse<T>>(this._baseUrl, HttpMethod.Get, resource + parameters, null, null, null);

				// A reply without a list gets an empty one, so callers can read Count safely.
				if (response.Data.List == null)
				{
					response.Data.List = new List<T>();
				}

				// Codes other than "1000" are only logged. The data is still returned and the
				// caller decides.
				if (response.Data.errorcode != "1000")
				{
					Debug.WriteLine("API Message [" + response.Data.errorcode + "] = " + response.Data.message);
				}

				return response.Data;
			}
			catch (Exception E)
			{
				// A failure never propagates. It returns errorcode "-1" with an empty list.
				Debug.WriteLine("Fout bij aanroep API : " + E.Message);
				var response = new RestResponse<ListResponse<T>>() { Data = new ListResponse<T>() };
				response.Data.errorcode = "-1";
				response.Data.message = E.Message;
				response.Data.List = new List<T>();
				return response.Data;
			}
		}

		private void updateAPIData<T>(DateTime lastupdate) where T : IBusinessEntity, new()
		{
			// containerobject
			Type oType = typeof(T);

			if (DataManager.GetUpdateYesNo<T>())
			{
				// The resource comes from the type name: Page gives "?t=api_page", appended to the
				// base URL.
				var resource = "?t=api_" + oType.Name.ToLower();

				var data = getAPIData<T>(resource);
				// Both "1000" and "1010" count as success. Any other code, including "-1" from a
				// failed call, leaves the stored rows untouched.
				if (data.errorcode == "1000" || data.errorcode == "1010")
				{
					// Clear runs before save, so an accepted reply with an empty list leaves the
					// table empty. The list is never null here because getAPIData fills it.
					Database.ClearTable<T>();
					Database.SaveItems<T>(data.List);

					// Cached content is reset so the next read reloads from the database. This
					// matches on the lower-cased type name, so a renamed entity class stops the
					// reset.
					if (oType.Name.ToLower() == "page")
					{
						DataManager.Page = null;
					}
					if (oType.Name.ToLower() == "media")
					{
						DataManager.Media = null;
					}
					else if (oType.Name.ToLower() == "subcategorie")
					{
						DataManager.SubCategorie = null;
					}
				}
			}
		}

		#endregion
	}
}
