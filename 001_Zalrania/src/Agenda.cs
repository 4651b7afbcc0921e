/*
 * Shows a monthly list of calendar items with previous and next buttons that move between months.
 * Navigation is limited to the range from the current month up to the same month one year ahead.
 * Each month change rebuilds an AgendaAdapter on a background thread, and tapping a row opens
 * AgendaDetail for that item's id.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using Zalrania.DAL;
using Zalrania.Adapters;
using Zalrania.BL;


namespace Zalrania
{		
	[Activity(Label = "Agenda", MainLauncher=false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class Agenda : ActivityBase
	{
		#region Parameters

		private AgendaAdapter listadapterAgenda;		
		private ListView lstOverzicht;					
		 							
		private TextView txtDatum;		
		private TextView txtEmpty;

		/// <summary>
		/// Start at the current month; the navigation handlers keep the pair within the allowed
		/// range.
		/// </summary>
		private int jaar = DateTime.Now.Year;
		private int maand = DateTime.Now.Month;		
				
		#endregion		 
				
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			
			//set the view
			this.SetActivity(Resource.Layout.agenda, Extensions.Translate("home_agenda"));
			
			this.initActivity();
			this.populateData();
		}
						
		private void initActivity()
		{						
			this.txtDatum = this.FindViewById<TextView>(Resource.Id.txtDatum);			
			this.lstOverzicht = this.FindViewById<ListView>(Resource.Id.lstAgenda);			
			this.lstOverzicht.ItemClick += lstOverzicht_ItemClick;								
			
			ImageView imgVorige = this.FindViewById<ImageView>(Resource.Id.imgVorigeMaand);
			ImageView imgVolgende = this.FindViewById<ImageView>(Resource.Id.imgVolgendeMaand);
			
			imgVorige.Click += HandleVorigeMaand;
			imgVolgende.Click += HandleVolgendeMaand;
			
			// is altijd gewoon lijst
			DisableLocatie();
		}

		/// <summary>
		/// Steps back only while the shown month is later than the current one. Moving back from
		/// month 1 of a later year gives 0, which wraps to month 12 of the previous year.
		/// </summary>
		private void HandleVorigeMaand (object sender, EventArgs e)
		{
			if(maand > DateTime.Now.Month || jaar > DateTime.Now.Year)
			{
				this.maand--;
				if(maand == 0)
				{
					jaar--;
					maand = 12;					
				}
			
				this.populateData();
			}
		}

		private void HandleVolgendeMaand (object sender, EventArgs e)
		{
			// Stops at the current month number one year ahead. If today is in month 5, the
			// reachable months are 5 to 12 of this year plus 1 to 5 of next year, 13 in all.
			if(jaar == DateTime.Now.Year+1 )
			{
				if(maand == DateTime.Now.Month)return;
			}
						
			this.maand++;
			// Month 13 wraps to month 1 of the next year.
			if(maand == 13)
			{
				jaar++;
				maand = 1;
			}
			
			this.populateData();		
		}

		/// <summary>
		/// Android calls this right after SetContentView in SetActivity, so the empty view is bound
		/// and translated before any data loads.
		/// </summary>
		public override void OnContentChanged()
		{
			base.OnContentChanged();
			
			View emptyView = FindViewById(Resource.Id.emptyElement);
			(emptyView as TextView).Text = Extensions.Translate("agenda_geen_items");
	        ListView agendaList = (ListView)FindViewById(Resource.Id.lstAgenda);
	        agendaList.EmptyView = emptyView;
		}
		
		private void populateData() 
		{						
			// The heading updates at once, while the list loads on a background thread and is
			// swapped in when ready, unless another month was chosen in the meantime.
			txtDatum.Text =  new DateTime(jaar, maand, 1).ToString("MMMM yyyy");
			// Copies the month and year so the background thread builds exactly the month that was
			// chosen, even if the fields change before it runs.
			int m = maand, j = jaar;
							
			new Thread(new ThreadStart(delegate() 
			{
				AgendaAdapter adapter = new AgendaAdapter(this, m, j);
				
				this.RunOnUiThread(() => 
				{
					if (m != maand || j != jaar) return;
					this.listadapterAgenda = adapter;
					this.lstOverzicht.Adapter = listadapterAgenda;
					this.lstOverzicht.InvalidateViews();						
				});
			})).Start();
		}
						
		private void lstOverzicht_ItemClick(object sender, ListView.ItemClickEventArgs e)
		{						
			Intent intent = new Intent();
			intent.SetClass(this, typeof(AgendaDetail));						
			// Row positions map straight onto the adapter's Items list, whose id is passed on as
			// agenda_id.
			intent.PutExtra("agenda_id", this.listadapterAgenda.Items[e.Position].id);			
			StartActivity(intent);
		}										
	}
}
