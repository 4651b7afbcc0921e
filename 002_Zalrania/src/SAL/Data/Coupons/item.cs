/*
 * Holds one coupon record as a flat set of values behind pass-through properties. It links to its
 * company only through the integer companyid, and keeps its validity window and timestamps as raw
 * strings.
 */
namespace Zalrania.SAL.Data.Coupons
{
    public class item
    {
        private int _id;
        private string _title;
        private string _content;
        private int _companyid;
        /// <summary>
        /// The start and end dates stay strings, so nothing here parses them or checks that the
        /// start comes before the end.
        /// </summary>
        private string _startdate;
        private string _enddate;
        private string _createdate;
        private string _editdate;
        private media _media;

        public int id { get { return _id; } set { _id = value; } }
        public string title { get { return _title; } set { _title = value; } }
        public string content { get { return _content; } set { _content = value; } }
        public int companyid { get { return _companyid; } set { _companyid = value; } }
        public string startdate { get { return _startdate; } set { _startdate = value; } }
        public string enddate { get { return _enddate; } set { _enddate = value; } }
        public string createdate { get { return _createdate; } set { _createdate = value; } }
        public string editdate { get { return _editdate; } set { _editdate = value; } }
        public media media { get { return _media; } set { _media = value; } }
    }
}
