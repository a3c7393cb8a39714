/*
 * Daily check cadence for ICheckBoxStatus; the Null member is 0, the default.
 */
namespace LorraVex.Devices.States
{
    public enum ChkBoxCheckFunction
    {
        CHKBOXCheckFunctionNull = 0,
        CHKBOXCheckFunction24Hour,
        CHKBOXCheckFunction12Hour
    }
}
