using System.Collections.Generic;

namespace Zalrania.SAL.Data.Calendar
{
    /// <summary>
    /// Root record for a calendar payload; data stays null until assigned.
    /// </summary>
    public class DataCalendar
    {
        private List<item> _data;

        public List<item> data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }
    }

    /// <summary>
    /// One event; like the coupon dates, these are raw strings and are not parsed here.
    /// </summary>
    public class item
    {
        private int _id;
        private string _title;
        private string _content;
        private string _startdate;
        private string _enddate;
        private string _createdate;
        private string _editdate;

        public int id { get { return _id; } set { _id = value; } }
        public string title { get { return _title; } set { _title = value; } }
        public string content { get { return _content; } set { _content = value; } }
        public string startdate { get { return _startdate; } set { _startdate = value; } }
        public string enddate { get { return _enddate; } set { _enddate = value; } }
        public string createdate { get { return _createdate; } set { _createdate = value; } }
        public string editdate { get { return _editdate; } set { _editdate = value; } }
    }
}
