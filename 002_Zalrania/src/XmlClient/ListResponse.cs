/*
 * Holds one page of results and the total row count, deriving the page count from a fixed page
 * size of 20.
 */
using System;
using System.Collections.Generic;

namespace Zalrania.XmlClient
{
    public class ListResponse<T> where T : class
    {
        public int AvailableRowCount { get; set; }

        public int Page { get; set; }

        public int TotalPages
        {
            get
            {
                // Rounds up, e.g. 41 rows gives 41 / 20 = 2.05, which becomes 3 pages; 0 rows
                // gives 0 pages.
                return (int)Math.Ceiling(AvailableRowCount / 20d);
            }
        }

        public IEnumerable<T> Items { get; set; }
    }
}
