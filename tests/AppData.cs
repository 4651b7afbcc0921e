/*
 * Fills the test data service with one TestService.Publish call per table, each row an anonymous
 * object, with dates worked out from the current clock so events, coupons, tides and the alert fit
 * any run. Publish ends by writing the same image bytes to every picture path under Folder.
 * Weather can be called again afterwards to replace the forecast file with another code for the
 * first day.
 */
using System;
using System.IO;
using System.Linq;
using static Zalrania.Tests.TestService;

namespace Zalrania.Tests
{
	/// <summary>
	/// A small island for the app, dated around today: the four main categories in Dutch and
	/// German, a category with a one-page subcategory and one with nested items, the ferry pages, a
	/// page with a photo and a video, events this month and next, a coupon that runs and one that
	/// ended, two weeks of tides, the info pages, an alert and a two-day forecast.
	/// </summary>
	public static class AppData
	{
		public const string Site = "http://www.visitor-info.example/";
		static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");

		public static void Publish()
		{
			DateTime now = DateTime.Now;
			// Tenth day of the following month: first of this month, plus one month, plus nine
			// days. From December, AddMonths rolls over into January of the next year, so Concert
			// always falls in the month after now.
			DateTime nextMonth = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(9);
			string[] names = { "Zien en doen", "Eten en drinken", "Winkelen", "Vervoer", "Sehen und erleben", "Essen und trinken", "Einkaufen", "Verkehr" };
			int[] ids = { 3, 9, 492, 14, 3144, 3150, 3551, 3153 };
			// names and ids pair up by index, so the first four rows get language nl and the last
			// four de.
			TestService.Publish("categorie", ids.Select((id, i) => (object)new { id = id, name = names[i], language = i < 4 ? "nl" : "de" }).ToArray());
			// Wandelen (103) hangs under Natuur (102) through subcategorieid instead of
			// categorieid, which is the nested level that Natuur's numberofsubcategories counts.
			TestService.Publish("subcategorie",
				new { id = 101, categorieid = 3, menuindex = 1, name = "Musea", numberofpages = 1 },
				new { id = 102, categorieid = 3, menuindex = 2, name = "Natuur", numberofsubcategories = 1, numberofpages = 1 },
				new { id = 103, subcategorieid = 102, menuindex = 1, name = "Wandelen", numberofpages = 2 },
				new { id = 3060, categorieid = 14, menuindex = 1, name = "Veerdienst", numberofpages = 1 });
			// The last four pages carry only id, title and content, with no category, subcategory
			// or language.
			TestService.Publish("page",
				new { id = 1001, category = 3, subcategory = 101, menuindex = 1, title = "Zeemuseum", content = "<p>Alles over de zee.</p>", icon = Site + "icons/museum.png", qrcode = "zr-1001", latitude = 53.45, longitude = 5.79, language = "nl" },
				new { id = 1002, category = 3, subcategory = 102, menuindex = 2, title = "Het Wad", icon = Site + "icons/wad.png", latitude = 53.44, longitude = 5.81, language = "nl" },
				new { id = 1003, category = 3, subcategory = 103, menuindex = 3, title = "Duinpad", latitude = 53.46, longitude = 5.77, language = "nl" },
				new { id = 1004, category = 3, subcategory = 103, menuindex = 4, title = "Bospad", language = "nl" },
				new { id = 529, category = 14, subcategory = 3060, menuindex = 1, title = "Veerdienst", content = "<p>Elke dag.</p>", latitude = 53.44, longitude = 5.78, language = "nl" },
				new { id = 4418, title = "Vanaf Zalrania", content = "<p>06:30</p>" },
				new { id = 4433, title = "Vanaf Holwerd", content = "<p>07:30</p>" },
				new { id = 44191, title = "Extra vanaf Zalrania", content = "<p>14:00</p>" },
				new { id = 44341, title = "Extra vanaf Holwerd", content = "<p>15:00</p>" });
			TestService.Publish("media",
				new { parentid = 1001, table = "pagenl", type = "photo", path = Site + "media/museum.png" },
				new { parentid = 1001, table = "pagenl", type = "video", path = "http://www.youtube.com/watch?v=zr01" },
				new { parentid = 1, table = "calendarnl", type = "photo", path = Site + "media/markt.png" });
			// Markt starts one minute from now and ends three hours later; Concert runs two hours
			// from nextMonth.
			TestService.Publish("calendar",
				new { id = 1, title = "Markt", content = "<p>Op het plein.</p>", startdate = Unix(now.AddMinutes(1)), enddate = Unix(now.AddHours(3)), language = "nl" },
				new { id = 2, title = "Concert", content = "<p>In de kerk.</p>", startdate = Unix(nextMonth), enddate = Unix(nextMonth.AddHours(2)), language = "nl" });
			// Coupon 1 ends in 30 days and coupon 2 ended a day ago. Coupon 1's content uses both
			// the <br/> and <br /> spellings.
			TestService.Publish("coupon",
				new { id = 1, companyid = 1001, title = "Koffie", content = "Bij de<br/>kassa,<br />niet online.", enddate = Unix(now.AddDays(30)), language = "nl" },
				new { id = 2, companyid = 1001, title = "Fiets", enddate = Unix(now.AddDays(-1)), language = "nl" });
			// 62 rows start at midnight three days ago, 372 minutes apart, with even rows high
			// water at 140 and odd rows low water at -120. The last row lies 61 × 372 = 22692
			// minutes, about 15.76 days, later, so the rows reach some 12.8 days past today.
			TestService.Publish("getijde", Enumerable.Range(0, 62).Select(i => (object)new { Tijd = now.Date.AddDays(-3).AddMinutes(372 * i), Waterhoogte = i % 2 == 0 ? "140" : "-120", Stand = i % 2 == 0 ? "HW" : "LW" }).ToArray());
			TestService.Publish("extrapage",
				new { id = 0, title = "VVV Zalrania", content = "<p>Aan de haven.</p>", language = "nl" },
				new { id = 1, title = "Tips", content = "<p>Neem een regenjas mee.</p>", language = "nl" });
			TestService.Publish("alert", new { title = "Storm", subtitle = "De boot kan uitvallen", language = "nl", datetime_until = Unix(now.AddDays(1)) });
			Weather("26");
			foreach (string picture in new[] { "icons/museum.png", "icons/wad.png", "media/museum.png", "media/markt.png", "vi/zr01/1.jpg" })
			{
				// The folder is made first, since File.WriteAllBytes does not create missing
				// directories.
				Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Folder, picture)));
				File.WriteAllBytes(Path.Combine(Folder, picture), Png);
			}
		}

		public static void Weather(string code)
		{
			// The given code goes into the first day only; the second day keeps code 28.
			PublishFile("weather/731899.json", "{\"Forecast\":[{\"Day\":\"Mon\",\"Low\":\"2\",\"High\":\"7\",\"Code\":\"" + code + "\"},{\"Day\":\"Tue\",\"Low\":\"3\",\"High\":\"8\",\"Code\":\"28\"}]}");
		}
	}
}
