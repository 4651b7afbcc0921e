/*
 * Describes one page entry and its postal address. item gathers text fields, an address, category
 * names and media, while address nests a geo position alongside its street data and a url. The
 * properties only pass values to and from their fields.
 */
namespace Zalrania.SAL.Data.Pages
{
    public class item
    {
        private int _id;
        /// <summary>
        /// menuindex defaults to 0 when it is never set, which is the same value an explicit 0
        /// gives, so the two cases can't be told apart.
        /// </summary>
        private int _menuindex;
        private string _title;
        private string _description;
        private string _content;
        private address _address;
        private categories _categories;
        private media _media;
        /// <summary>
        /// Both timestamps are kept as unparsed strings.
        /// </summary>
        private string _createdate;
        private string _editdate;

        public int id { get { return _id; } set { _id = value; } }
        public int menuindex { get { return _menuindex; } set { _menuindex = value; } }
        public string title { get { return _title; } set { _title = value; } }
        public string description { get { return _description; } set { _description = value; } }
        public string content { get { return _content; } set { _content = value; } }
        public address address { get { return _address; } set { _address = value; } }
        public categories categories { get { return _categories; } set { _categories = value; } }
        public media media { get { return _media; } set { _media = value; } }
        public string createdate { get { return _createdate; } set { _createdate = value; } }
        public string editdate { get { return _editdate; } set { _editdate = value; } }
    }

    public class address
    {
        private string _street;
        /// <summary>
        /// House number and postal code are strings, so leading zeros and any letters in them are
        /// kept as given.
        /// </summary>
        private string _housenumber;
        private string _postalcode;
        private string _city;
        private geo _geo;
        private string _url;

        public string street { get { return _street; } set { _street = value; } }
        public string housenumber { get { return _housenumber; } set { _housenumber = value; } }
        public string postalcode { get { return _postalcode; } set { _postalcode = value; } }
        public string city { get { return _city; } set { _city = value; } }
        public geo geo { get { return _geo; } set { _geo = value; } }
        public string url { get { return _url; } set { _url = value; } }
    }
}
