/*
 * A stopwatch for the mix phases and the cement wait. Start resumes, Stop pauses and keeps the
 * time run so far, Reset stops and clears it; IsOn tells whether it is running.
 */
using System.Diagnostics;

namespace Hydro_Control_VI.Classes
{
    public class ClassChronoMeter : Stopwatch
    {
        public bool IsOn
        {
            get { return IsRunning; }
        }
    }
}
