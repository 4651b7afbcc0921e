/*
 * Application object that keeps a static reference to itself and checks for data updates in the
 * background. A System.Timers.Timer calls UpdateManager.UpdateBackground on each tick, catching
 * and logging any exception. HandleFinishedUpdate, subscribed to UpdateManager.UpdateFinished,
 * logs success and re-enables the timer, and OnTerminate disables it.
 */
using System;
using System.Timers;
using System.Runtime;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Text;
using Android.Text.Util;
using Android.Text.Method;
using Zalrania.BL;
using Zalrania.DAL;
using Zalrania.BL.Managers;
using Android.Gms.Analytics;

using Encoding = System.Text.Encoding;
using Console = System.Console;

namespace Zalrania 
{
	[Application]
	public class ZalraniaApp : Application
	{
		/// <summary>
		/// Set in the constructor, so it is available once Android has created the application
		/// instance.
		/// </summary>
		public static ZalraniaApp Current { get; private set; }

		System.Timers.Timer updateTimer; 

		public ZalraniaApp(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
			Current = this;
		}

		public Tracker GetTracker()
		{
			// Each call asks GoogleAnalytics for a new tracker rather than reusing one.
			return GoogleAnalytics.GetInstance(this).NewTracker("GOOGLE_ANALYTICS_TRACKING_ID");
		}

		public override void OnCreate ()
		{
			base.OnCreate ();

			AppUtils.Log ("ZalraniaApp : OnCreate (update-proces) gestart...");

			UpdateManager.UpdateFinished += HandleFinishedUpdate;

			//Check voor update elke 10 minuten
			updateTimer = new System.Timers.Timer(600000);
			updateTimer.Elapsed += OnTimeEvent;
			updateTimer.Enabled = true;

			Xamarin.Insights.Initialize("XAMARIN_INSIGHTS_API_KEY", ApplicationContext, false);

		}

		/// <summary>
		/// Elapsed runs on a thread-pool thread; the catch keeps an exception from an update check
		/// from escaping the timer callback.
		/// </summary>
		private static void OnTimeEvent(Object source, ElapsedEventArgs e)
		{
			try 
			{
				checkUpdate ();
			} 
			catch (Exception err) 
			{
				AppUtils.Log ("OnTimeEvent catch (" + err.Message + ")");
			}
		}

		public override void OnTerminate ()
		{
			updateTimer.Enabled = false;
			base.OnTerminate();
		}
					
		private static void checkUpdate()
		{			
			UpdateManager.UpdateBackground ();
		}

		private void HandleFinishedUpdate(object sender, EventArgs ea)
		{
			// De backgroundtask-update is afgerond, zet de timer weer aan.

			var arg = ea as UpdateFinishedEventArgs;
			
			// Args of another type, or null, are ignored, but the timer is still re-enabled.
			if (arg != null) 
			{
				if (arg.Success) 
				{
					AppUtils.Log ("HandleFinishedUpdate : succes"); 
				}
			}

			updateTimer.Enabled = true;
		}

	}
}
