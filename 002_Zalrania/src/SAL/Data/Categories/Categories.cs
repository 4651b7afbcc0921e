using System.Collections.Generic;

namespace Zalrania.SAL.Data.Categories
{
    /// <summary>
    /// Root record for a categories payload; data stays null until assigned.
    /// </summary>
    public class DataCategory
    {
        private List<subcategory> _data;

        public List<subcategory> data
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
}
