/*
 * Fetches XML over HTTP and turns it into typed objects. Execute picks a path segment from the
 * requested type and LanguageCode and appends it to BaseUrl. DoRequest then downloads the text,
 * removes one DOCTYPE line, parses it, rewrites the photo and video elements and passes the string
 * to XmlSerializer. Default exposes one shared instance whose URL properties are plain mutable
 * state. The namespace helpers rebuild an element tree using only local names.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Zalrania.XmlClient
{
        public class ApiClient
        {
            /// <summary>
            /// Shared instance behind Default; every caller using it sees the ServiceUrl that the
            /// latest Execute call wrote.
            /// </summary>
            static readonly ApiClient _instance = new ApiClient();
    
            string baseUrl;
            string serviceUrl;
            string languageCode;
    
            public string BaseUrl
            {
                get
                {
                    return baseUrl;
                }
                set
                {
                    baseUrl = value;
                }
            }
            public string ServiceUrl
            {
                get
                {
                    return serviceUrl;
                }
                set
                {
                    serviceUrl = value;
                }
            } 
        
            public string LanguageCode
            {
                get
                {
                    return languageCode;
                }
                set
                {
                    languageCode = value;
                }
            } 
            
            public static ApiClient Default {
                    get {
                        return _instance;
                    }
            }
            
            /// <summary>
            /// The default ServiceUrl equals the category path Execute would build for the default
            /// language code.
            /// </summary>
            public ApiClient()
            {
                BaseUrl = "http://www.island-info.example/data/zaldenia/";
                ServiceUrl = @"categories/nl.xml";
                LanguageCode = "nl";
            }

            /// <summary>
            /// Execute@Request
            /// </summary>
            public T Execute<T>() where T : class, new()
            {
                // For a type not matched below, ServiceUrl keeps its current value, so the request
                // goes to the path set by the caller or by the previous call.
                Type objectType = typeof (T);
                if (objectType == typeof (SAL.Data.Categories.DataCategory) )
                {
                    ServiceUrl = string.Format("categories/{0}.xml", this.LanguageCode); 
                }
                else if (objectType == typeof (SAL.Data.Pages.DataPages))
                {
                    ServiceUrl = string.Format("pages/{0}.xml", this.LanguageCode);
                }
                else if (objectType == typeof (SAL.Data.Calendar.DataCalendar))
                {
                    ServiceUrl = string.Format("calendar/{0}.xml", this.LanguageCode);
                }
                else if (objectType == typeof (SAL.Data.Coupons.DataCoupons))
                {
                    ServiceUrl = string.Format("coupons/{0}.xml", this.LanguageCode);
                }
                
                // The parts are joined with no separator, so BaseUrl must end with a slash; with
                // LanguageCode "en" and the pages type the path part is "pages/en.xml".
                var url = string.Format("{0}{1}", this.BaseUrl, this.ServiceUrl);
                return DoRequest<T>(url);
            }

            static T DoRequest<T>(string uri) where T : class, new()
            {
                // WebClient is disposed when the block ends; a network or HTTP failure in
                // DownloadString surfaces as a WebException to the caller.
                using (var client = new WebClient())
                {
                    Debug.WriteLine (typeof(T).Name);
                    Debug.WriteLine("URL: " + uri);

                    // Makes the client use UTF-8 when turning the downloaded bytes into a string.
                    client.Encoding = Encoding.UTF8;
                    string xmlString = client.DownloadString(uri);

                    // Only this exact DOCTYPE text is removed, by plain string match; any other
                    // spelling of it stays in the document.
                    xmlString = xmlString.Replace("<!DOCTYPE data SYSTEM \"event.dtd\">", "");
    
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, LoadXml does not fetch external DTDs or entities named in
                    // the document.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(xmlString);
                    string theXML = xmlDoc.InnerXml;
                    // Wraps the content of attribute-less photo and video elements in a path
                    // child, e.g. <photo>a.jpg</photo> becomes <photo><path>a.jpg</path></photo>.
                    theXML = theXML.Replace ("<photo>", "<photo><path>");
                    theXML = theXML.Replace ("</photo>", "</path></photo>");
                    theXML = theXML.Replace ("<video>", "<video><path>");
                    theXML = theXML.Replace ("</video>", "</path></video>");

                    Debug.WriteLine (theXML);

                    if (theXML != null) {
                        return DeserializeXmlToObject<T> (theXML);
                    }
                    else
                        return null;
                }

            }
            
            public static T DeserializeXmlToObject<T>(string xml)
            {
                // Round-trips the string through UTF-8 bytes and a UTF-8 reader; Deserialize
                // throws InvalidOperationException when the XML does not fit T.
                using (var memStream = new MemoryStream(ApiClient.StringToByteArrayUtf8(xml)))
                {
                    var xmlSerializer = new XmlSerializer(typeof(T));
                    using (var xmlStream = new StreamReader(memStream, Encoding.UTF8))
                    {
                        return (T)xmlSerializer.Deserialize(xmlStream);
                    }
                }
            }

            public static string ByteArrayToStringUtf8(byte[] value)
            {
                UTF8Encoding encoding = new UTF8Encoding();
                return encoding.GetString(value);
            }

            public static byte[] StringToByteArrayUtf8(string value)
            {
                UTF8Encoding encoding = new UTF8Encoding();
                return encoding.GetBytes(value);
            }
            

            private static string RemoveAllNamespaces(string xmlDocument)
            {
                // XElement.Parse needs exactly one root element and throws XmlException otherwise.
                XElement xmlDocumentWithoutNs = RemoveAllNamespaces(XElement.Parse(xmlDocument));
                return xmlDocumentWithoutNs.ToString();
            }

            //Core recursion function
            private static XElement RemoveAllNamespaces(XElement xmlDocument)
            {
                // A leaf keeps its local name, text value and attributes.
                if (!xmlDocument.HasElements)
                {
                    XElement xElement = new XElement(xmlDocument.Name.LocalName);
                    xElement.Value = xmlDocument.Value;

                    foreach (XAttribute attribute in xmlDocument.Attributes())
                        xElement.Add(attribute);

                    return xElement;
                }
                // A parent keeps only its local name and its recursively rebuilt child elements;
                // its own attributes and text are not copied.
                return new XElement(xmlDocument.Name.LocalName, xmlDocument.Elements().Select(el => RemoveAllNamespaces(el)));
            }

            
        }
    }
