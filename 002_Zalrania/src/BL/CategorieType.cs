/*
 * Four category values, numbered implicitly from ZienEnDoen as 0 to Vervoer as 3.
 */
using System.Xml.Serialization;

using Newtonsoft.Json;
using Zalrania;

namespace Zalrania.BL
{
    public enum CategorieType
    {
        ZienEnDoen,
        EtenEnDrinken, 
        Winkels,
        Vervoer
    }
}
