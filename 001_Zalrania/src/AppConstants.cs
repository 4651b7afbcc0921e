/*
 * Holds app-wide settings: a minimum category value, the app's personal storage folder, a map file
 * name, image size and quality numbers, and a latitude/longitude pair in decimal degrees.
 */
using System;

namespace Zalrania
{	
	public class AppConstants
	{		
		public const int MIN_INT_CATEGORIE = -1;
		/// <summary>
		/// Resolved once, when the class is first used, to the per-app personal folder where
		/// AppUtils.CopyAsset places copied assets.
		/// </summary>
		public static string PERSONAL_FOLDER = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
		
		public static string MAP_NAME = "_zalrania.map";
		public static int IMAGE_DIMENSION = 400;
		public static int PREVIEW_DIMENSION = 100;
		public static int IMAGE_QUALITY = 90;
		
		public const double LAT_ZALRANIA = 53.448347;
		public const double LON_ZALRANIA = 5.798035;
	}
}
