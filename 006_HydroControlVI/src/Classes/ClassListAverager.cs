/*
 * The sample list behind the sensor samplers: samples are added from a timer thread while the
 * screen and the water control read the average and the range (maximum less minimum), so every
 * access holds one lock. Both read 0 while there are no samples, and also before a sampler has
 * been given a list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Hydro_Control_VI.Classes
{
    public class ClassListAverager
    {
        private readonly object samplelock = new object();
        private List<double> samplelist;

        protected List<double> SampleList
        {
            get { lock (samplelock) { return samplelist; } }
            set { lock (samplelock) { samplelist = value; } }
        }

        protected void AddSample(double Sample)
        {
            lock (samplelock)
            {
                if (samplelist == null)
                {
                    samplelist = new List<double>();
                }
                samplelist.Add(Sample);
            }
        }

        public void Clear()
        {
            lock (samplelock)
            {
                if (samplelist != null)
                {
                    samplelist.Clear();
                }
            }
        }

        public double GetAverageDouble()
        {
            lock (samplelock)
            {
                if (samplelist == null || samplelist.Count == 0)
                {
                    return 0;
                }
                return samplelist.Average();
            }
        }

        public double GetRangeDouble()
        {
            lock (samplelock)
            {
                if (samplelist == null || samplelist.Count == 0)
                {
                    return 0;
                }
                return samplelist.Max() - samplelist.Min();
            }
        }
    }
}
