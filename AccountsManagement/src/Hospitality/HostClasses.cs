/*
 * Holds hospitality settings and reservations as plain property bags with no logic. The
 * Serializable attribute allows runtime serialization, and the public parameterless constructors
 * let serializers that need one create instances. Properties ending in 1, 2 or 3 belong together
 * in sets, one set per restaurant slot. Each slot has a name, a logo name with its bytes and
 * ResLogSize value, opening and closing DateTime values, and a table count. NoRooms stands alone.
 */
using System;

namespace AccountsManagement
{
    /// <summary>
    /// HostCommon.HDF: the hostpref row of a branch (up to three restaurants with their names,
    /// logos, hours and table counts). HostCommon.HTR: open rows of hosttableres.
    /// </summary>
    [Serializable] public class HostPref
    {
        public HostPref() { }
        public int Key { get; set; }
        public int NoRooms { get; set; }
        public int NoTables1 { get; set; }
        public int NoTables2 { get; set; }
        public int NoTables3 { get; set; }
        public int ResLogSize1 { get; set; }
        public int ResLogSize2 { get; set; }
        public int ResLogSize3 { get; set; }
        public string ResturantName1 { get; set; }
        public string ResturantName2 { get; set; }
        public string ResturantName3 { get; set; }
        public string ResLogoName1 { get; set; }
        public string ResLogoName2 { get; set; }
        public string ResLogoName3 { get; set; }
        public byte[] ResLogo1 { get; set; }
        public byte[] ResLogo2 { get; set; }
        public byte[] ResLogo3 { get; set; }
        public DateTime ResOpen1 { get; set; }
        public DateTime ResOpen2 { get; set; }
        public DateTime ResOpen3 { get; set; }
        public DateTime ResClose1 { get; set; }
        public DateTime ResClose2 { get; set; }
        public DateTime ResClose3 { get; set; }
    }
    /// <summary>
    /// A single reservation row. The company, region and branch keys place it in the organisation;
    /// Resturant and Table locate the booking; Name and CellNo identify the guest; RevDateTime
    /// holds its date and time together.
    /// </summary>
    [Serializable] public class HostTableRes
    {
        public HostTableRes() { }
        public int Key { get; set; }
        public int CmpKey { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }
        public int NoPeople { get; set; }
        public int Resturant { get; set; }
        public int Table { get; set; }
        public string Name { get; set; }
        public string CellNo { get; set; }
        public DateTime RevDateTime { get; set; }
    }
}
