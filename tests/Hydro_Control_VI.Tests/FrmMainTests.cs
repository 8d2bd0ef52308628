using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hydro_Control_VI.Forms.Common_Controls;
using Xunit;

namespace Hydro_Control_VI.Tests
{
    [Collection("Hydro_Control_VI app state")]
    public class FrmMainTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Builds the main screen the way run.sh and the program's Main do: in the unit's host
        /// (registry with the write-filter upgrade markers, C:\_Build Description.resx) with a
        /// new data folder, the calls of Main before Run.
        /// </summary>
        private FrmMain StartMainScreen()
        {
            TestHost.NewDataFolder();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            return new FrmMain();
        }

        private static T Field<T>(FrmMain form, string name) => (T)typeof(FrmMain).GetField(name, Private).GetValue(form);

        [Fact]
        public void MainScreenHasItsControlsAndItsTimersAndWorkersWired()
        {
            using (FrmMain form = StartMainScreen())
            {
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);

                // Every control FrmMain declares is created and placed on the form, except the two
                // the code itself adds while it runs.
                var controls = typeof(FrmMain).GetFields(Private)
                    .Where(f => f.DeclaringType == typeof(FrmMain) && typeof(Control).IsAssignableFrom(f.FieldType) && !typeof(Form).IsAssignableFrom(f.FieldType))
                    .Where(f => f.Name != "CloseButton" && f.Name != "FinishProgress")
                    .ToList();
                Assert.Equal(68, controls.Count);
                foreach (FieldInfo field in controls)
                {
                    Control control = (Control)field.GetValue(form);
                    Assert.True(control != null, field.Name + " is not created");
                    Control top = control;
                    while (top.Parent != null) top = top.Parent;
                    Assert.True(top == form, field.Name + " is not on the form");
                }

                // Layout the code relies on.
                Assert.Same(Field<Control>(form, "GBGraphDisplay"), Field<Control>(form, "graph1").Parent);
                Assert.Same(form, Field<Control>(form, "BtnMain3").Parent);
                Assert.Equal("PBWater", Field<Control>(form, "PBWater").Name);
                GraphControl.Graph graph = Field<GraphControl.Graph>(form, "graph1");
                Assert.NotEmpty(graph.GraphData);
                Assert.NotEmpty(graph.XAxes);
                Assert.NotEmpty(graph.YAxes);

                // Each timer is off until the code starts it, and ticks into its own handler.
                foreach (string name in new[] { "UpdateTimer", "IOTimer", "GraphUpdateTimer", "FlowRateTimer", "ValveAnimationTimer", "MixerBladesWornTimer" })
                {
                    Timer timer = Field<Timer>(form, name);
                    Assert.False(timer.Enabled, name);
                    Delegate tick = Handler(timer, "Tick");
                    Assert.True(tick != null, name + " has no Tick handler");
                    Assert.Equal(name + "_Tick", tick.GetInvocationList().Single().Method.Name);
                }
                int graphInterval = Field<Timer>(form, "GraphUpdateTimer").Interval;
                Assert.InRange(graphInterval, 1, 1000);
                Assert.Equal(0, 1000 % graphInterval);

                // Each worker has its DoWork handler.
                foreach (string name in new[] { "SensorCommsThread", "IOControlThread", "ControlSimThread", "TempCheckThread", "GraphProcessingThread" })
                {
                    BackgroundWorker worker = Field<BackgroundWorker>(form, name);
                    Assert.True(worker != null, name + " is not created");
                    Delegate doWork = Handler(worker, "DoWork");
                    Assert.True(doWork != null, name + " has no DoWork handler");
                    Assert.Equal(name + "_DoWork", doWork.Method.Name);
                }
                Assert.Equal("GraphProcessingThread_RunWorkerCompleted", Handler(Field<BackgroundWorker>(form, "GraphProcessingThread"), "RunWorkerCompleted").Method.Name);
                Assert.Equal("PowerButtonDetectThread_RunWorkerCompleted", Handler(Field<BackgroundWorker>(form, "PowerButtonDetectThread"), "RunWorkerCompleted").Method.Name);
            }
        }

        /// <summary>
        /// The handler a component holds for one of its events, read from the field that backs the
        /// event (the runtime's own field, named like the event or the only one of its type).
        /// </summary>
        private static Delegate Handler(object component, string eventName)
        {
            Type handlerType = component.GetType().GetEvent(eventName).EventHandlerType;
            FieldInfo[] fields = component.GetType().GetFields(Private).Where(f => f.FieldType == handlerType).ToArray();
            FieldInfo field = fields.FirstOrDefault(f => f.Name == eventName) ?? fields.Single();
            return (Delegate)field.GetValue(component);
        }
    }
}
