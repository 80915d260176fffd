/*
 * Defines two coordinate-system choices, and LOCAL is the default value 0.
 */
namespace KTDataManager
{
    public enum CoordSystem { LOCAL, CONFIG }
}
