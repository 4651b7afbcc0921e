/*
 * Refreshes the local database from the remote API and reports each run through two static events.
 * Update, or UpdateBackground on a new thread, computes a since-date and passes it to
 * UpdateApiAll. Under a shared lock, UpdateApiAll pulls each table in a fixed order, refreshes
 * weather and vacuums the database. IsUpdating and the two events bracket every run.
 */
using System;
using System.Globalization;
using System.Threading;

using Zalrania;
using Zalrania.BL;
using Zalrania.DL;
using Zalrania.DAL;
using Zalrania.SAL;
using Zalrania.BL.Managers;

namespace Zalrania.BL.Managers
{
    public static class UpdateManager
    {
        /// <summary>
        /// Serializes UpdateApiAll: a second caller blocks until the running update finishes, then
        /// runs its own full update.
        /// </summary>
        private static object locker = new object();

        /// <summary>
        /// Both events start with an empty delegate, so raising them needs no null check when
        /// nobody subscribes.
        /// </summary>
        public static event EventHandler UpdateStarted = delegate { };
        public static event EventHandler UpdateFinished = delegate { };

        private static bool isUpdating = false;

        public static bool IsUpdating
        {
            get { return isUpdating; }
            set { isUpdating = value; }
        }

        public static bool HasDataAlready
        {
            get
            {
                // True once at least one Page row exists; no other table is checked.
                return Database.CountTable<Page>() > 0;
            }
        }

        public static void UpdateBackground()
        {
            ThreadStart ts = delegate()
            {
                Update(false);
            };
            
            // The thread is not joined, so callers learn of completion and outcome only through
            // UpdateFinished.
            new Thread(ts).Start();
        }

        public static void Update(bool reset=false)
        {
            UpdateApiAll(getLastUpdateDate(), reset);
        }

        private static DateTime getLastUpdateDate()
        {
            string lastUpdateDate = "";
            // The string starts empty, so the year-2000 default is taken here.
            if (String.IsNullOrEmpty(lastUpdateDate))
                lastUpdateDate = getDefaultLastUpdateDate();

            DateTime res = DateTime.MinValue;
            if (!String.IsNullOrEmpty(lastUpdateDate))
            {
                CultureInfo provider = CultureInfo.InvariantCulture;

                // Formatting and parsing both use the invariant culture, so the round trip gives
                // 2000-01-01 00:00; a failed parse leaves DateTime.MinValue.
                if (DateTime.TryParse(lastUpdateDate, provider, DateTimeStyles.None, out res))
                {
                }
            }

            return res;
        }

        private static void UpdateApiAll(DateTime lastupdate, bool reset = false)
        {
            lock (locker)
            {
                Debug.WriteLine("[UpdateManager]-[Update] : Updating Data via API");
                isUpdating = true;
                UpdateStarted(null, EventArgs.Empty);

                UpdateFinishedEventArgs args = new UpdateFinishedEventArgs(false);
                // Any exception skips the remaining steps, the vacuum included, and is reported as
                // Success = false instead of being rethrown.
                try
                {
                    #region Api Update
                    // The Update table is fetched without the since-date, before the other tables.
                    ApiParser.Default.updateTable<Update>();

                    ApiParser.Default.updateTable<Categorie>(lastupdate);
                    ApiParser.Default.updateTable<SubCategorie>(lastupdate);
                    ApiParser.Default.updateTable<Page>(lastupdate);
                    ApiParser.Default.updateTable<ExtraPage>(lastupdate);
                    ApiParser.Default.updateTable<Calendar>(lastupdate);
                    ApiParser.Default.updateTable<Coupon>(lastupdate);
                    ApiParser.Default.updateTable<Getijde>(lastupdate);
                    ApiParser.Default.updateTable<Media>(lastupdate);
                    ApiParser.Default.updateTable<Alert>(lastupdate);

                    ApiWeather.Update();

                    Database.Vacuum();

                    #endregion

                    args.Success = true;
                }
                catch (System.Exception e)
                {
                    Debug.WriteLine("[UpdateManager]-[Update] : [ERROR] -> " + e.Message);
                   
                    args.Success = false;
                }

                // Raised on success and failure alike and still inside the lock, so handlers run
                // before a waiting update starts.
                UpdateFinished(null, args);
                isUpdating = false;
            }
        }

        private static string getDefaultLastUpdateDate()
        {
            CultureInfo provider = CultureInfo.InvariantCulture;
            return new DateTime(2000, 1, 1).ToString(provider);
        }
    }
}
