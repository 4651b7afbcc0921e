/*
 * Defines the data shapes for a page listing: DataPages wraps a list of page items, and the other
 * classes here describe parts of an item, namely coordinates, category names, and media with photo
 * and video paths. All of them are mutable holders whose properties store and return the given
 * reference unchanged. None has a constructor, so its reference-typed members stay null until they
 * are assigned.
 */
using System.Collections.Generic;

namespace Zalrania.SAL.Data.Pages
{
    public class DataPages
    {
        /// <summary>
        /// Setting data stores the caller's own list, so any later change to that list also shows
        /// through this property.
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

    public class geo
    {
        /// <summary>
        /// Latitude and longitude are kept as strings, so any numeric use needs parsing by the
        /// caller, and an unset value is null.
        /// </summary>
        private string _lat;
        private string _lon;

        public string lat
        {
            get
            {
                return this._lat;
            }
            set
            {
                this._lat = value;
            }
        }

        public string lon
        {
            get
            {
                return this._lon;
            }
            set
            {
                this._lon = value;
            }
        }
    }

    public class categories
    {
        /// <summary>
        /// Category and subcategory are held as plain strings, not as subcategory objects or their
        /// integer ids.
        /// </summary>
        private string _category;
        private string _subcategory;

        public string category
        {
            get
            {
                return this._category;
            }
            set
            {
                this._category = value;
            }
        }

        public string subcategory
        {
            get
            {
                return this._subcategory;
            }
            set
            {
                this._subcategory = value;
            }
        }
    }

    public class media
    {
        /// <summary>
        /// qrcode is a single string, while photos and videos are lists of path holders, and either
        /// list is null until one is assigned.
        /// </summary>
        private string _qrcode;
        private List<photo> _photos;
        private List<video> _videos;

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

        public List<video> videos
        {
            get
            {
                return this._videos;
            }
            set
            {
                this._videos = value;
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

    public class video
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
