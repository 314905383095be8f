/*
 * Checks with xUnit that each SNMP_Info delegate type hands its arguments unchanged to a bound
 * lambda: every test invokes the delegate with named arguments, captures what the lambda saw into
 * a local, and compares it with what was passed.
 */
using System;
using NSSnmpInfo;
using Org.Snmp.Snmp_pp;
using Xunit;

public class ErrorHandlerTests
{
    [Fact]
    public void ErrorCarriesRoutineAndMessage()
    {
        (string, string) got = default;
        SNMP_Info.ReturnErrorEventHandler handler = (sub, msg) => got = (sub, msg);
        // Named arguments compile only if the delegate's parameters carry exactly these names, so
        // renaming a delegate parameter breaks these tests.
        handler(SubRoutine: "GetUptime", Message: "timeout");
        Assert.Equal(("GetUptime", "timeout"), got);
    }

    [Fact]
    public void SnmpErrorCarriesStatusValue()
    {
        Snmp_ppStatus got = 0;
        SNMP_Info.ReturnSNMPErrorEventHandler handler = status => got = status;
        // The enum has no named values, so the status is built from -5 and compared as an int.
        handler(ErrorType: (Snmp_ppStatus)(-5));
        Assert.Equal(-5, (int)got);
    }
}

public class CounterHandlerTests
{
    [Fact]
    public void AllCountersArriveAtTheirPositions()
    {
        object[] got = null;
        // Capturing into object[] boxes each value, and Assert.Equal compares boxed elements,
        // where int 1 doesn't equal long 1L. The expected literals' suffixes therefore also fix
        // the parameter types: int id and version, long counters and uptimes, ulong HC octets.
        SNMP_Info.ReturnSNMPInOutAllCountersEventHandler handler =
            (_, ip, id, inO, outO, inU, inN, inD, inE, inP, outU, outN, outD, outE, outQ, failed, newUp, oldUp,
             ver, hcInO, _, _, hcOutO, _, _, _, _, _, _, _, _) =>
            got = new object[] { ip, id, inO, outO, inU, inN, inD, inE, inP, outU, outN, outD, outE, outQ,
                                 failed, newUp, oldUp, ver, hcInO, hcOutO };
        // Each captured counter gets a distinct value from 1 to 13, so two swapped positions show
        // up as a mismatch, and ulong.MaxValue shows that the full 64-bit range reaches the
        // handler.
        handler(DateTime: DateTime.MinValue, ipaddress: "127.0.0.1", interfaceid: 3,
                InOctets: 1, OutOctets: 2, IfInUcastPkts: 3, IfInNUcastPkts: 4, IfInDiscards: 5, IfInErrors: 6,
                IfInUnknownProtos: 7, IfOutUcastPkts: 8, IfOutNUcastPkts: 9, IfOutDiscards: 10, IfOutErrors: 11,
                IfOutQLen: 12, Failed: true, newUptime: 200, oldUptime: 100, SNMPVersion: 2,
                ifHCInOctets: ulong.MaxValue, ifHCInUcastPkts: 0, ifHCInNucastPkts: 0, ifHCOutOctets: 13,
                ifHCOutUcastPkts: 0, ifHCOutNucastPkts: 0, ifAdminStatus: 1, ifOperStatus: 1, ifLAstChange: "",
                StatusText: "", InterfaceType: 6, InterfaceSpeed: 0);
        Assert.Equal(new object[] { "127.0.0.1", 3, 1L, 2L, 3L, 4L, 5L, 6L, 7L, 8L, 9L, 10L, 11L, 12L,
                                    true, 200L, 100L, 2, ulong.MaxValue, 13UL }, got);
    }

    [Fact]
    public void InOutCarriesOctetsAndFailed()
    {
        object got = null;
        SNMP_Info.ReturnSNMPInOutEventHandler handler = (_, ip, id, inO, outO, failed) => got = (ip, id, inO, outO, failed);
        handler(DateTime: DateTime.MinValue, ipaddress: "127.0.0.1", interfaceid: 3, InOctets: 10, OutOctets: 20, Failed: true);
        // The tuples compare by value, so 10L and 20L must match the long octet parameters.
        Assert.Equal(("127.0.0.1", 3, 10L, 20L, true), got);
    }
}

public class UptimeHandlerTests
{
    [Fact]
    public void UptimeCarriesValue()
    {
        long got = 0;
        SNMP_Info.ReturnSNMPUptimeEventHandler handler = up => got = up;
        handler(Uptime: 123456);
        Assert.Equal(123456, got);
    }

    [Fact]
    public void UptimeErrorReachesHandler()
    {
        var called = false;
        // The flag is the only evidence here, since this delegate carries no arguments.
        SNMP_Info.ReturnSNMPUptimeErrorEventHandler handler = () => called = true;
        handler();
        Assert.True(called);
    }
}
