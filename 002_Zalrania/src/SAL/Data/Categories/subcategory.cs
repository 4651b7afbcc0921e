/*
 * Holds one category node that can nest more nodes of the same type through its subcategories
 * list, forming a tree. Every property only reads or writes its backing field, with no checks or
 * conversion.
 */
using System.Collections.Generic;

namespace Zalrania.SAL.Data.Categories
{
    public class subcategory
    {
        private int _id;
        private int _menuindex;
        private string _name;
        private string _icon;
        private string _description;
        private string _createdate;
        private string _editdate;
        /// <summary>
        /// This list is never initialized here, so it stays null until one is assigned, and a node
        /// with no children may have null rather than an empty list.
        /// </summary>
        private List<subcategory> _subcategories;

        public int id { get { return _id; } set { _id = value; } }
        public int menuindex { get { return _menuindex; } set { _menuindex = value; } }
        public string name { get { return _name; } set { _name = value; } }
        public string icon { get { return _icon; } set { _icon = value; } }
        public string description { get { return _description; } set { _description = value; } }
        public string createdate { get { return _createdate; } set { _createdate = value; } }
        public string editdate { get { return _editdate; } set { _editdate = value; } }
        public List<subcategory> subcategories { get { return _subcategories; } set { _subcategories = value; } }
    }
}
