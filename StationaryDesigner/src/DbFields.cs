/*
 * Serializable holder of seven values (key, name, code, stationary, type, subtype, field size);
 * the parameterless constructor leaves them all at their defaults.
 */
using System;

[Serializable]
public class DbFields
{
    public DbFields()
    { }

    /// <summary>
    /// Parameter order (key, typ, subtyp, fldsz, name, code, sta) differs from property order; sta
    /// fills Stationary.
    /// </summary>
    public DbFields(int key, int typ, int subtyp, int fldsz, string name, string code, string sta)
    {
        Key = key;
        Name = name;
        Code = code;
        Stationary = sta;
        Type = typ;
        SubType = subtyp;
        FieldSize = fldsz;
    }

    public string Name { get; set; }

    public string Code { get; set; }

    public int Type { get; set; }

    public string Stationary { get; set; }

    public int SubType { get; set; }

    public int FieldSize { get; set; }

    public int Key { get; set; }
}
