// Stand-in for the Informant records system (the COM host): makes the broker's own
// "new SingletonsClass()", "new itDBServicesClass()" and the like reach the stand-in objects, then
// runs the broker's real Main. On Mono a COM class is created through the ObjectCreationDelegate
// that ExtensibleClassFactory keeps for its type; the delegate hands over the stand-in's IUnknown.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace InformantHost
{
    public static class Launcher
    {
        public static int Main(string[] args)
        {
            Register();
            return Zennelia.QuickTicket.Broker.Program.Main(args);
        }

        public static void Register()
        {
            Register(typeof(BelriTo.SingletonsClass), () => new Singletons());
            Register(typeof(BelriTo.itCommonClass), () => new Common());
            Register(typeof(BelriTo.itTablesCacheClass), () => new TablesCache());
            Register(typeof(BelriTo.itEmployeesCacheClass), () => new EmployeesCache());
            Register(typeof(BelriTo.itStreetsCacheClass), () => new StreetsCache());
            Register(typeof(BelriTo.itTicketViolationsCacheClass), () => new TicketViolationsCache());
            Register(typeof(MileRex.itDBServicesClass), () => new DBServices());
            Register(typeof(ITEvent.itTicketBOClass), () => new TicketBO());
            Register(typeof(ITEvent.itMIVehicleClass), () => new MIVehicle());
        }

        private static void Register(Type coClass, Func<object> create)
        {
            var delegates = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            delegates[coClass] = (ObjectCreationDelegate)(outer =>
            {
                object standIn = create();
                IntPtr unknown = Marshal.GetIUnknownForObject(standIn);
                // Mono frees an object's COM wrapper when the object is finalized, which can come
                // before the caller's RCW releases it (a crash in __ComObject.Finalize).
                GC.SuppressFinalize(standIn);
                return unknown;
            });
        }
    }
}
