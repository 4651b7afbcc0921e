/*
 * Value type holding integer subcategorie and pagina, four vanaf integers and two vanaf URL
 * strings. It is copied on assignment and defaults to zeros and nulls.
 */
using System.Xml.Serialization;

using Newtonsoft.Json;

namespace Zalrania
{
    public struct Veerdienstregeling
    {
        public int subcategorie;
        public int pagina;
        public int vanafHolwerd;
        public int vanafZalrania;
        public int vanafHolwerdExtra;
        public int vanafZalraniaExtra;
        public string vanafHolwerdExtraUrl;
        public string vanafZalraniaExtraUrl;
    }
}
