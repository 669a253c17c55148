namespace MIRINOR.Common.Enums
{
    /// <summary>
    /// Network operators. Each member has its own value because its name is used as text: the
    /// Wi-Fi setup matches the operator name against "M1", "Singtel", "StarHub" and "TPG" (so the
    /// operator list uses those members), while older screens name SINGTEL, HUB and Starhub.
    /// Unknown is 0, the value of an unset field.
    /// </summary>
    public enum TelcoEnum
    {
        Unknown = 0,
        EMPTY = 1,
        M1 = 2,
        Singtel = 3,
        StarHub = 4,
        TPG = 5,
        SINGTEL = 6,
        HUB = 7,
        Starhub = 8,
        Maxis = 9,
        Digi = 10,
        Celcom = 11,
        Unifi = 12
    }
}
