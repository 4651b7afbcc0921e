/*
 * Plain holder that pairs a menu title with the Intent to start. Consumed starts false and is set
 * by MenuAdapter once the item's row has been drawn.
 */
using Android.App;
using Android.Content;

namespace Zalrania
{
    public class MenuItem
    {
        public string Titel;
        public Intent Intent;
        public bool Consumed;

        public MenuItem(string t, Intent i)
        {
            this.Titel = t;
            this.Intent = i;
        }
    }

}
