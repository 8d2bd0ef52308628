/*
 * The enumerations the database layer and the program share. The values that are stored are
 * fixed by the database: SystemParameters.WaterMode holds a WaterModeType, LanguageUsed a
 * Language and AdmixMode an AdmixModeType, each as its int value.
 */
namespace HC06Support.Enums
{
    /// <summary>
    /// How water is measured: through a flow meter, by valve time, or on a weigh scale. The
    /// value is the SystemParameters.WaterMode key and the position in the water-mode list.
    /// </summary>
    public enum WaterModeType
    {
        Metered = 0,
        Timed = 1,
        Weighed = 2
    }

    /// <summary>
    /// The display language stored in SystemParameters.LanguageUsed. English_US also selects the
    /// US units (gallons, pounds, degrees Fahrenheit); every other language uses metric units.
    /// </summary>
    public enum Language
    {
        English_UK = 0,
        English_US = 1,
        French = 2,
        German = 3,
        Italian = 4,
        Spanish = 5,
        Dutch = 6,
        Russian = 7,
        Swedish = 8,
        Danish = 9,
        Polish = 10,
        Japanese = 11,
        Finnish = 12,
        Korean = 13,
        Hungarian = 14,
        Portuguese = 15
    }

    /// <summary>
    /// The unit system a recipe's values are held in; not stored.
    /// </summary>
    public enum UnitModeType
    {
        Metric,
        US
    }

    /// <summary>
    /// When the admix output runs, stored in SystemParameters.AdmixMode and listed in this order
    /// on the I/O setup screen.
    /// </summary>
    public enum AdmixModeType
    {
        Water = 0,
        HC05Admix = 1,
        AllAdmixings = 2,
        AdmixEnable = 3
    }
}
