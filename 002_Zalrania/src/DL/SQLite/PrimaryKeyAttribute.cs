/*
 * Empty marker attributes tag properties as primary key, auto-increment, indexed or ignored, and
 * carry no data.
 */
using System;

namespace Zalrania.DL.SQLite
{
    public class PrimaryKeyAttribute : Attribute
    {
    }
   

    public class AutoIncrementAttribute : Attribute
    {
    }

    public class IndexedAttribute : Attribute
    {
    }

    public class IgnoreAttribute : Attribute
    {
    }
}
