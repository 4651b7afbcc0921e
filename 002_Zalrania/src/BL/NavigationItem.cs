/*
 * Pairs a menu index with a Page and a SubCategorie, all held as public fields.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Zalrania.BL
{
    public class NavigationItem
    {

        public int menuindex;
        public Page page;
        public SubCategorie subcategorie;
    }
}
