/*
 * Tests the hardware layer in three setups, each without a real board: a HydroControl built
 * directly, a VirtualIOServer whose one HydroControl is reached through a remoting proxy, and a
 * K8055IO whose open attempt fails and drops into demo. In each setup, outputs and inputs set by
 * the test are read back, showing the state is held in memory.
 */
using System;
using System.Runtime.Remoting;
using HardwareClass;
using K8055Wrapper;
using Xunit;
using hwState = HardwareClass.GenericHydroControl.hwState;

namespace Libraries.Tests
{
    public class HardwareTests
    {
        [Fact]
        public void HydroControlWithoutBoardRunsInDemoOnStoredStatesAndPulses()
        {
            HydroControl io = new HydroControl(1024);
            Assert.False(io.StandardHardwareAvailable);
            io.DemoMode = true;

            io.CoarseValve.Status = hwState.Active;
            io.CementIn.Status = hwState.Active;
            Assert.Equal(hwState.Active, io.CoarseValve.Status);
            Assert.Equal(hwState.Inactive, io.FineValve.Status);
            Assert.Equal(hwState.Active, io.CementIn.Status);
            Assert.Equal(hwState.Inactive, io.StartResume.Status);

            // The meter only counts up; 250 pulses at 100 a litre are 2.5 litres.
            io.WaterMeter.PulsesPer = 100;
            io.WaterMeter.Count = 250;
            // A count lower than the current one is ignored, so writing 100 after 250 leaves 250.
            io.WaterMeter.Count = 100;
            Assert.Equal(250u, io.WaterMeter.Count);
            // Volume is Count divided by PulsesPer: 250 / 100 gives 2.5.
            Assert.Equal(2.5f, io.WaterMeter.Volume);
            // Reset takes the count back to 0, which a plain lower write cannot do.
            io.WaterMeter.Reset();
            Assert.Equal(0u, io.WaterMeter.Count);
        }

        [Fact]
        public void VirtualIOServerServesItsOneBoardToTheProgramsProxy()
        {
            VirtualIOServer server = new VirtualIOServer();
            // The stop call sits in finally so that a failing assertion does not leave the server
            // running for later tests.
            server.StartVirtualIOServer(true);
            try
            {
                // The proxy the program takes when "No IO Found" is answered No.
                HydroControl io = (HydroControl)Activator.GetObject(typeof(HydroControl), "http://localhost:9932/HC06IO");
                // Activator.GetObject returns a transparent proxy, so every call on io goes across
                // the remoting channel to the server's object.
                Assert.True(RemotingServices.IsTransparentProxy(io));
                Assert.True(io.DemoMode);

                io.CoarseValve.Status = hwState.Active;
                // A write through the proxy shows up on server.HC06IO, and a write on the server
                // shows up through the proxy, so both refer to the same object rather than copies.
                Assert.Equal(hwState.Active, server.HC06IO.CoarseValve.Status);
                server.HC06IO.CementIn.Status = hwState.Active;
                Assert.Equal(hwState.Active, io.CementIn.Status);
            }
            finally
            {
                server.StopvirtualIOServer();
            }
        }

        [Fact]
        public void K8055ProbeFindsNoBoardAndFallsBackToDemo()
        {
            // The start-up probe: with no board (and no driver) the device stays closed.
            K8055IO board = new K8055IO { Address = 0, Demo = false };
            // Setting DeviceOpen to true tries to open the board at Address 0; with no board it
            // reads back false, and Demo turns on without being set.
            board.DeviceOpen = true;
            Assert.False(board.DeviceOpen);
            Assert.True(board.Demo);

            // In demo the outputs and RemoteRecipe hold what was written, and FineValve, which was
            // never written, stays false.
            board.CoarseValve = true;
            board.CementIn = true;
            board.RemoteRecipe = 5;
            Assert.True(board.CoarseValve);
            Assert.False(board.FineValve);
            Assert.True(board.CementIn);
            Assert.Equal(5, board.RemoteRecipe);
        }
    }
}
