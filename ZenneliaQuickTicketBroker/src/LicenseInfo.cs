/*
 * Reports whether the shared InformantDatabase instance lists the "QuickTicket" module as
 * licensed.
 */
using Zennelia.QuickTicket.Broker.Data;

namespace Zennelia.QuickTicket.Broker
{
    public class LicenseInfo
    {
        public static bool IsLicensed()
        {
            InformantDatabase db = InformantDatabase.Instance;

            return db.IsLicensed("QuickTicket");
        }
    }
}
