/*
 * Lazily creates and hands out a single shared instance of each of four cache objects. Each getter
 * takes the one shared lock, creates its cache only when the field is still null, and returns the
 * field after releasing the lock. No field is ever reset, so after the first call every later call
 * to the same property returns the same instance. Because all four getters share one lock, they
 * wait on each other while checking or creating.
 */
using BelriTo;

namespace Zennelia.QuickTicket.Broker.Data
{
    public static class InformantCacheObjects
    {
        /// <summary>
        /// Guards creation of all four caches; checking for null while holding it stops two threads
        /// from each creating an instance.
        /// </summary>
        private static readonly object _lockObject = new object();

        private static itTablesCache _tablesCache;
        private static itEmployeesCache _employeesCache;
        private static itStreetsCache _streetsCache;
        private static itTicketViolationsCache _violationscache;

        public static itTablesCache TablesCache
        {
            get
            {
                lock (_lockObject)
                {
                    if (_tablesCache == null)
                    {
                        _tablesCache = new itTablesCacheClass();
                    }
                }

                return _tablesCache;
            }
        }

        public static itEmployeesCache EmployeesCache
        {
            get
            {
                lock (_lockObject)
                {
                    if (_employeesCache == null)
                    {
                        _employeesCache = new itEmployeesCacheClass();
                    }
                }

                return _employeesCache;
            }
        }

        public static itStreetsCache StreetsCache
        {
            get
            {
                lock (_lockObject)
                {
                    if (_streetsCache == null)
                    {
                        _streetsCache = new itStreetsCacheClass();
                    }
                }

                return _streetsCache;
            }
        }

        public static itTicketViolationsCache TicketViolationsCache
        {
            get
            {
                lock (_lockObject)
                {
                    if (_violationscache == null)
                    {
                        _violationscache = new itTicketViolationsCacheClass();
                    }
                }

                return _violationscache;
            }
        }
    }
}
