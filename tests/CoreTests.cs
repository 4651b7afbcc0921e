using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;
using Zalrania.BL;
using Zalrania.DAL;
using Zalrania.DL;
using Zalrania.RestClient;
using Zalrania.SAL;
using Zalrania.SAL.Data.Calendar;
using Zalrania.SAL.Data.Categories;
using Zalrania.SAL.Data.Coupons;
using Zalrania.SAL.Data.Pages;
using Zalrania.XmlClient;
using static Zalrania.Tests.TestService;

namespace Zalrania.Tests
{
	public class CoreTests
	{
		/// <summary>
		/// xUnit builds a new instance for every test, so Reset runs before each one. It puts back
		/// the proxy address and weather URL that UnreachableServiceLeavesTheStoredRows and the
		/// weather test change.
		/// </summary>
		public CoreTests()
		{
			Reset();
		}

		[Fact]
		public void UpdateFillsEveryTableFromTheService()
		{
			Publish("categorie", new { id = 3, name = "Zien en doen", language = "nl" });
			Publish("subcategorie", new { id = 101, categorieid = 3, name = "Musea", numberofpages = 1, language = "nl" });
			Publish("page", new { id = 1, category = 3, subcategory = 101, title = "Museum", latitude = 53.44, language = "nl" });
			Publish("extrapage", new { id = 0, title = "Over Zalrania", content = "<p>Welkom</p>", language = "nl" });
			Publish("calendar", new { id = 8, title = "Markt", language = "nl" });
			Publish("coupon", new { id = 9, companyid = 1, title = "Koffie", language = "nl" });
			Publish("getijde", new { Tijd = new DateTime(2027, 3, 8, 6, 0, 0), Waterhoogte = "120", Stand = "HW" });
			Publish("media", new { parentid = 1, table = "pagenl", type = "photo", path = "http://www.visitor-info.example/media/museum.png" });
			Publish("alert", new { title = "Storm", language = "nl" });

			// Update returns the arguments raised by UpdateFinished during the call, so finished
			// is null if the event never fires.
			var finished = Update();

			Assert.True(finished.Success);
			Assert.Equal("Zien en doen", Database.GetItems<Categorie>().Single().name);
			Assert.Equal(3, Database.GetItems<SubCategorie>().Single().categorieid);
			Assert.Equal(53.44, DataManager.GetPage(1).latitude);
			Assert.Contains("<h1>Over Zalrania</h1>", DataManager.GetExtraPage(ExtraPageType.About).html);
			Assert.Equal("Markt", Database.GetItems<Calendar>().Single().title);
			// The coupon's companyname is expected to come from the page whose id equals its
			// companyid (1), not from the coupon row itself.
			Assert.Equal("Museum", Database.GetItems<Coupon>().Single().companyname);
			Assert.Equal("120 cm", Database.GetItems<Getijde>().Single().DisplayLevel);
			// The media row links to page 1 through parentid and table "pagenl", and its type
			// "photo" is expected to map to MediaType.Afbeelding.
			Assert.Equal(MediaType.Afbeelding, DataManager.GetPage(1).photos.Single().mediatype);
			Assert.Equal("Storm", Database.GetItems<Alert>().Single().title);
		}

		[Fact]
		public void SecondUpdateSkipsTablesThatAreNotOlderThanTheServer()
		{
			// The update table gives each table's server editdate: categorie 7 and page 9.
			Publish("update", new { table = "categorie", editdate = 7 }, new { table = "page", editdate = 9 });
			Publish("categorie", new { id = 3, name = "Zien en doen", language = "nl", editdate = 7 });
			Publish("page", new { id = 1, title = "Museum", language = "nl", editdate = 7 });
			Update();

			Publish("categorie", new { id = 3, name = "Bezienswaardigheden", language = "nl", editdate = 7 });
			Publish("page", new { id = 1, title = "Museum Zalrania", language = "nl", editdate = 9 });
			// Stored categorie rows carry editdate 7 and the server still says 7, so that table is
			// skipped and the new name is ignored. Stored page rows carry 7 against the server's
			// 9, so that table is fetched again.
			Update();

			Assert.Equal("Zien en doen", Database.GetItems<Categorie>().Single().name);
			Assert.Equal("Museum Zalrania", DataManager.GetPage(1).title);
		}

		[Fact]
		public void UnreachableServiceLeavesTheStoredRows()
		{
			Publish("page", new { id = 1, title = "Museum", language = "nl" });
			Update();

			// Port 1 on loopback refuses connections. BypassProxyOnLocal only skips local hosts,
			// so the app's fixed remote addresses now go to a dead proxy.
			Proxy.Address = new Uri("http://127.0.0.1:1");
			var finished = Update();

			// Each table's call answers errorcode "-1" and is skipped, so the update still finishes.
			Assert.True(finished.Success);
			Assert.Equal("Museum", Database.GetItems<Page>().Single().title);
		}

		[Fact]
		public async System.Threading.Tasks.Task WeatherIsFetchedStoredAndFilledIntoItsPage()
		{
			PublishFile("weather/731899.json", "{\"Forecast\":[{\"Day\":\"Mon\",\"Low\":\"2\",\"High\":\"7\",\"Code\":\"26\"},{\"Day\":\"Tue\",\"Low\":\"3\",\"High\":\"8\",\"Code\":\"28\"}],\"WoeID\":731899}");
			// The weather update finishes on its own schedule and signals through WeatherUpdated,
			// so the test blocks on this event for up to ten seconds and then unsubscribes.
			var updated = new ManualResetEventSlim();
			EventHandler handler = (sender, e) => updated.Set();
			ApiWeather.WeatherUpdated += handler;
			DataManager.SetConfigurationLanguage(Language.Nederlands);

			ApiWeather.Update();

			Assert.True(updated.Wait(10000));
			ApiWeather.WeatherUpdated -= handler;
			Assert.Equal(new[] { "26", "28" }, DataManager.GetWeather().Select(w => w.code));
			string html = DataManager.GetWeatherHtml("file:///android_asset/");
			// The first forecast day is expected as a "Vandaag" heading with an icon without the
			// "i" prefix. Later days are expected as table rows with the prefixed icon, the high
			// before the low.
			Assert.Contains("<h1>Vandaag</h1>", html);
			Assert.Contains("file:///android_asset/26.png", html);
			Assert.Contains("<td>Dinsdag</td><td><img src=\"file:///android_asset/i28.png\"/></td><td>8&deg;</td><td>3&deg;</td>", html);
			// No "[#" placeholder may be left unfilled in the page.
			Assert.DoesNotContain("[#", html);

			// An answer without a forecast gives none; a base address that ends in a slash still
			// asks for /weather/<id>.
			PublishFile("weather/731899.json", "{\"WoeID\":731899}");
			Assert.Null(await Zaldenia.Weather.Core.DAL.WeatherData.GetWeatherData(731899));
			// This points the weather client at EchoService, so the recorded RawUrl shows the
			// exact path it requested.
			Zaldenia.Weather.Core.Common.Constants.WeatherApiURL = EchoService.Url + "/";
			await Zaldenia.Weather.Core.DAL.WeatherData.GetWeatherData(731899);
			Assert.Equal("/weather/731899", EchoService.Last["Path"]);
		}

		[Fact]
		public void RestClientSendsBodiesHeadersAndCredentials()
		{
			var client = new Zalrania.RestClient.RestClient("application/json", "application/json");
			var headers = new NameValueCollection { { "X-Test", "ja" } };

			client.WebRequestExecute(EchoService.Url, HttpMethod.Post, "favorieten", new { id = 5 }, headers);
			Assert.Equal(new[] { "POST", "ja", "{\"id\":5}" }, new[] { EchoService.Last["Method"], EchoService.Last["Header"], EchoService.Last["Body"] });

			// EchoService answers a DELETE without credentials with a 401 Basic challenge, so
			// "bezoeker" is recorded only if the client answers that challenge.
			client.Execute(EchoService.Url, HttpMethod.Delete, "favorieten/5", null, null, new NetworkCredential("bezoeker", "geheim"));
			Assert.Equal("bezoeker", EchoService.Last["User"]);

			client.RequestFormat = DataFormat.Xml;
			client.Execute(EchoService.Url, HttpMethod.Put, "favorieten/5", new Favorite { id = 5, name = "Museum" });
			Assert.Contains("<name>Museum</name>", EchoService.Last["Body"]);

			client.RequestFormat = DataFormat.None;
			// With DataFormat.None the stream is sent as raw bytes. EchoService reads the body as
			// UTF-8 text, and the test expects the Base64 form of "Zalrania!!".
			client.WebRequestExecute(EchoService.Url, HttpMethod.Post, "media", new MemoryStream(Encoding.ASCII.GetBytes("Zalrania!!")));
			Assert.Equal("WmFscmFuaWEhIQ==", EchoService.Last["Body"]);
		}

		[Fact]
		public void EachFeedDeserializes()
		{
			PublishFile("data/zaldenia/categories/nl.xml", "<DataCategory><data><subcategory><id>102</id><name>Natuur</name><subcategories><subcategory><id>103</id><name>Wandelen</name></subcategory></subcategories></subcategory></data></DataCategory>");
			PublishFile("data/zaldenia/pages/nl.xml", "<DataPages><data><item><id>1</id><title>Museum</title><address><geo><lat>53.44</lat></geo></address><media><photos><photo>http://www.visitor-info.example/media/museum.png</photo></photos><videos><video>http://www.youtube.com/watch?v=zr01</video></videos></media></item></data></DataPages>");
			// The calendar feed opens with a DOCTYPE, so the deserializer must accept a DTD
			// declaration. startdate is expected to stay the raw string.
			PublishFile("data/zaldenia/calendar/nl.xml", "<!DOCTYPE data SYSTEM \"event.dtd\"><DataCalendar><data><item><id>8</id><title>Markt</title><startdate>1800000000</startdate></item></data></DataCalendar>");
			PublishFile("data/zaldenia/coupons/nl.xml", "<DataCoupons><data><item><id>9</id><companyid>1</companyid><media><photos><photo>http://www.visitor-info.example/media/koffie.png</photo></photos></media></item></data></DataCoupons>");
			var client = new ApiClient();

			// Categories nest subcategory elements inside subcategories, and the nested item is
			// expected in the first item's list.
			Assert.Equal("Wandelen", client.Execute<DataCategory>().data.Single().subcategories.Single().name);
			var page = client.Execute<DataPages>().data.Single();
			Assert.Equal("53.44", page.address.geo.lat);
			Assert.Equal("http://www.visitor-info.example/media/museum.png", page.media.photos.Single().path);
			Assert.Equal("http://www.youtube.com/watch?v=zr01", page.media.videos.Single().path);
			Assert.Equal("1800000000", client.Execute<DataCalendar>().data.Single().startdate);
			Assert.Equal("http://www.visitor-info.example/media/koffie.png", client.Execute<DataCoupons>().data.Single().media.photos.Single().path);
		}

		[Fact]
		public void TranslateFollowsTheConfiguredLanguageAndFallsBackToTheKey()
		{
			DataManager.SetConfigurationLanguage(Language.Duits);
			Assert.Equal("Gutscheine", "tab_coupons".Translate());
			DataManager.SetConfigurationLanguage(Language.Engels);
			Assert.Equal("Favourites", "tab_favorieten".Translate());
			DataManager.SetConfigurationLanguage(Language.Nederlands);
			Assert.Equal("Getijden", "getijden_titel".Translate());

			// A key with no entry, or with empty text for every language, is expected to come back
			// unchanged.
			Assert.Equal("geen_tekst", "geen_tekst".Translate());
			Zalrania.Data.Teksten.Data["lege_tekst"] = new[] { "", "", "" };
			Assert.Equal("lege_tekst", "lege_tekst".Translate());
		}

		[Fact]
		public void CategoryIdsDependOnTheLanguage()
		{
			// Each row is a CategorieType (0 to 3). Each column holds the id for one language, and
			// the loop picks the column with (int)language.
			int[,] ids = { { 3, 3144, 5644 }, { 9, 3150, 5994 }, { 492, 3551, 6690 }, { 14, 3153, 6118 } };
			// Cast<int> flattens the array row by row, so the service gets twelve categorie rows.
			Publish("categorie", ids.Cast<int>().Select(id => (object)new { id = id, name = "c" + id }).ToArray());
			Update();

			foreach (Language language in new[] { Language.Nederlands, Language.Duits, Language.Engels })
			{
				DataManager.SetConfigurationLanguage(language);
				for (int type = 0; type < 4; type++)
					Assert.Equal(ids[type, (int)language], DataManager.GetCategorie((CategorieType)type).id);
			}
		}

		[Fact]
		public void NavigationItemsMergeSubcategoriesAndPagesByMenuindex()
		{
			// Subcategory 105 ("Leeg") sets no numberofpages and is expected to be left out of the
			// navigation.
			Publish("subcategorie",
				new { id = 102, categorieid = 3, name = "Natuur", numberofsubcategories = 3, numberofpages = 1 },
				new { id = 103, subcategorieid = 102, menuindex = 1, name = "Wandelen", numberofpages = 2 },
				new { id = 104, subcategorieid = 102, menuindex = 3, name = "Vogels", numberofpages = 1 },
				new { id = 105, subcategorieid = 102, menuindex = 4, name = "Leeg" });
			Publish("page",
				new { id = 7, subcategory = 102, menuindex = 2, title = "Wad" },
				new { id = 8, subcategory = 103, menuindex = 1, title = "Duinpad" },
				new { id = 9, subcategory = 104, menuindex = 1, title = "Kwelder" });
			Update();

			var items = DataManager.GetNavigationItems(DataManager.GetSubCategorie(102));

			// Child subcategories and pages of 102 are expected in one list sorted by menuindex:
			// Wandelen 1, Wad 2, Vogels 3.
			Assert.Equal(new[] { "Wandelen", "Wad", "Vogels" }, items.Select(i => i.subcategorie != null ? i.subcategorie.name : i.page.title));
			// The expected ids include page 7 directly under 102 and pages 8 and 9 under its
			// children 103 and 104.
			Assert.Equal(new[] { 7, 8, 9 }, DataManager.GetAllPagesSubCategorie(102).Select(p => p.id));
		}

		[Fact]
		public void QrCodeFindsItsPageWithOrWithoutTheLinkPrefix()
		{
			Publish("page", new { id = 1, title = "Museum", qrcode = "zr-museum" });
			Update();

			// A code is expected to match with the expected link prefix or bare. The same code
			// behind a different prefix gives null.
			Assert.Equal(1, DataManager.GetPageQRCode("http://qr.example/zr-museum").id);
			Assert.Equal(1, DataManager.GetPageQRCode("zr-museum").id);
			Assert.Null(DataManager.GetPageQRCode("http://elders.example/zr-museum"));
		}

		[Fact]
		public void CouponsThatEndedDropOut()
		{
			// Only coupon 1 is Dutch and still running. Coupon 2 ended yesterday, and coupon 3 is
			// German.
			Publish("coupon",
				new { id = 1, title = "Koffie", language = "nl", enddate = Unix(DateTime.Now.AddDays(1)) },
				new { id = 2, title = "Fiets", language = "nl", enddate = Unix(DateTime.Now.AddDays(-1)) },
				new { id = 3, title = "Kaffee", language = "de", enddate = Unix(DateTime.Now.AddDays(1)) });
			Update();
			DataManager.SetConfigurationLanguage(Language.Nederlands);

			// Unix converts through DateTimeOffset of the given time, so DateTime.Now values are
			// read as local time.
			Assert.Equal(new[] { 1 }, DataManager.GetCoupons().Select(c => c.id));
		}

		[Fact]
		public void CalendarByMonthHoldsEventsStartingOrEndingInIt()
		{
			Publish("calendar",
				new { id = 1, language = "nl", startdate = Unix(new DateTime(2027, 3, 20)), enddate = Unix(new DateTime(2027, 3, 20, 18, 0, 0)) },
				new { id = 2, language = "nl", startdate = Unix(new DateTime(2027, 2, 27)), enddate = Unix(new DateTime(2027, 3, 2)) },
				new { id = 3, language = "nl", startdate = Unix(new DateTime(2027, 4, 1)), enddate = Unix(new DateTime(2027, 4, 2)) },
				new { id = 4, language = "de", startdate = Unix(new DateTime(2027, 3, 5)), enddate = Unix(new DateTime(2027, 3, 5)) });
			Update();
			DataManager.SetConfigurationLanguage(Language.Nederlands);

			// Event 2 starts in February and ends in March, so it counts for March and comes
			// before event 1. April's event 3 and the German event 4 are expected to be left out.
			Assert.Equal(new[] { 2, 1 }, DataManager.GetCalendar(3, 2027).Select(c => c.id));
			// The nl-NL culture is set so dateTitle uses Dutch month names. The culture is put
			// back to invariant afterward.
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("nl-NL");
			// An event spanning two months is expected to show both days with one year. An event
			// that starts and ends on the same day shows one date.
			Assert.Equal("27 februari - 02 maart 2027", DataManager.GetCalendar(2).dateTitle);
			Assert.Equal("20 maart 2027", DataManager.GetCalendar(1).dateTitle);
			System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
		}

		[Fact]
		public void TidesAreFoundByYearAndWeek()
		{
			Publish("getijde",
				new { Tijd = new DateTime(2027, 3, 7, 23, 0, 0), Stand = "HW" },
				new { Tijd = new DateTime(2027, 3, 8, 1, 0, 0), Stand = "LW" },
				new { Tijd = new DateTime(2027, 3, 14, 22, 0, 0), Stand = "HW" },
				new { Tijd = new DateTime(2027, 3, 15, 4, 0, 0), Stand = "LW" });
			Update();

			// Week 10 of 2027 runs from Monday the 8th to Sunday the 14th. The rows late on the
			// 7th and early on the 15th fall outside it, which leaves days 8 and 14.
			Assert.Equal(new[] { 8, 14 }, DataManager.GetGetijden(2027, 10).Select(g => g.Tijd.Day));
			// The min and max dates are expected to cover all stored tides, not only one week.
			Assert.Equal(new DateTime(2027, 3, 7, 23, 0, 0), DataManager.GetGetijdenMinDate());
			Assert.Equal(new DateTime(2027, 3, 15, 4, 0, 0), DataManager.GetGetijdenMaxDate());
		}

		[Fact]
		public void FavouritesAreSavedFoundAndDeletedPerType()
		{
			Database.ClearTable<Favorite>();
			DataManager.SaveFavorite(new Favorite { id = 5, type = (int)FavoriteType.Page, name = "Museum" });

			Assert.True(DataManager.IsFavorite(5, FavoriteType.Page));
			Assert.False(DataManager.IsFavorite(5, FavoriteType.Calendar));
			// Favorites are keyed by id and type together. Deleting id 5 as a Calendar finds
			// nothing and is expected to return -1, while deleting it as a Page returns 1.
			Assert.Equal(-1, DataManager.DeleteFavorite(5, FavoriteType.Calendar));
			Assert.Equal(1, DataManager.DeleteFavorite(5, FavoriteType.Page));
			Assert.False(DataManager.IsFavorite(5, FavoriteType.Page));
		}
	}
}
