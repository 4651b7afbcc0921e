/*
 * Gives each persisted business entity an auto-incremented primary key and a Consumed flag, both
 * excluded from XML serialization.
 */
using System.Xml.Serialization;
using SQLite;

namespace Zalrania.BL.Contracts
{
    public abstract class BusinessEntityBase : IBusinessEntity
    {

        [AutoIncrementAttribute, XmlIgnoreAttribute, PrimaryKeyAttribute]
          public int internalID { get; set; }

        [XmlIgnore]
        public bool Consumed { get; set; }
    }
    
   
}
