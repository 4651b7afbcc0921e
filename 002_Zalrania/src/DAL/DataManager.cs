using System;
using System.Collections.Generic;
using System.Linq;
using Zalrania.BL;
using Zalrania.DL;

namespace Zalrania.DAL
{
    public class DataManager
    {
        public static List<SubCategorie> SubCategorie = null;
        public static List<BL.Page> Page = null;
        public static List<Media> Media = null;

        public static List<SubCategorie> getSubCategorieen()
        {
            if (SubCategorie == null)
            {
                // The list is loaded once and kept for the rest of the process. Subcategories with
                // no pages and no child subcategories are dropped here, so every lookup below
                // never sees empty branches.
                SubCategorie = Database.GetItems<SubCategorie>().Where(item => { return (item.numberofpages > 0 || item.numberofsubcategories > 0); }).ToList();
            }
            return SubCategorie;
        }

        public static List<BL.Page> getPages()
        {
            if (Page == null)
            {
                Page = Database.GetItems<BL.Page>().ToList();
            }
            return Page;
        }

        /// <summary>
        /// Gets all categories for the given main Categorie
        /// </summary>
        /// <param name="categorieid"></param>
        /// <returns></returns>
        public static List<SubCategorie> GetSubCategorieen(int categorieid)
        {
            return getSubCategorieen().Where(c => c.categorieid == categorieid && c.subcategorieid == 0).OrderBy(c => c.menuindex).ToList();
        }

        /// <summary>
        /// Get a SubCategorie by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static SubCategorie GetSubCategorie(int id)
        {
            return getSubCategorieen().Where(i => i.id == id).FirstOrDefault();
        }

        /// <summary>
        /// Gets subcategories under subcategories
        /// </summary>
        /// <param name="subcategorieid"></param>
        /// <returns></returns>
        public static List<SubCategorie> GetSubSubCategorieen(int subcategorieid)
        {
            return getSubCategorieen().Where(c => c.subcategorieid == subcategorieid).OrderBy(c => c.menuindex).ToList();
        }

        /// <summary>
        /// Get a Subsubcategory by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static SubCategorie GetSubSubCategorie(int id)
        {
            return getSubCategorieen().Where(i => i.id == id).FirstOrDefault();
        }

        /// <summary>
        /// Gets the pages of a Main categorie
        /// </summary>
        /// <param name="categorieid"></param>
        /// <returns></returns>
        public static List<BL.Page> GetPagesCategorie(int categorieid)
        {
            return getPages().Where(p => p.category == categorieid).OrderBy(p => p.menuindex).ToList();
        }

        /// <summary>
        /// Gets all pages of the subcategory
        /// </summary>
        /// <param name="subcategorieid"></param>
        /// <returns></returns>
        public static List<BL.Page> GetPagesSubCategorie(int subcategorieid)
        {
            return getPages().Where(p => p.subcategory == subcategorieid).OrderBy(p => p.menuindex).ToList();
        }

        /// <summary>
        /// Gets the first page for the subcategory
        /// </summary>
        /// <param name="subcategorieid"></param>
        /// <returns></returns>
        public static BL.Page GetFirstPagesSubCategorie(int subcategorieid)
        {
            return getPages().Where(p => p.subcategory == subcategorieid).OrderBy(p => p.menuindex).FirstOrDefault();
        }

        /// <summary>
        /// Gets all pages of the subcategory and its subs
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static List<BL.Page> GetAllPagesSubCategorie(int id)
        {
            var pages = GetPagesSubCategorie(id);
            // The recursion ends only when a subcategory has no children in the filtered cache.
            foreach (var cat in GetSubSubCategorieen(id))
            {
                // This recurses depth first. A subcategory's own pages come first, followed by
                // each child's pages in child menuindex order. The combined list is not sorted
                // again.
                pages.AddRange(GetAllPagesSubCategorie(cat.id));
            }
            return pages;
        }

        /// <summary>
        /// Get a Page by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static BL.Page GetPage(int id)
        {
            return getPages().Where(i => i.id == id).FirstOrDefault();
        }

        /// <summary>
        /// Gets a Main Categorie of the given type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Categorie GetCategorie(CategorieType type)
        {
            Language language = DataManager.GetConfigurationLanguage();
            int id = 0;
            if (type == CategorieType.ZienEnDoen)
            {
                // Each language has its own category row, so the id depends on both the type and
                // the configured language. Any other type leaves id at 0.
                id = (language == Language.Nederlands ? 3 : (language == Language.Engels ? 5644 : 3144));
            }
            else if (type == CategorieType.EtenEnDrinken)
            {
                id = (language == Language.Nederlands ? 9 : (language == Language.Engels ? 5994 : 3150));
            }
            else if (type == CategorieType.Winkels)
            {
                id = (language == Language.Nederlands ? 492 : (language == Language.Engels ? 6690 : 3551));
            }
            else if (type == CategorieType.Vervoer)
            {
                id = (language == Language.Nederlands ? 14 : (language == Language.Engels ? 6118 : 3153));

            }
            return Database.GetItems<Categorie>().Where(i => i.id == id).FirstOrDefault();
        }

        /// <summary>
        /// Gets the correct Page for a qr code
        /// </summary>
        /// <param name="qrcode"></param>
        /// <returns></returns>
        public static BL.Page GetPageQRCode(string qrcode)
        {
            string Url = "http://qr.example/";
            // A scanned code may be either the full link or the bare code. Removing the prefix
            // makes both forms match the stored qrcode value.
            qrcode = qrcode.Replace(Url, "");
            return getPages().Where(i => i.qrcode == qrcode).FirstOrDefault();
        }

        public static List<NavigationItem> GetNavigationItems(SubCategorie subcategorie)
        {
            var items = new List<NavigationItem>();
            // The stored counts decide whether children or pages are looked up at all. A count of
            // 0 skips that kind even if matching rows exist.
            if (subcategorie.numberofsubcategories > 0)
            {
                foreach (var sub in DataManager.GetSubSubCategorieen(subcategorie.id))
                {
                    items.Add(new NavigationItem() { menuindex = sub.menuindex, subcategorie = sub });
                }
            }

            if (subcategorie.numberofpages > 0)
            {
                foreach (var pag in DataManager.GetPagesSubCategorie(subcategorie.id))
                {
                    items.Add(new NavigationItem() { menuindex = pag.menuindex, page = pag });
                }
            }
            // Subcategories and pages share one menuindex sequence. Sorting the merged list
            // interleaves them as the menu should show them.
            return items.OrderBy(a => a.menuindex).ToList();
        }

        /// <summary>
        /// Get All coupons
        /// </summary>
        /// <returns></returns>
        public static List<Coupon> GetCoupons()
        {
            // End dates are unix timestamps converted for comparison. A coupon stays listed until
            // the moment its end date passes.
            return Database.GetItems<Coupon>().Where(c => (c.language == DataManager.GetConfigurationLanguageString() && Utils.UnixTimeStampToDateTime((c.enddate)) >= DateTime.Now)).OrderBy(c => c.startdate).ToList();
        }

        /// <summary>
        /// Gets a coupon
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Coupon GetCoupon(int id)
        {
            return Database.GetItems<Coupon>().Where(i => i.id == id && i.language == DataManager.GetConfigurationLanguageString()).FirstOrDefault();
        }

        /// <summary>
        /// Gets all Calendar Items
        /// </summary>
        /// <returns></returns>
        public static List<Calendar> GetCalendar()
        {
            return Database.GetItems<Calendar>().Where(c => (c.language == DataManager.GetConfigurationLanguageString())).OrderBy(c => c.startdate).ToList();
        }

        /// <summary>
        /// Gets all Calendar for the given month
        /// </summary>
        /// <param name="month"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public static List<Calendar> GetCalendar(int month, int year)
        {
            // An event is included when its start or its end falls in the given month and year. An
            // event that starts before the month and ends after it matches neither test.
            return Database.GetItems<Calendar>().Where(c => (c.language == DataManager.GetConfigurationLanguageString() && ((Utils.UnixTimeStampToDateTime(c.startdate).Month == month && Utils.UnixTimeStampToDateTime(c.startdate).Year == year) || (Utils.UnixTimeStampToDateTime(c.enddate).Month == month && Utils.UnixTimeStampToDateTime(c.enddate).Year == year)))).OrderBy(c => c.startdate).ToList();
        }

        /// <summary>
        /// Gets the max date in the calendar table
        /// </summary>
        /// <returns></returns>
        public static Calendar GetCalendarMax()
        {
            // This is the event with the latest end date, not the latest start, so the calendar
            // range covers the whole of the last event.
            return Database.GetItems<Calendar>().Where(c => (c.language == DataManager.GetConfigurationLanguageString())).OrderByDescending(c => c.enddate).FirstOrDefault();
        }

        /// <summary>
        /// Gets the minimum date in the calendar table
        /// </summary>
        /// <returns></returns>
        public static Calendar GetCalendarMin()
        {
            return Database.GetItems<Calendar>().Where(c => (c.language == DataManager.GetConfigurationLanguageString())).OrderBy(c => c.startdate).FirstOrDefault();
        }

        public static List<Calendar> GetCalendarHome()
        {
            // Both sides are unix timestamps, so no date conversion is needed. At most 5 upcoming
            // or running events are returned, earliest start first.
            return Database.GetItems<Calendar>().Where(c => (c.language == DataManager.GetConfigurationLanguageString() && c.enddate >= DateTime.Now.ToUnixTimestamp())).OrderBy(c => c.startdate).Take(5).ToList();
        }

        /// <summary>
        /// Gets a Calendar item
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Calendar GetCalendar(int id)
        {
            return Database.GetItems<Calendar>().Where(i => i.id == id && i.language == DataManager.GetConfigurationLanguageString()).FirstOrDefault();
        }

        /// <summary>
        /// Gets all medias
        /// </summary>
        /// <returns></returns>
        public static List<Media> getMedia()
        {
            if (Media == null)
            {
                Media = Database.GetItems<BL.Media>().ToList();
            }
            return Media;
        }

        /// <summary>
        /// Gets all media eg: Photo's for the given Id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static List<Media> GetMediaPhoto(int id, string table)
        {
            // The table name tells apart parents from different tables that may share the same id.
            return getMedia().Where(m => m.parentid == id && m.type == "photo" && m.table == table).ToList();
        }

        /// <summary>
        /// Gets a set of photos
        /// </summary>
        /// <param name="aantal"></param>
        /// <returns></returns>
        public static List<Media> GetMediaPhotoTest(int aantal)
        {
            return getMedia().Where(m => (m.type == "photo" && !string.IsNullOrEmpty(m.path))).Take(aantal).ToList();
        }

        /// <summary>
        /// Gets all media eg: Video's for the given Id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static List<Media> GetMediaVideo(int id, string table)
        {
            return getMedia().Where(m => m.parentid == id && m.type == "video" && m.table == table).ToList();
        }

        /// <summary>
        /// Gets all media eg: Photo's for the given Id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static List<Media> GetMedia(int id, string table)
        {
            return getMedia().Where(m => m.parentid == id && m.table == table).ToList();
        }

        /// <summary>
        /// Gets all images voor cahcing
        /// </summary>
        /// <returns></returns>
        public static List<string> GetAllMediaForCache()
        {
            List<string> files = new List<string>();

            // The icons are ordered by page menuindex before Distinct. Duplicates and empty icon
            // names end up as a single entry or none.
            var icons = Database.GetItems<BL.Page>().OrderBy(p => p.menuindex).Select(p => p.icon).Distinct().ToList();
            foreach (var icon in icons)
            {
                if (!String.IsNullOrEmpty(icon))
                {
                    // Trim removes stray whitespace so the same file is not cached under two
                    // names.
                    files.Add(icon.Trim());
                }
            }
            return files;
        }

        /// <summary>
        /// Stores a favorite
        /// </summary>
        /// <param name="favorite"></param>
        /// <returns></returns>
        public static int SaveFavorite(Favorite favorite)
        {
            return Database.SaveItem<Favorite>(favorite);
        }

        /// <summary>
        /// Gets all Favorites
        /// </summary>
        /// <returns></returns>
        public static List<Favorite> GetFavorites()
        {
            return Database.GetItems<Favorite>().ToList();
        }

        /// <summary>
        /// Is a Item a Favorite
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool IsFavorite(int id, FavoriteType type)
        {
            return (GetFavorite(id, type) != null);
        }

        /// <summary>
        /// Gets a Favorite by id and typr
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private static Favorite GetFavorite(int id, FavoriteType type)
        {
            // Matches on the item id and the numeric favourite type, because the same id can be a
            // favourite of more than one type.
            return GetFavorites().Where(f => (f.id == id && f.type == (int)type)).FirstOrDefault();
        }

        /// <summary>
        /// Deletes a Favorite
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static int DeleteFavorite(int id, FavoriteType type)
        {
            var favorite = GetFavorite(id, type);
            // Returns -1 when there is no such favourite. Otherwise it returns the delete result
            // for its internalID.
            return (favorite != null ? Database.DeleteItem<Favorite>(favorite.internalID) : -1);
        }

        /// <summary>
        /// Gets a version for a table
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static Update GetUpdate(string table)
        {
            // Update rows are stored with lowercase table names, so the argument is lowercased
            // before comparing.
            return Database.GetItems<Update>().Where(i => i.table == table.ToLower()).FirstOrDefault();
        }

        /// <summary>
        /// Returns true when the server has no version row for this table, so a table with unknown
        /// status is always downloaded.
        /// </summary>
        public static bool GetUpdateYesNo<T>() where T : BL.Contracts.IBusinessEntity, new()
        {
            bool update = true;
            // The table key is the entity type name in lowercase, which must match the table value
            // in Update rows.
            string table = typeof(T).Name.ToLower();

            var serverUpdate = GetUpdate(table);
            if (serverUpdate != null)
            {
                long downloadEditDate = Database.EditdateTable<T>();
                Debug.WriteLine("UPDATE [" + table + "] : " + downloadEditDate + " >= " + serverUpdate.editdate);
                // The data is current when the newest local edit date is at least the server's
                // edit date. Equal values count as current.
                if (downloadEditDate >= serverUpdate.editdate) { update = false; }

                Debug.WriteLine("UPDATE [" + table + "] : " + update);
            }

            return update;
        }

        /// <summary>
        /// Saves a Configuration item
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static int SaveConfiguration(Configuration config)
        {
            return Database.SaveItem<Configuration>(config);
        }

        /// <summary>
        /// Get a Configuration item by key
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static Configuration GetConfiguration(string key)
        {
            return Database.GetItems<Configuration>().Where(c => c.Key == key).FirstOrDefault();
        }

        /// <summary>
        /// Get the Language Configuration items
        /// </summary>
        /// <returns></returns>
        public static Language GetConfigurationLanguage()
        {
            var config = DataManager.GetConfiguration("language");
            if (config != null)
            {
                // Any stored value other than "en" or "de" falls back to Dutch, the same as when
                // no setting exists.
                switch (config.Value)
                {
                    case "en":
                        return Language.Engels;
                    case "de":
                        return Language.Duits;
                    default:
                        return Language.Nederlands;
                }
            }
            else
            {
                return Language.Nederlands;
            }
        }


        /// <summary>
        /// Gets the language configuration item as a string
        /// </summary>
        /// <returns></returns>
        public static string GetConfigurationLanguageString()
        {
            // This maps back to the language codes stored on content rows, with Dutch as "nl".
            switch (GetConfigurationLanguage())
            {
                case Language.Engels:   
                    return "en";
                case Language.Duits:
                    return "de";
                default:
                    return "nl";
            }
        }

        /// <summary>
        /// Sets the language configuration item
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static void SetConfigurationLanguage(Language language)
        {
            var config = GetConfiguration("language");
            if (config == null)
            {
                config = new Configuration();
                config.Key = "language";
                // Consumed is set only when the record is first created. An existing record keeps
                // its current flag.
                config.Consumed = true;
            }
            switch (language)
            {
                case Language.Engels :
                    config.Value = "en";
                    break;
                case Language.Duits :
                    config.Value = "de";
                    break;
                default:
                   config.Value = "nl";
                   break;
             }
             // The same record is reused on every change, so there is at most one "language" row
             // created by this method.
             DataManager.SaveConfiguration(config);
        }


        /// <summary>
        /// Get a ExtraPage
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static ExtraPage GetExtraPage(ExtraPageType type)
        {
            return Database.GetItems<ExtraPage>().Where(i => i.type == type && i.language == DataManager.GetConfigurationLanguageString()).FirstOrDefault();
        }



        #region Weer

        public static List<Weather> GetWeather()
        {
            return Database.GetItems<Weather>().OrderBy(w => w.internalID).ToList();
        }

        public static Weather GetWeatherHome()
        {
            return Database.GetItems<Weather>().OrderBy(w => w.internalID).FirstOrDefault();
        }
        #endregion


        public static string GetWeatherHtml(string path)
        {
            // When the template cannot be loaded, the empty or null value is returned unchanged.
            string htmlstring = Utils.GetEmbeddedResource("Html.Template_weer.html");
            if (!String.IsNullOrEmpty(htmlstring))
            {
                htmlstring = htmlstring.Replace("[#PATH#]", path);
                htmlstring = htmlstring.Replace("[#TODAY#]", "weer_vandaag".Translate());
                int aantal = 1;
                // Forecast days fill slots 1, 2, 3 and so on in internalID order. For example, the
                // third weather row fills [#DAY_3#], [#TEMP_MAX_3#] and the other placeholders
                // numbered 3.
                foreach (var weer in DataManager.GetWeather())
                {
                    if (aantal == 1)
                    {
                        // Only the first row sets the large today image, which uses the code
                        // without the "i" prefix. The small day icons use "i" plus the code.
                        htmlstring = htmlstring.Replace("[#TODAY_IMAGE#]", path + weer.code + ".png");
                    }
                    // The day value is combined with "weer_" to form a translation key.
                    htmlstring = htmlstring.Replace("[#DAY_" + aantal + "#]", ("weer_" + weer.day).Translate());
                    htmlstring = htmlstring.Replace("[#TEMP_MAX_" + aantal + "#]", weer.high + "&deg;");
                    htmlstring = htmlstring.Replace("[#TEMP_MIN_" + aantal + "#]", weer.low + "&deg;");
                    htmlstring = htmlstring.Replace("[#IMAGE_" + aantal + "#]", path + "i" + weer.code + ".png");
                    aantal++;
                }
                // This runs after every replacement, so it works on the fully filled template.
                htmlstring = Utils.CleanTags(htmlstring);
            }
            return htmlstring;
        }

        /// <summary>
        /// Gets the latest valid alert 
        /// </summary>
        /// <returns></returns>
        public static Alert GetAlert()
        {
            // This returns the first alert in store order that matches the language and has not
            // expired. No ordering is applied to choose between several valid alerts.
            return Database.GetItems<Alert>().Where(w => w.language == DataManager.GetConfigurationLanguageString() && Utils.UnixTimeStampToDateTime(w.datetime_until) >= DateTime.Now).FirstOrDefault();
        }

        public static Zalrania.BL.Alert GetAlert(int id)
        {
            // The lookup uses internalID, not a server id, and ignores the language setting.
            return Database.GetItems<Zalrania.BL.Alert>().Where(i => i.internalID == id).FirstOrDefault();
        }

        /// <summary>
        /// Gets all getijden
        /// </summary>
        /// <returns></returns>
        public static List<Getijde> GetGetijden()
        {
            return Database.GetItems<Getijde>().OrderBy(c => c.Tijd).ToList();
        }

        /// <summary>
        /// Gets all Getijde for the given week
        /// </summary>
        /// <param name="year"></param>
        /// <param name="week"></param>
        /// <returns></returns>
        public static List<Getijde> GetGetijden(int year, int week)
        {
            // Year and WeekOfYear come from each tide entry. The result is sorted by time within
            // that week.
            return GetGetijden().Where(c => c.Year == year && c.WeekOfYear == week).OrderBy(c => c.Tijd).ToList();
        }

        /// <summary>
        /// Gets the mindate in the Getijde table
        /// </summary>
        /// <returns></returns>
        public static DateTime GetGetijdenMinDate()
        {
            var getijde = GetGetijden().OrderBy(c => c.Tijd).FirstOrDefault();
            if (getijde != null)
            {
                return getijde.Tijd;
            }
            // An empty tide table falls back to the current time, so callers always get a usable
            // date. The same applies to the maximum date.
            return DateTime.Now;
        }

        /// <summary>
        /// Gets the maxdate in the Getijde table
        /// </summary>
        /// <returns></returns>
        public static DateTime GetGetijdenMaxDate()
        {
            var getijde = GetGetijden().OrderByDescending(c => c.Tijd).FirstOrDefault();
            if (getijde != null)
            {
                return getijde.Tijd;
            }
            return DateTime.Now;
        }
    }
}
