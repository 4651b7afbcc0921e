/*
 * Plain data classes with no logic: DataCoupons holds a list of item entries, media pairs a qrcode
 * string with a list of photo objects, and photo carries only a path. Each property reads and
 * writes its private backing field with no checks.
 */
using System.Collections.Generic;

namespace Zalrania.SAL.Data.Coupons
{
    public class DataCoupons
    {
        /// <summary>
        /// Nothing here creates the list, so data stays null until a caller assigns it.
        /// </summary>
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

    public class media
    {
        private string _qrcode;
        /// <summary>
        /// Like _data, this list is null until assigned, so callers must check it before iterating.
        /// </summary>
        private List<photo> _photos;

        public string qrcode
        {
            get
            {
                return this._qrcode;
            }
            set
            {
                this._qrcode = value;
            }
        }

        public List<photo> photos
        {
            get
            {
                return this._photos;
            }
            set
            {
                this._photos = value;
            }
        }
    }

    public class photo
    {
        private string _path;

        public string path
        {
            get
            {
                return this._path;
            }
            set
            {
                this._path = value;
            }
        }
    }
}
