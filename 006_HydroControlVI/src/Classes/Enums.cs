/*
 * Declares access levels, water control modes and moisture calculation stages, each numbered 0, 1,
 * 2 in declaration order.
 */
namespace Hydro_Control_VI.Classes
{
    public enum AccessLevel
    {
        PlantOperator,
        Supervisor,
        Administrator
    }
    public enum ControlMode
    {
        Preset,
        Auto,
        Calculation,
    }
    public enum MoistureCalcValues
    {
        Initial,
        Dry,
        Wet,
    }
}
