// Stand-in for the SNMP++ wrapper for .NET (Org.Snmp.Snmp_pp), which no registry serves.
// Only its status type is used; no line names a value, so a caller passes the status number.
namespace Org.Snmp.Snmp_pp
{
    public enum Snmp_ppStatus
    {
    }
}
