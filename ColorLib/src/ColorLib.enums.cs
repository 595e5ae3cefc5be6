/*
 * Two three-valued enumerations used by the OpenType and Position properties; their members take
 * values 0, 1 and 2.
 */
namespace ColorLib
{
    #region Enumeración enumOpenType
    public enum enumOpenType 
    {
        FlagRegular,
        FlagPrevent,
        FlagFull
    }
    #endregion

    #region Enumeración enumPosition
    public enum enumPosition 
    {
        PosnDefault,
        PosnDefined,
        PosnCenter
    }
    #endregion
}
