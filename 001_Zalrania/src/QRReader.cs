/*
 * Empty content for the scanner tab; ActivityTab starts the scan itself.
 */
using Android.App;

namespace Zalrania
{
	[Activity(Label = "QR Reader")]			
	public class QRReader : ActivityBase
	{
		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}
	}
}
