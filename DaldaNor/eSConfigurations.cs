/*
 * Names twelve configuration choices valued 0 to 11 by position, with Configuration1 as 0 and
 * therefore the default of an unset field.
 */
namespace DaldaNor
{
    //*************************************************************************************************************
    public enum eSConfigurations
    {
        Configuration1 = 0,
        Configuration2,
        Configuration3,
        Configuration4,
        Configuration5,
        Configuration6,
        FullPowerRange,
        Fruits,
        FullPowerRange2,
        OnlyUAT,
        MultiRx1030Top,
        MultiRX1030Bottom
    }
}
