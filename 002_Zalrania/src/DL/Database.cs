/*
 * Static generic helpers read, save, delete, count and compact entities through one SQLite
 * connection kept in the app's personal folder. Every public method takes the same lock. All but
 * Vacuum reach the connection through Connection<T>, which opens it and creates T's table the
 * first time either is needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SQLite;
using Zalrania.BL.Contracts;

namespace Zalrania.DL
{
    /// <summary>
    /// The local store over sqlite-net. Screens read while the update writes, so every call holds
    /// one lock around the connection; each entity's table is created on its first use.
    /// </summary>
    public static class Database
    {
        private static object locker = new object();
        private static SQLiteConnection connection;
        /// <summary>
        /// Types whose table exists in this run; Add returns true only the first time, which is
        /// when CreateTable runs.
        /// </summary>
        private static HashSet<Type> tables = new HashSet<Type>();

        /// <summary>
        /// Only called with locker held, since it can open the connection and change tables.
        /// </summary>
        private static SQLiteConnection Connection<T>()
        {
            if (connection == null)
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Constants.DatabaseName);
                connection = new SQLiteConnection(path);
            }
            if (tables.Add(typeof(T)))
                connection.CreateTable<T>();
            return connection;
        }

        public static IEnumerable<T> GetItems<T>() where T : new()
        {
            lock (locker)
            {
                // ToList runs the query inside the lock instead of leaving a lazy query to run
                // after the lock is released.
                return Connection<T>().Table<T>().ToList();
            }
        }

        /// <summary>
        /// Inserts an item whose internalID is 0, else updates it; returns its internalID.
        /// </summary>
        public static int SaveItem<T>(T item) where T : IBusinessEntity, new()
        {
            lock (locker)
            {
                if (item.internalID != 0)
                    Connection<T>().Update(item);
                else
                    Connection<T>().Insert(item);
                // Read after the write, so it holds whatever the insert or update left in the
                // item.
                return item.internalID;
            }
        }

        public static void SaveItems<T>(IEnumerable<T> items) where T : IBusinessEntity, new()
        {
            lock (locker)
            {
                // The batch is one transaction; SaveItem takes locker again, which the same thread
                // may do.
                Connection<T>().RunInTransaction(() =>
                {
                    foreach (T item in items)
                        SaveItem<T>(item);
                });
            }
        }

        public static int DeleteItem<T>(int internalID) where T : new()
        {
            lock (locker)
            {
                return Connection<T>().Delete<T>(internalID);
            }
        }

        public static void ClearTable<T>() where T : new()
        {
            lock (locker)
            {
                Connection<T>().DeleteAll<T>();
            }
        }

        public static int CountTable<T>() where T : new()
        {
            lock (locker)
            {
                return Connection<T>().Table<T>().Count();
            }
        }

        /// <summary>
        /// The highest editdate of the table, 0 when it is empty.
        /// </summary>
        public static long EditdateTable<T>() where T : new()
        {
            lock (locker)
            {
                SQLiteConnection db = Connection<T>();
                // Cast to integer so max compares numbers, not text, where '99' would beat '100'.
                return db.ExecuteScalar<long>("select max(cast(editdate as integer)) from \"" + db.GetMapping<T>().TableName + "\"");
            }
        }

        public static void Vacuum()
        {
            lock (locker)
            {
                connection.Execute("vacuum");
            }
        }
    }
}
