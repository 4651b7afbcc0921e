/*
 * Describes a media item linked to a parent record and derives its kind and thumbnail URL from
 * type and path. url_thumb switches on mediatype: photos reuse path, videos get an image URL
 * rebuilt from a Utils.YoutubeVideoRegex match, and other kinds stay empty.
 */
using System;
using System.Xml.Serialization;
using Zalrania.BL.Contracts;
using Zalrania.DL.SQLite;

namespace Zalrania.BL
{
    public class Media : BusinessEntityBase
    {
       
        
        public int parentid { get; set; }
        
        public string table { get; set; }
        
        public string type { get; set; }

        public string path { get; set; }

        public long editdate { get; set; }

        private string _url_thumb = "";

        public MediaType mediatype
        {
            get
            {
                // The comparison ignores case, so "Photo" also maps to Afbeelding; type must not
                // be null.
                if (type.ToLower() == "photo")
                {
                    return MediaType.Afbeelding;
                }
                else if (type.ToLower() == "video")
                {
                    return MediaType.Video;
                }
                return MediaType.Unknown;
            }
           
        }

        public string url_thumb
        {
            
            get
            {
                // A non-empty result is cached, so later changes to path or type no longer affect
                // it; an empty one is recomputed on each call.
                if (String.IsNullOrEmpty(_url_thumb))
                {
                    if ((!String.IsNullOrEmpty(path)))
                    {
                        switch (mediatype)
                        {
                            case MediaType.Afbeelding:
                                _url_thumb = path;
                                break;
                            case MediaType.Video:
                                var m = Utils.YoutubeVideoRegex.Match(path);
                                if (m.Length > 0)
                                {
                                    _url_thumb = "http://img." + m.Value.Replace("/watch?v=", "/vi/") + "/1.jpg";
                                }
                                break;
                        }
                    }
                }
                return _url_thumb;
            }
        }
    }
}
