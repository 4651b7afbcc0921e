/*
 * Defines the entities kept in the app's local SQLite store, each deriving from
 * BusinessEntityBase. Plain properties map to columns, while members marked [Ignore] are computed
 * on each read and never stored. Calendar, Coupon and Page build a per-language table name by
 * appending language to a fixed prefix, then pass it with their id to DataManager to fetch
 * attached photos or videos. Those media lookups therefore depend on language being set. Coupon
 * resolves its company through DataManager.GetPage, and SubCategorie builds its tree by filtering
 * every SubCategorie and Page row from Database in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Zalrania.BL.Contracts;
using Zalrania.DL;
using SQLite;
using Zalrania.DAL;

namespace Zalrania.BL
{
    public class Calendar : BusinessEntityBase
    {
        public int id { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public long startdate { get; set; }
        public long enddate { get; set; }
        public long createdate { get; set; }
        public long editdate { get; set; }
        public string language { get; set; }

        /// <summary>
        /// Runs a fresh DataManager query on every read, and nothing is cached, so repeated access
        /// in a loop repeats the lookup.
        /// </summary>
        [Ignore]
        public List<Media> photos { get { return DataManager.GetMediaPhoto(this.id, this.table); } }

        [Ignore]
        public List<Media> videos { get { return DataManager.GetMediaVideo(this.id, this.table); } }

        /// <summary>
        /// Formats the startdate to enddate span, both Unix timestamps, as compactly as their
        /// shared parts allow. Days 3 and 5 of one month and year give "03 - 05" followed by the
        /// month name and year. Different months in one year drop only the first year, and
        /// different years print both full dates. No culture is passed to ToString, so month names
        /// follow the current culture.
        /// </summary>
        [Ignore]
        public string dateTitle
        {
            get
            {
                DateTime start = Extensions.UnixTimeStampToDateTime(this.startdate);
                DateTime eind = Extensions.UnixTimeStampToDateTime(this.enddate);

                // Day, month and year are compared separately, not the whole DateTime, so two
                // different times on the same day still produce a single date.
                if (start.Day != eind.Day || start.Month != eind.Month || start.Year != eind.Year)
                {
                    if (start.Year != eind.Year)
                        return start.ToString("dd MMMM yyyy") + " - " + eind.ToString("dd MMMM yyyy");
                    else
                        if (start.Month != eind.Month)
                            return start.ToString("dd MMMM") + " - " + eind.ToString("dd MMMM yyyy");
                        else
                            return start.ToString("dd") + " - " + eind.ToString("dd MMMM yyyy");
                }
                else
                    return start.ToString("dd MMMM yyyy");
            }
        }
        /// <summary>
        /// Concatenating a null language yields plain "calendar", so entities without a language
        /// share the unsuffixed table name for media lookups.
        /// </summary>
        [Ignore]
        public string table
        {
            get
            {
                return "calendar" + this.language;
            }
        }
    }
    public class Categorie : BusinessEntityBase
    {
        public Categorie()
        {
        }

        public int id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public long createdate { get; set; }
        public long editdate { get; set; }
        public string language { get; set; }
    }
    public class Configuration : BusinessEntityBase
    {
        public Configuration()
        {
        }

        /// <summary>
        /// Indexed speeds lookups by Key but is not unique and not a primary key, so this
        /// declaration alone allows duplicate keys.
        /// </summary>
        [Indexed]
        public string Key { get; set; }
        public string Value { get; set; }
    }
    public class Coupon : BusinessEntityBase
    {
        public int id { get; set; }
        public int companyid { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public long startdate { get; set; }
        public long enddate { get; set; }
        public long createdate { get; set; }
        public long editdate { get; set; }
        public string language { get; set; }

        [Ignore]
        public string companyname
        {
            get
            {
                // A missing company page yields an empty name instead of a null reference. The
                // page property below calls GetPage again on its own.
                Page p = DataManager.GetPage(this.companyid);
                if (p != null)
                    return p.title;
                else
                    return "";            
            }
        }
        [Ignore]
        public List<Media> photos { get { return DataManager.GetMediaPhoto(this.id, this.table); } }
        [Ignore]
        public string table
        {
            get
            {
                return "coupon" + this.language;
            }
        }
        [Ignore]
        public Page page
        {
            get
            {
                return DataManager.GetPage(this.companyid);
            }
        }
    }
    public class Favorite : BusinessEntityBase
    {
        public int id { get; set; }
        public int type { get; set; }
        public string name { get; set; }
    }
    public class Page : BusinessEntityBase
    {
        public int id { get; set; }
        public int category { get; set; }
        public int subcategory { get; set; }
        public int menuindex { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public string icon { get; set; }
        public string qrcode { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public long createdate { get; set; }
        public long editdate { get; set; }
        public string language { get; set; }

        [Ignore]
        public List<Media> photos { get { return DataManager.GetMediaPhoto(this.id, this.table); } }

        [Ignore]
        public List<Media> videos { get { return DataManager.GetMediaVideo(this.id, this.table); } }

        [Ignore]
        public string table
        {
            get
            {
                return "page" + this.language;
            }
        }

        /// <summary>
        /// The content filled into the page template, as ExtraPage.html does.
        /// </summary>
        [Ignore]
        public string contentHtml
        {
            get
            {
                // Builds a new ExtraPage on every read, so repeated access re-renders the HTML
                // each time.
                return new ExtraPage() { title = this.title, content = this.content }.html;
            }
        }
    }
    public class SubCategorie : BusinessEntityBase
    {
        public int id { get; set; }
        public int categorieid { get; set; }
        public int subcategorieid { get; set; }
        public int menuindex { get; set; }
        public string name { get; set; }
        public string icon { get; set; }
        public string description { get; set; }
        public long createdate { get; set; }
        public long editdate { get; set; }
        public string language { get; set; }
        /// <summary>
        /// Both counts are stored columns and are not derived here from subcategorieen or pages, so
        /// they can differ from those lists.
        /// </summary>
        public int numberofsubcategories { get; set; }
        public int numberofpages { get; set; }

        /// <summary>
        /// Loads all SubCategorie rows, keeps the children whose subcategorieid equals this id, and
        /// sorts them by menuindex. ToList materialises the result, so enumerating it again does
        /// not re-query.
        /// </summary>
        public IEnumerable<SubCategorie> subcategorieen 
        {
            get
            {
                return Database.GetItems<SubCategorie >().Where(c => c.subcategorieid == this.id).OrderBy(c => c.menuindex).ToList();
            }
        }

        /// <summary>
        /// Pages are matched on their subcategory field against this id and ordered by menuindex,
        /// again after loading every Page row.
        /// </summary>
        public IEnumerable<Page> pages
        {
            get
            {
                return Database.GetItems<Page>().Where(p => p.subcategory == this.id).OrderBy(p => p.menuindex).ToList();
            }
        }
    }
    public class Update : BusinessEntityBase
    {
        public Update()
        {
        }

        public string table { get; set; }
        public long editdate { get; set; }
    }
    /// <summary>
    /// All fields, including low, high and code, are strings, so any numeric comparison or sorting
    /// needs parsing first.
    /// </summary>
    public class Weather : BusinessEntityBase
    {
        public Weather()
        {
        }


        public string date { get; set; }
        public string day { get; set; }
        public string low { get; set; }
        public string high { get; set; }
        public string text { get; set; }
        public string code { get; set; }
    }

}
