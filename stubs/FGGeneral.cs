// Stand-in for FGGeneral, the maker's general library, which can't be had.
// SNMP_Info.cs imports it and calls nothing of it.
namespace FGGeneral
{
}
