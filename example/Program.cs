/*
 * Prints what lambdas bound to SNMP_Info's delegate types receive when each delegate is invoked
 * directly with fixed sample values; the handlers share no state, and the call order only sets the
 * printed order.
 */
using System;
using NSSnmpInfo;
using Org.Snmp.Snmp_pp;

// Binds a handler to each of the six delegate types and raises each once, as the collecting code would.
class Program
{
    static void Main()
    {
        SNMP_Info.ReturnErrorEventHandler onError = (routine, message) =>
            Console.WriteLine($"Error in {routine}: {message}");
        SNMP_Info.ReturnSNMPErrorEventHandler onSnmpError = status =>
            Console.WriteLine($"SNMP++ status: {(int)status}");
        // The lambda must list all 31 parameters in the delegate's order, with each `_` discarding
        // one that isn't printed, so inOctets is the fourth parameter and hcInOctets the
        // twentieth.
        SNMP_Info.ReturnSNMPInOutAllCountersEventHandler onAllCounters =
            (_, ip, id, inOctets, outOctets, _, _, _, _, _, _, _, _, _, _, failed, newUptime, _, version,
             hcInOctets, _, _, _, _, _, _, _, _, _, _, _) =>
            Console.WriteLine($"All counters {ip} if {id}: in {inOctets}, out {outOctets}, HC in {hcInOctets}, "
                              + $"uptime {newUptime}, v{version}, failed {failed}");
        SNMP_Info.ReturnSNMPInOutEventHandler onInOut = (_, ip, id, inOctets, outOctets, failed) =>
            Console.WriteLine($"In/out {ip} if {id}: in {inOctets}, out {outOctets}, failed {failed}");
        SNMP_Info.ReturnSNMPUptimeEventHandler onUptime = uptime => Console.WriteLine($"Uptime: {uptime}");
        SNMP_Info.ReturnSNMPUptimeErrorEventHandler onUptimeError = () => Console.WriteLine("Uptime request failed");

        DateTime now = DateTime.Now;
        onError("GetUptime", "no response");
        // Snmp_ppStatus declares no named members, so a status is made by casting a number, and
        // the handler casts it back to print -5.
        onSnmpError((Snmp_ppStatus)(-5));
        // Arguments bind by position: 360000 is newUptime, 350000 is oldUptime, 2 is the SNMP
        // version, and the second 1000 is the 64-bit ifHCInOctets.
        onAllCounters(now, "127.0.0.1", 1, 1000, 2000, 10, 1, 0, 0, 0, 20, 2, 0, 0, 0, false, 360000, 350000,
                      2, 1000, 10, 1, 2000, 20, 2, 1, 1, "0", "up", 6, 100000000);
        onInOut(now, "127.0.0.1", 1, 1000, 2000, false);
        onUptime(360000);
        onUptimeError();
    }
}
