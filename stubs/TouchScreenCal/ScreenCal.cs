/*
 * Stand-in for the touchscreen driver's calibration tool, which does not exist here (the screen
 * is a mouse-driven X display). CalibrateScreen does nothing and returns at once; it touches no
 * form, because the program also calls it from its I/O worker thread.
 */
namespace TouchScreenCal
{
    public static class ScreenCal
    {
        public static void CalibrateScreen()
        {
        }
    }
}
