/*
 * Builds the home screen. It shows weather and alert banners, a paged slider of agenda items, and
 * tiles that open the category, tide, weather and agenda screens. OnCreate inflates the layout,
 * and initActivity binds views, loads the category names and the agenda list from DataManager, and
 * subscribes to ApiWeather updates. Each OnResume reloads the weather and alert on a background
 * thread, and each of those methods posts its view changes back through RunOnUiThread. OnDestroy
 * removes the weather subscription, using the delegate kept in a field. SquareRelativeLayout is a
 * separate layout that measures itself as a square.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Zalrania.BL;
using Zalrania.DAL;
using Zalrania.SAL;
using Android.Graphics;
using System.Threading;
using System.IO;
using Android.Support.V4.View;
using ViewPagerIndicator;

namespace Zalrania
{
	/// <summary>
	/// Portrait is fixed both here and again in OnCreate through RequestedOrientation. MainLauncher
	/// is false, so another activity must start this one.
	/// </summary>
	[Activity(Label = "Home", MainLauncher = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class Home : ActivityBase
	{
		LinearLayout linGetijden;
		LinearLayout linTelefoon;
		LinearLayout linZienDoen;
		LinearLayout linWinkels;
		LinearLayout linVervoer;
		LinearLayout linWeer;
		LinearLayout linEtenDrinken;
		LinearLayout linAgenda;
		RelativeLayout relAlert;
       
		Categorie catZienDoen;
		Categorie catEtenDrinken;
		Categorie catWinkels;
		Categorie catVervoer;
   
		//Labels
		TextView txtGetijden;
		TextView txtZienDoen;
		TextView txtEtenDrinken;
		TextView txtWinkels;
		TextView txtVervoer;
		TextView txtAgenda;
		TextView txtAgendaSliderTitel;

		//weer
		TextView txtMaxTemperatuur;
		TextView txtMinTemperatuur;
		TextView txtAlert;
		TextView txtAlertSub;
		ImageView imgWeer;

		int tellerAgenda = 0;
  	private Bitmap bMap;

		const int NUM_ITEMS = 10; 

		/// <summary>
		/// The adapter's Count reads its item list, so setItems must run before the adapter is
		/// given to the ViewPager.
		/// </summary>
		AgendaPagerAdapter adapter;

		public ViewPagerIndicator.PageIndicator mIndicator; 

		ViewPager viewPager;

		/// <summary>
		/// Kept so OnDestroy can unsubscribe the exact delegate instance that was added; a new
		/// lambda would not match.
		/// </summary>
		EventHandler weatherUpdated;

		protected override void OnCreate(Bundle savedInstanceState)
		{		
			base.OnCreate(savedInstanceState);
			this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;

			SetContentView(Resource.Layout.home);

			tellerAgenda = 0;

			initActivity();
		}

		/// <summary>
		/// DataManager is queried off the UI thread here. The weather and alert views are only
		/// touched inside RunOnUiThread callbacks.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();
			new System.Threading.Thread(new ThreadStart(() =>
			{
				setWeer();
				setAlert();
			})).Start();

		}

		void initActivity()
		{

			imgWeer = FindViewById<ImageView>(Resource.Id.img_home_weer); 
			txtMaxTemperatuur = FindViewById<TextView>(Resource.Id.lbl_home_weer_max);
			txtMinTemperatuur = FindViewById<TextView>(Resource.Id.lbl_home_weer_min);

			relAlert = FindViewById<RelativeLayout>(Resource.Id.rel_home_alert);
			relAlert.Visibility = ViewStates.Gone;
			txtAlert = FindViewById<TextView>(Resource.Id.lbl_home_alert);
			txtAlertSub = FindViewById<TextView>(Resource.Id.lbl_home_alert_sub);

			linGetijden = FindViewById<LinearLayout>(Resource.Id.lin_getijden);
			linTelefoon = FindViewById<LinearLayout>(Resource.Id.btn_home_telefoon);
			linWeer = FindViewById<LinearLayout>(Resource.Id.btn_home_weer);
			linZienDoen = FindViewById<LinearLayout>(Resource.Id.btn_home_zien_doen);
			linEtenDrinken = FindViewById<LinearLayout>(Resource.Id.btn_home_eten_drinken);
			linVervoer = FindViewById<LinearLayout>(Resource.Id.btn_home_vervoer);
			linWinkels = FindViewById<LinearLayout>(Resource.Id.btn_home_winkelen);
			linAgenda = FindViewById<LinearLayout>(Resource.Id.btn_home_agenda);

			adapter = new AgendaPagerAdapter();
			// The calendar list is fetched once per OnCreate, so the slider does not refresh on
			// resume.
			adapter.setItems(this, DataManager.GetCalendarHome());
			viewPager = FindViewById<ViewPager>(Resource.Id.view_pager);
			viewPager.Adapter = adapter;

			//indicator
			mIndicator = FindViewById<CirclePageIndicator>(Resource.Id.view_pager_indicator);
			// The indicator follows the pager's pages; SaveEnabled false keeps it from restoring a
			// saved position over the explicit page 0.
			mIndicator.SetViewPager(viewPager);
			mIndicator.SetCurrentItem(0);
			((CirclePageIndicator)mIndicator).SaveEnabled = false;

			txtGetijden = FindViewById<TextView>(Resource.Id.lbl_getijden);
			txtZienDoen = FindViewById<TextView>(Resource.Id.lbl_zien_doen);
			txtEtenDrinken = FindViewById<TextView>(Resource.Id.lbl_eten_drinken);
			txtWinkels = FindViewById<TextView>(Resource.Id.lbl_winkelen);
			txtVervoer = FindViewById<TextView>(Resource.Id.lbl_vervoer);
			txtAgenda = FindViewById<TextView>(Resource.Id.lbl_home_agenda);
			txtAgendaSliderTitel = FindViewById<TextView>(Resource.Id.lbl_home_agenda_slider_titel);

			catZienDoen = DataManager.GetCategorie(CategorieType.ZienEnDoen);
			// Each category label gets the name of the category loaded from DataManager, so the
			// tile text follows the data, not the layout resources.
			FindViewById<TextView>(Resource.Id.lbl_zien_doen).Text = catZienDoen.name;
			txtZienDoen.Text = catZienDoen.name;

			catWinkels = DataManager.GetCategorie(CategorieType.Winkels);
			FindViewById<TextView>(Resource.Id.lbl_winkelen).Text = catWinkels.name;
			txtWinkels.Text = catWinkels.name;

			catVervoer = DataManager.GetCategorie(CategorieType.Vervoer);
			FindViewById<TextView>(Resource.Id.lbl_vervoer).Text = catVervoer.name;
			txtVervoer.Text = catVervoer.name;

			catEtenDrinken = DataManager.GetCategorie(CategorieType.EtenEnDrinken);
			FindViewById<TextView>(Resource.Id.lbl_eten_drinken).Text = catEtenDrinken.name;
			txtEtenDrinken.Text = catEtenDrinken.name;

			// The agenda heading comes from a translation key rather than from category data.
			txtAgenda.Text = Extensions.Translate("home_agenda");

			//INIT Click
			linGetijden.Click += LinGetijden_Click;
			linTelefoon.Click += linTelefoon_Click;
			linWeer.Click += linWeer_Click;
			linZienDoen.Click += linZienDoen_Click;
			linEtenDrinken.Click += linEtenDrinken_Click;
			linVervoer.Click += linVervoer_Click;
			linWinkels.Click += linWinkels_Click;
			linAgenda.Click += linAgenda_Click;

			// Each weather update event reloads the home weather, until OnDestroy removes the
			// handler. The handler switches to the UI thread first, so setWeer's own RunOnUiThread
			// runs inline there.
			ApiWeather.WeatherUpdated += weatherUpdated = (a, e) =>
			{
				RunOnUiThread(() =>
				{
					System.Console.WriteLine("### SET WEATHER");
					setWeer();
				});
			};


		}

		protected override void OnDestroy()
		{
			ApiWeather.WeatherUpdated -= weatherUpdated;
			base.OnDestroy();
		}

		void setAlert()
		{
			// Runs on the OnResume worker thread, so a slow DataManager call does not block the
			// UI.
			BL.Alert tmpAlert = DataManager.GetAlert();
			// With no alert the banner is hidden again; it starts Gone in initActivity.
			if (tmpAlert != null)
			{
				AppUtils.Log("ER IS EEN ALERT");
				RunOnUiThread(() =>
				   {
					   relAlert.Visibility = ViewStates.Visible;
					   txtAlert.Text = tmpAlert.title;
					   txtAlertSub.Text = tmpAlert.subtitle;
				   });
			}
			else
				RunOnUiThread(() => relAlert.Visibility = ViewStates.Gone);
		}

		/// <summary>
		/// Called from the OnResume worker thread and from the weather event on the UI thread. Any
		/// failure, such as no weather data or no matching asset, is logged, and the previous image
		/// and temperatures stay on screen.
		/// </summary>
		void setWeer()
		{
			try
			{
				Weather weer = DataManager.GetWeatherHome();
				BitmapFactory.Options opt = new BitmapFactory.Options();
				// A sample size of 2 decodes at half width and half height, so a 200x200 icon
				// becomes 100x100, a quarter of the pixels.
				opt.InSampleSize = 2;
				// The asset name is the weather code plus "h.png"; for example, code "28" opens
				// "28h.png".
				System.IO.Stream strbmp = this.Assets.Open(weer.code + "h.png");
  				// Stored in a field, so the latest decoded icon stays referenced by the activity
  				// after the method returns.
  				bMap = BitmapFactory.DecodeStream(strbmp, null, opt);

				RunOnUiThread(() =>
				{
					imgWeer.SetImageBitmap(bMap);
					// The stream is closed only after the UI callback runs, not right after
					// decoding.
					strbmp.Dispose();
					strbmp = null;
					txtMaxTemperatuur.Text = weer.high + "°";
					txtMinTemperatuur.Text = weer.low + "°";
				});
			}
			catch (Exception ex)
			{
				AppUtils.Log("WEER: " + ex.Message);
			}
		}

		void LinGetijden_Click(object sender, EventArgs e)
		{
			Intent intent = new Intent();
			intent.SetClass(this, typeof(Getijden));
			StartActivity(intent);
		}

		void linTelefoon_Click(object sender, EventArgs e)
		{
			// Hands a fixed number to AppUtils.CallNumber; no screen is opened here.
			AppUtils.CallNumber(this, "0100000000");

		}

		void linWeer_Click(object sender, EventArgs e)
		{
			Intent intent = new Intent();
			intent.SetClass(this, typeof(Weer));
			StartActivity(intent);
		}

		void linZienDoen_Click(object sender, EventArgs e)
		{

			Intent intent = new Intent();
			intent.SetClass(this, typeof(HotspotsCategorie));
			// All four category tiles open HotspotsCategorie; only the integer cat_type extra
			// tells it which category to show.
			intent.PutExtra("cat_type", (int)CategorieType.ZienEnDoen);
			StartActivity(intent);


		}

		void linEtenDrinken_Click(object sender, EventArgs e)
		{
			Intent intent = new Intent();
			intent.SetClass(this, typeof(HotspotsCategorie));
			intent.PutExtra("cat_type", (int)CategorieType.EtenEnDrinken);
			StartActivity(intent);
		}


		void linVervoer_Click(object sender, EventArgs e)
		{
			Intent intent = new Intent();
			intent.SetClass(this, typeof(HotspotsCategorie));
			intent.PutExtra("cat_type", (int)CategorieType.Vervoer);
			StartActivity(intent);
		}


		void linWinkels_Click(object sender, EventArgs e)
		{
			Intent intent = new Intent();
			intent.SetClass(this, typeof(HotspotsCategorie));
			intent.PutExtra("cat_type", (int)CategorieType.Winkels);
			StartActivity(intent);
		}

		void linAgenda_Click(object sender, EventArgs e)
		{
			Intent intent = new Intent();
			intent.SetClass(this, typeof(Agenda));
			StartActivity(intent);
		}

		/// <summary>
		/// Supplies one inflated agenda card per calendar entry to the home ViewPager.
		/// </summary>
		protected class AgendaPagerAdapter : PagerAdapter
		{

			List<BL.Calendar> itemsAgenda;
			Activity _a;

			public AgendaPagerAdapter()
			{

			}

			public override int Count
			{
				get
				{
					return itemsAgenda.Count;
				}
			}

			public override bool IsViewFromObject(View view, Java.Lang.Object @object)
			{
				// InstantiateItem returns the page view itself as its key, so a page matches only
				// when it is the same view object.
				return view == @object;
			}

			public void setItems(Activity a, List<BL.Calendar> itemsAgenda)
			{
				this.itemsAgenda = itemsAgenda;
				_a = a;

			}

			/// <summary>
			/// Builds the card for one position, fills its title and date, and adds it to the
			/// pager. It returns the same view as the page key.
			/// </summary>
			public override Java.Lang.Object InstantiateItem(View container, int position)
			{
				LayoutInflater inflater = (LayoutInflater)container.Context.GetSystemService(Context.LayoutInflaterService);
				FrameLayout cItem = inflater.Inflate(Resource.Layout.home_agenda_item, null, false) as FrameLayout;

				
				// The handler captures position, so each card opens AgendaDetail with the id of
				// its own calendar entry.
				cItem.Click += (object sender, EventArgs e) => {
				
					Intent intent = new Intent();
					intent.SetClass(_a, typeof(AgendaDetail));
					intent.PutExtra("agenda_id", itemsAgenda[position].id);
					_a.StartActivity(intent);

				};


				// Only the managed TextView wrappers are disposed after the text is set; the views
				// stay in the inflated card.
				using (TextView txtTitle = cItem.FindViewById<TextView>(Resource.Id.lbl_home_agenda_title))
				{
					txtTitle.Text = itemsAgenda[position].title.Trim();
				}
				using (TextView txtDatum = cItem.FindViewById<TextView>(Resource.Id.lbl_home_agenda_slider_titel))
				{
					txtDatum.Text = itemsAgenda[position].dateTitle;
				}
				ImageView img = cItem.FindViewById<ImageView>(Resource.Id.img_home_item);

				// Entries with no photos keep the layout's default image. Otherwise only the first
				// photo is downloaded, into the activity's cache directory, at a square size from
				// AppConstants.
				if (itemsAgenda[position].photos.Count > 0)
				{
					ImageDownloader.Download(itemsAgenda[position].photos[0].path, _a.CacheDir,img, AppConstants.IMAGE_DIMENSION, AppConstants.IMAGE_DIMENSION, AppConstants.IMAGE_QUALITY, false);
				}

				((ViewPager)container).AddView(cItem);

				return cItem;
			}

			/// <summary>
			/// Removes the page view the pager no longer needs, then forces a full garbage
			/// collection on every removal.
			/// </summary>
			public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
			{
				container.RemoveView((View)@object);
				GC.Collect();
			}

		}
	}

	/// <summary>
	/// A RelativeLayout whose measured size is always square.
	/// </summary>
	public class SquareRelativeLayout : RelativeLayout
	{

		public SquareRelativeLayout(Context context)
			: base(context)
		{

		}

		public SquareRelativeLayout(Context context, Android.Util.IAttributeSet attrs)
			: base(context, attrs)
		{

		}

		public SquareRelativeLayout(Context context, Android.Util.IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{

		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			// Currently set to maintain a square image with respect
			// to the width
			base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
			// Sizes come from the original specs. For example, width 400 and height 300 give
			// dimension 300, so the view is 300x300, though the children were measured against the
			// width spec in both directions.
			int width = MeasureSpec.GetSize(widthMeasureSpec);
			int height = MeasureSpec.GetSize(heightMeasureSpec);
			int dimension = (width > height ? height : width);
			SetMeasuredDimension(dimension, dimension);

		}
	}


}
