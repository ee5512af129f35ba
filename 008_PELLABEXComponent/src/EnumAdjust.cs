/*
 * Defines three choices: Nothing, Size and Position, with values 0 to 2.
 */
namespace PELLABEX.Component
{
    public enum EnumAdjust
    {
        Nothing,
        Size,
        Position
    }


}
