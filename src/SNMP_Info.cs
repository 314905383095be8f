/*
 * Declares the delegate types nested in the partial SNMP_Info class, which fix the signatures that
 * handlers must match for error messages, SNMP status codes, interface counter samples and uptime
 * values. The code shown has no logic, only these signatures.
 */
#region Using Directives
using System;

using Org.Snmp.Snmp_pp;
using FGGeneral;
#endregion


namespace NSSnmpInfo
{
	/// <remarks>
	/// 	This class contains functions that are useful for
	/// 	collecting data about an IP device via SNMP
	/// </remarks>
    public partial class SNMP_Info
    {
        /// <summary>
        /// Passes two free-text strings, a subroutine name and a message, rather than a status
        /// code.
        /// </summary>
        public delegate void ReturnErrorEventHandler(string SubRoutine, string Message);

        /// <summary>
        /// Carries only the Snmp_ppStatus value, so the handler gets no address or interface
        /// context.
        /// </summary>
        public delegate void ReturnSNMPErrorEventHandler(Snmp_ppStatus ErrorType);

        /// <summary>
        /// Passes both the long counters and the ulong ifHC counters in one call, along with
        /// SNMPVersion, admin and oper status, the interface type and speed, and both newUptime and
        /// oldUptime. ifLAstChange and StatusText arrive as strings, not numbers.
        /// </summary>
        public delegate void ReturnSNMPInOutAllCountersEventHandler(DateTime DateTime,
                                                                     string ipaddress,
                                                                     int interfaceid,
                                                                     long InOctets,
                                                                     long OutOctets,
                                                                     long IfInUcastPkts,
                                                                     long IfInNUcastPkts,
                                                                     long IfInDiscards,
                                                                     long IfInErrors,
                                                                     long IfInUnknownProtos,
                                                                     long IfOutUcastPkts,
                                                                     long IfOutNUcastPkts,
                                                                     long IfOutDiscards,
                                                                     long IfOutErrors,
                                                                     long IfOutQLen,
                                                                     Boolean Failed,
                                                                     long newUptime,
                                                                     long oldUptime,
                                                                    int SNMPVersion, ulong ifHCInOctets, ulong ifHCInUcastPkts, ulong ifHCInNucastPkts, ulong ifHCOutOctets, ulong ifHCOutUcastPkts, ulong ifHCOutNucastPkts, int ifAdminStatus, int ifOperStatus, string ifLAstChange, string StatusText, int InterfaceType, long InterfaceSpeed
                                                                 );

        /// <summary>
        /// Covers only the in and out octet counts and the Failed flag for one address and
        /// interface.
        /// </summary>
        public delegate void ReturnSNMPInOutEventHandler(DateTime DateTime,
                                                          string ipaddress,
                                                          int interfaceid,
                                                          long InOctets,
                                                          long OutOctets,
                                                          Boolean Failed);

        /// <summary>
        /// Takes no arguments, so no detail about the cause reaches the handler.
        /// </summary>
        public delegate void ReturnSNMPUptimeErrorEventHandler();

        /// <summary>
        /// The uptime value is passed as a long.
        /// </summary>
        public delegate void ReturnSNMPUptimeEventHandler(long Uptime);
    }
}
