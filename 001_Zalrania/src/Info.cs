/*
 * Shows the info menu as a list of four entries. Three open InfoDetail with different extras, and
 * one opens an email to report a problem, with app version and device details filled in. The item
 * list is rebuilt on each tap so that row positions always index a fresh list.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;
using Zalrania.Adapters;

namespace Zalrania
{
	[Activity(Label = "Info")]
	public class Info : ActivityBase
	{
		#region Parameters
		
		private ListView listView;
		private MenuAdapter listAdapter;
		private List<MenuItem> items;

		#endregion
						
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
						
			this.SetActivity(Resource.Layout.info, Extensions.Translate("hintsinfo_titel"));

			this.listView = FindViewById<ListView>(Resource.Id.lstMenuInfo);
			this.listView.ItemClick += this.listView_ItemClick;
			PopulateData();
		}
		
		private void PopulateData() 
		{
			ShowProgress();

			this.initMenu();
			// The adapter gets the list that initMenu has just built, so initMenu must run first.
			this.listAdapter = new MenuAdapter(this, this.items);;						
			
			this.listView.Adapter = listAdapter;
			
			DismissProgress();
		}
		
		protected override void OnResume() 
		{
			base.OnResume( );			
		}

        private void listView_ItemClick(object sender, ListView.ItemClickEventArgs e)
		{
			// menu kan verloren zijn gegaan wanneer overcontroller anders terecht komt
			this.initMenu();
			// The list is rebuilt just before indexing, so positions must match the order initMenu
			// adds items in: tips, Zalrania info, developers, problem report.
			MenuItem item = this.items[e.Position];
		
			AppUtils.Log("ITEM : " + item.Titel);
			
			if (item.Intent != null)
			{
				// The problem-report intent has its type set to text/plain, so it alone is sent
				// through a chooser, letting the user pick an email app.
				if (item.Intent.ResolveType(this) == "text/plain")
				{
					// send (voor emailen)
					StartActivity(Intent.CreateChooser(item.Intent, item.Titel));
				}
				else
				{
					StartActivity(item.Intent);
				}
			}
		}
        
		// initieert de items voor het menu
		private void initMenu()
		{
			this.items = new List<MenuItem>();		
					        		
        	//info
			Intent infoTips = new Intent();
        	infoTips.SetClass(this, typeof(InfoDetail));
        	// Tips and Zalrania info both open InfoDetail and differ only by info_id (1 and 0),
        	// while the developers page passes info_html instead of an id.
        	infoTips.PutExtra("info_id", 1);
			infoTips.PutExtra("info_titel", Extensions.Translate("hintsinfo_tips"));
        	this.items.Add(new MenuItem(Extensions.Translate("hintsinfo_tips"), infoTips));

        	Intent infoZalrania = new Intent();
        	infoZalrania.SetClass(this, typeof(InfoDetail));
        	infoZalrania.PutExtra("info_id", 0);
			infoZalrania.PutExtra("info_titel", Extensions.Translate("hintsinfo_vvvzalrania"));
        	this.items.Add(new MenuItem(Extensions.Translate("hintsinfo_vvvzalrania"), infoZalrania));
			
			Intent ontwikkelaars = new Intent();
        	ontwikkelaars.SetClass(this, typeof(InfoDetail));
        	ontwikkelaars.PutExtra("info_html", "Html.Template_ontwikkelaars.html");
			ontwikkelaars.PutExtra("info_titel", Extensions.Translate("hintsinfo_ontwikkelaars"));
        	this.items.Add(new MenuItem(Extensions.Translate("hintsinfo_ontwikkelaars"), ontwikkelaars));						

			Intent email = new Intent(Intent.ActionSend);
			email.SetType("text/plain");
			// ExtraEmail expects an array of addresses, even for a single recipient.
			email.PutExtra(Intent.ExtraEmail, new [] { Extensions.Translate("probleem_mail_mailto") });
			email.PutExtra(Intent.ExtraSubject, Extensions.Translate("probleem_mail_titel"));

			// GetPackageInfo throws if no installed package has this name, which would stop the
			// menu from being built.
			string info = "App : Zalrania Guide v"+ PackageManager.GetPackageInfo("nl.zaldenia.zalrania", 0).VersionName;
			// Adds the device maker and model, then the OS codename and SDK level, each on its own
			// line.
			info += System.Environment.NewLine  + "Device : " + Android.OS.Build.Manufacturer + " - " + Android.OS.Build.Model;
			info += System.Environment.NewLine  + "OS : " + Android.OS.Build.VERSION.Codename + " (" + Android.OS.Build.VERSION.SdkInt +")";
			
			email.PutExtra(Intent.ExtraText, info);
			
			this.items.Add(new MenuItem(Extensions.Translate("hintsinfo_probleem"), email));
        }
	}
}
