/*
 * Runs the app end to end under xUnit. The constructor resets the data service, publishes AppData
 * and clears favourites; Dispose stops the phone, turns the network back on and fails the test if
 * a crash was recorded. A test starts the app, drives it through Device calls (tabs, clicks, list
 * items, back, scans, dialog buttons, map taps) and checks the text of Device.Screen or what Phone
 * records: intents, the map, the activity stack. Most expected strings are AppData's titles and
 * numbers.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Analytics;
using Android.Widget;
using Xunit;
using Zalrania.BL;
using Zalrania.DAL;
using Zalrania.DL;
using static Zalrania.Tests.TestService;

namespace Zalrania.Tests
{
	/// <summary>
	/// The app on the stand-in device, driven as a visitor would, on data that each test gives the
	/// data service.
	/// </summary>
	public class AppTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for every test, so this runs before each one. Favorite rows
		/// are cleared so one test's favourites are not listed in the next.
		/// </summary>
		public AppTests()
		{
			Reset();
			AppData.Publish();
			Database.ClearTable<Favorite>();
		}

		public void Dispose()
		{
			// The crashes are copied out before Stop and asserted last, so the phone is stopped
			// and the network restored even when the assert fails the test.
			var crashes = Phone.Crashes.ToArray();
			Phone.Stop();
			Phone.NetworkConnected = true;
			Assert.Empty(crashes);
		}

		static void Start()
		{
			Device.Start(typeof(ZalraniaApp).Assembly);
		}

		static string Screen
		{
			get { return Device.Screen(); }
		}

		[Fact]
		public void StartUpdatesCachesTheIconsCopiesTheMapAndOpensHome()
		{
			// The splash is read as Top right after Phone.Start, before the wait command.
			Phone.Start(typeof(ZalraniaApp).Assembly);
			var splash = Phone.Run(() => Phone.Top);
			Device.Command("wait");

			Assert.IsType<Splash>(splash);
			Assert.Equal(300, splash.FindViewById(Resource.Id.splash_track).Width);
			Assert.Equal(300, splash.FindViewById(Resource.Id.splash_progress).Width);
			Assert.DoesNotContain(splash, Phone.Activities);
			Assert.IsType<Home>(((TabActivity)Phone.Top).CurrentActivity);
			Assert.Equal("Zeemuseum", DataManager.GetPage(1001).title);
			Assert.True(File.Exists(Path.Combine(splash.CacheDir.Path, "icons", "wad.png")));
			Assert.True(File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), AppConstants.MAP_NAME)));
			Assert.Contains(Tracker.ScreenViews, view => view.EndsWith("Home"));
		}

		[Fact]
		public void GermanLocaleGivesGerman()
		{
			string lang = Environment.GetEnvironmentVariable("LANG");
			// LANG is changed only around Start and restored right after, so later tests see their
			// usual language; the expected names are AppData's de categories.
			Environment.SetEnvironmentVariable("LANG", "de_DE.UTF-8");
			Start();
			Environment.SetEnvironmentVariable("LANG", lang);

			string screen = Screen;
			Assert.Contains("lbl_zien_doen: Sehen und erleben", screen);
			Assert.Contains("3 [tabbar_coupons] | Gutscheine", screen);
		}

		[Fact]
		public void WithoutNetworkSplashSkipsTheUpdate()
		{
			Start();
			Phone.Stop();
			// The first start stored the Storm alert; Mist is then published and the network cut.
			// Storm after the second start therefore shows that the update was skipped.
			TestService.Publish("alert", new { title = "Mist", language = "nl", datetime_until = Unix(DateTime.Now.AddDays(1)) });
			Phone.NetworkConnected = false;

			Start();

			Assert.Contains("lbl_home_alert: Storm", Screen);
		}

		[Fact]
		public void FiveTabsWithHomeSelectedAndWhite()
		{
			Start();
			// The selected tab's index is bracketed and Home's icon has its colour in parentheses:
			// white while Home is selected, #FF2E6DA4 while another tab is.
			Assert.Contains("tabs: 0 [tabbar_favorieten] | Favorieten, 1 [tabbar_qrreader] | QR-code, [2] [tabbar_home_actief] (#FFFFFFFF), 3 [tabbar_coupons] | Coupons, 4 [tabbar_hintsinfo] | Info", Screen);

			Device.Tab(3);
			Assert.Contains("2 [tabbar_home_actief] (#FF2E6DA4), [3] [tabbar_coupons]", Screen);
			Assert.IsType<Coupons>(((TabActivity)Phone.Top).CurrentActivity);

			Device.Tab(2);
			Assert.Contains("[2] [tabbar_home_actief] (#FFFFFFFF)", Screen);
		}

		[Fact]
		public void QrTabOpensAPageCodeOrALinkAndCancelReturnsHome()
		{
			Start();
			Device.Tab(1);
			// zr-1001 is page 1001's qrcode in AppData, so a code at this host opens Zeemuseum;
			// the same code at another host gives a VIEW intent for the link.
			Device.Scan("http://qr.example/zr-1001");
			Assert.Contains("HeaderTitle: Zeemuseum", Screen);

			Device.Back();
			// TabHost.CurrentTab ignores the tab that is already current, so Home is chosen before
			// each return to the QR tab.
			Device.Tab(2);
			Device.Tab(1);
			Device.Scan("http://elders.example/zr-1001");
			Assert.Contains("intent: android.intent.action.VIEW http://elders.example/zr-1001", Screen);

			Device.Tab(2);
			Device.Tab(1);
			Device.Scan(null);
			Assert.Contains("[2] [tabbar_home_actief]", Screen);

			// Plain text is no link that an app opens: back to home, no crash.
			Device.Tab(1);
			Device.Scan("hallo wereld");
			Assert.Contains("[2] [tabbar_home_actief]", Screen);
		}

		[Fact]
		public void HomeShowsWeatherAlertTilesAndComingEvents()
		{
			Start();
			string screen = Screen;
			// Code 26 from AppData.Weather picks the image 26h.png, and 7° is the first day's
			// High.
			Assert.Contains("img_home_weer: [26h.png 50x50]", screen);
			Assert.Contains("lbl_home_weer_max: 7°", screen);
			Assert.Contains("lbl_home_alert: Storm", screen);
			foreach (string tile in new[] { "lbl_zien_doen: Zien en doen", "lbl_eten_drinken: Eten en drinken", "lbl_winkelen: Winkelen", "lbl_vervoer: Vervoer" })
				Assert.Contains(tile, screen);
			Assert.Contains("lbl_home_agenda_title: Markt", screen);
			Assert.Contains("view_pager_indicator: ●○", screen);

			Device.Page(1);
			Assert.Contains("lbl_home_agenda_title: Concert", Screen);
			Device.Click("FrmSlideShow");
			Assert.Contains("HeaderTitle: Concert", Screen);
			Device.Back();

			Device.Click("btn_home_telefoon");
			// The dialog is cancelled once and opened again, so Assert.Single on Phone.Intents
			// shows that the Negative press sent no intent.
			Device.Press(DialogButtonType.Negative);
			Device.Click("btn_home_telefoon");
			Assert.Contains("dialog: Wilt u de VVV bellen? | 0100000000 | yes: Ja | no: Nee", Screen);
			Device.Press(DialogButtonType.Positive);
			Assert.Single(Phone.Intents);
			Assert.Contains("intent: android.intent.action.DIAL tel:0100000000", Screen);

			// A Home that was closed no longer follows the weather updates of the next start.
			ImageView weer = Phone.Run(() => ((TabActivity)Phone.Top).CurrentActivity.FindViewById<ImageView>(Resource.Id.img_home_weer));
			Phone.Stop();
			AppData.Weather("28");
			Start();
			Assert.Contains("img_home_weer: [28h.png 50x50]", Screen);
			Assert.Equal("26h.png 50x50", weer.Image);
		}

		[Fact]
		public void CategoryLeadsThroughNestedItemsToPages()
		{
			Start();
			Device.Click("btn_home_zien_doen");
			Assert.Contains("0: Musea", Screen);

			// Musea has one page, so tapping it opens Zeemuseum at once instead of a list.
			Device.Item(null, 0);
			Assert.Contains("HeaderTitle: Zeemuseum", Screen);
			Device.Back();

			Device.Item(null, 1);
			string natuur = Screen;
			// Wandelen (menuindex 1) comes before the page Het Wad (menuindex 2).
			Assert.Contains("0: Wandelen", natuur);
			Assert.Contains("1: Het Wad", natuur);
			Device.Item(null, 0);
			Assert.Contains("1: Bospad", Screen);
			Device.Item(null, 1);
			string bospad = Screen;
			Assert.Contains("HeaderTitle: Bospad", bospad);
			// Bospad has no coordinates in AppData, so its page has no imgLocatie.
			Assert.DoesNotContain("imgLocatie", bospad);
		}

		[Fact]
		public void PageShowsContentMediaFavouriteAndItsPlaceOnTheMap()
		{
			Start();
			Device.Click("btn_home_zien_doen");
			Device.Item(null, 0);
			string page = Screen;
			Assert.Contains("Web_Content: web: Zeemuseum Alles over de zee.", page);
			Assert.Contains("0: [museum.png 1x1]", page);
			// The photo comes first; the video shows the 1.jpg picture that AppData wrote under
			// vi/zr01.
			Assert.Contains("1: [1.jpg 1x1]", page);
			Assert.DoesNotContain("Btn_Vaste_Afvaarten", page);

			Device.Item("expandableGridView", 0);
			Assert.Contains("media_img: [museum.png 1x1]", Screen);
			Device.Back();
			Device.Item("expandableGridView", 1);
			Assert.Contains("intent: android.intent.action.VIEW http://www.youtube.com/watch?v=zr01", Screen);

			Device.Click("Img_Favoriet");
			Assert.Contains("Img_Favoriet: [ico_favoriet_actief]", Screen);
			Assert.True(DataManager.IsFavorite(1001, FavoriteType.Page));

			Device.Click("imgLocatie");
			var map = Phone.Map;
			// A page's map is centred on that page's own coordinates at zoom 13.
			Assert.Equal(new[] { 53.45, 5.79, 13 }, new[] { map.Latitude, map.Longitude, map.Zoom });
			Assert.Equal("Zeemuseum", Assert.Single(map.Markers).Title);
		}

		[Fact]
		public void FerryPageOpensTheDeparturesAndTheirRoutesSwitch()
		{
			Start();
			Device.Click("btn_home_vervoer");
			Device.Item(null, 0);
			Device.Click("Btn_Vaste_Afvaarten");
			string zalrania = Screen;
			Assert.Contains("afvaarten_Selector: Vanaf Zalrania", zalrania);
			Assert.Contains("coupon_detail_webview: web: Vanaf Zalrania 06:30", zalrania);
			// With two routes, the first hides the left arrow and the last hides the right one.
			Assert.DoesNotContain("afvaarten_imgselectorLinks", zalrania);

			Device.Click("afvaarten_imgselectorRechts");
			string holwerd = Screen;
			Assert.Contains("afvaarten_Selector: Vanaf Holwerd", holwerd);
			Assert.DoesNotContain("afvaarten_imgselectorRechts", holwerd);

			Device.Back();
			Device.Click("Btn_Extra_Afvaarten");
			Assert.Contains("afvaarten_Selector: Extra vanaf Zalrania", Screen);
		}

		[Fact]
		public void MapOfACategoryAndASubcategoryOpensATappedPage()
		{
			Start();
			Device.Click("btn_home_zien_doen");
			Device.Click("imgLocatie");
			var map = Phone.Map;
			Assert.Equal(new[] { 53.448347, 5.798035, 15 }, new[] { map.Latitude, map.Longitude, map.Zoom });
			Assert.Equal(new[] { "Zeemuseum", "Het Wad", "Duinpad", "Bospad" }, map.Markers.Select(m => m.Title));

			Device.Tap(1);
			string page = Screen;
			Assert.Contains("HeaderTitle: Het Wad", page);
			// Het Wad has coordinates, yet the page opened from a map marker shows no imgLocatie.
			Assert.DoesNotContain("imgLocatie", page);

			Device.Back();
			Device.Back();
			Device.Item(null, 1);
			Device.Click("imgLocatie");
			// Natuur's map holds its own page and those of its subcategory Wandelen, without
			// Zeemuseum.
			Assert.Equal(new[] { "Het Wad", "Duinpad", "Bospad" }, Phone.Map.Markers.Select(m => m.Title));

			// A screen without a place opens the island map, with no title.
			Device.Back();
			Device.Back();
			Device.Back();
			Device.Tab(0);
			Device.Click("imgLocatie");
			Assert.Contains("txt_kaart_titel: \n", Screen);
			Assert.Equal(new[] { 53.448347, 5.798035, 15 }, new[] { Phone.Map.Latitude, Phone.Map.Longitude, Phone.Map.Zoom });
			Device.Back();
			Assert.Contains("HeaderTitle: Favorieten", Screen);
		}

		[Fact]
		public void AgendaGoesByMonthFromThisMonthToTheSameMonthNextYear()
		{
			DateTime month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			Start();
			Device.Click("btn_home_agenda");
			// Going back from the current month stays on it, since the agenda starts at this
			// month.
			Device.Click("imgVorigeMaand");
			string agenda = Screen;
			Assert.Contains("txtDatum: " + month.ToString("MMMM yyyy"), agenda);
			Assert.Contains("0: Markt", agenda);

			Device.Item("lstAgenda", 0);
			string markt = Screen;
			Assert.Contains("HeaderTitle: Markt", markt);
			Assert.Contains("Web_Content: web: Op het plein.", markt);
			Assert.Contains("0: [markt.png 1x1]", markt);
			// Markt has no coordinates, so there is no imgLocatie; its photo is the calendarnl
			// media row with parentid 1.
			Assert.DoesNotContain("imgLocatie", markt);
			Device.Back();

			Device.Click("imgVolgendeMaand");
			Assert.Contains("0: Concert", Screen);
			Device.Click("imgVolgendeMaand");
			Assert.Contains("emptyElement: Geen activiteiten in deze maand", Screen);
			// The clicks so far reach month + 2. Eleven more (i = 2 to 12) would reach month + 13,
			// yet month + 12 is expected, so the last click stops at the one-year end.
			for (int i = 2; i < 13; i++)
				Device.Click("imgVolgendeMaand");
			Assert.Contains("txtDatum: " + month.AddYears(1).ToString("MMMM yyyy"), Screen);
		}

		[Fact]
		public void CouponsThatRunLeadToTheirDetailAndCompany()
		{
			Start();
			Device.Tab(3);
			string coupons = Screen;
			// Coupon 2 ended yesterday, so only Koffie is listed, with the title of its company,
			// page 1001.
			Assert.Contains("List_Coupoons: list of 1", coupons);
			Assert.Contains("0: Koffie | Zeemuseum", coupons);

			Device.Item(null, 0);
			string coupon = Screen;
			Assert.Contains("coupon_detail_txt_titel: Koffie", coupon);
			Assert.Contains("coupon_detail_webview: Bij de", coupon);
			// 'kassa,' and 'niet' must not run together, so the <br /> spelling is not simply
			// dropped.
			Assert.DoesNotContain("kassa,niet", coupon);
			Device.Click("txtStartPagina");
			Assert.Contains("HeaderTitle: Zeemuseum", Screen);
		}

		[Fact]
		public void FavouritesAreListedOpenedAndDeletedAfterConfirming()
		{
			Start();
			Device.Click("btn_home_zien_doen");
			Device.Item(null, 0);
			Device.Click("Img_Favoriet");
			Device.Back();
			Device.Back();
			// FrmSlideShow opens Markt, the first coming event on Home, which becomes the second
			// favourite.
			Device.Click("FrmSlideShow");
			Device.Click("Img_Favoriet");
			Device.Back();
			Device.Tab(0);
			string favourites = Screen;
			Assert.Contains("0: Zeemuseum", favourites);
			Assert.Contains("1: Markt", favourites);

			Device.Item(null, 1);
			Assert.Contains("HeaderTitle: Markt", Screen);
			Device.Back();

			Device.Click("favoritedelete");
			Assert.Contains("0: Zeemuseum | [favorieten_delete_icoon]", Screen);
			Device.Click("imgDelete", 0);
			// Negative keeps both favourites; the second tap on row 0's imgDelete, with Positive,
			// removes Zeemuseum.
			Device.Press(DialogButtonType.Negative);
			Assert.Contains("lstFavorieten: list of 2", Screen);
			Device.Click("imgDelete", 0);
			Device.Press(DialogButtonType.Positive);
			Assert.Contains("0: Markt | [favorieten_delete_icoon]", Screen);

			Device.Tab(2);
			Device.Tab(0);
			string normal = Screen;
			Assert.Contains("favoritedelete: [topbalk_favorieten]", normal);
			// Leaving the tab and coming back ends delete mode, so the row ends right after its
			// title, with no icon.
			Assert.Contains("0: Markt" + Environment.NewLine, normal);
		}

		[Fact]
		public void TidesGoByWeekWithinTheData()
		{
			DateTime now = DateTime.Now;
			Start();
			Device.Click("lin_getijden");
			string week = Screen;
			Assert.Contains("getijden_textview: week " + now.ToWeekOfYear() + "  (" + now.ToFirstDayOfWeek().ToString("dd MMM yyyy") + ")", week);
			Assert.Contains("140 cm", week);

			// The tide rows begin three days before today: the first click goes one week back and
			// the second is expected to find no earlier week, leaving previous untappable.
			Device.Click("getijden_previous");
			Device.Click("getijden_previous");
			string previous = Screen;
			Assert.Contains("getijden_textview: week " + now.AddDays(-7).ToWeekOfYear() + " ", previous);
			Assert.DoesNotContain("getijden_previous: (tap)", previous);

			// From last week, three clicks reach this week, then next week, and then stop, because
			// the rows end some 12.8 days after today.
			Device.Click("getijden_next");
			Device.Click("getijden_next");
			Device.Click("getijden_next");
			string next = Screen;
			Assert.Contains("getijden_textview: week " + now.AddDays(7).ToWeekOfYear() + " ", next);
			Assert.DoesNotContain("getijden_next: (tap)", next);

			// One click back from next week lands on this week; the single week in the selection
			// list then leads to next week again.
			Device.Click("getijden_previous");
			Device.Click("getijden_selection");
			Assert.Contains("listView1: list of 1", Screen);
			Device.Item("listView1", 0);
			Assert.Contains("getijden_textview: week " + now.AddDays(7).ToWeekOfYear() + " ", Screen);
		}

		[Fact]
		public void WeatherPageShowsTheForecast()
		{
			Start();
			Device.Click("btn_home_weer");
			// Day names become Dutch, the first day reads Vandaag, and High comes before Low.
			Assert.Contains("webViewWeer: web: Vandaag Maandag 7° 2° Dinsdag 8° 3°", Screen);
		}

		[Fact]
		public void InfoMenuOpensTheInfoPagesAndTheProblemReport()
		{
			Start();
			Device.Tab(4);
			Device.Item(null, 0);
			// Item 0 is Tips (extrapage 1) and item 1 the VVV page (extrapage 0), so the menu does
			// not follow the ids.
			Assert.Contains("info_detail_webview: web: Tips Neem een regenjas mee.", Screen);
			Device.Back();
			Device.Item(null, 1);
			Assert.Contains("info_detail_webview: web: VVV Zalrania Aan de haven.", Screen);
			Device.Back();
			Device.Item(null, 2);
			Assert.Contains("HeaderTitle: Ontwikkelaars", Screen);
			Device.Back();

			Device.Item(null, 3);
			// The problem report sends one chooser intent that wraps a plain-text mail to
			// Constants.EmailProbleem.
			Intent chooser = Assert.Single(Phone.Intents);
			Assert.Equal(Intent.ActionChooser, chooser.Action);
			Intent mail = (Intent)chooser.ExtraValues[Intent.ExtraIntent];
			Assert.Equal("text/plain", mail.Type);
			Assert.Equal(new[] { Constants.EmailProbleem }, mail.ExtraValues[Intent.ExtraEmail]);
			Assert.StartsWith("App : Zalrania Guide v1.0" + Environment.NewLine + "Device : ", (string)mail.ExtraValues[Intent.ExtraText]);
		}

		[Fact]
		public void WeatherCodeWithoutImageLeavesHomeWorking()
		{
			// Code 99 replaces the constructor's code 26 in the forecast file before the first
			// start, and the empty brackets show that no image is set.
			AppData.Weather("99");
			// No forecast of an earlier test is stored, so Home never shows another code first.
			Database.ClearTable<Weather>();
			Start();
			string home = Screen;
			Assert.Contains("img_home_weer: []", home);
			Assert.Contains("lbl_zien_doen: Zien en doen", home);
		}
	}
}
