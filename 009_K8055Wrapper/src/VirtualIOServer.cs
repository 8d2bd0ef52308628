/*
 * Holds an HTTP remoting channel and a HydroControl instance; stopping unregisters that channel
 * from the process's remoting services.
 */
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using HardwareClass;

namespace K8055Wrapper
{
	public class VirtualIOServer
	{
		public HydroControl HC06IO = new HydroControl(512);
		private HttpChannel ServerChannel = new HttpChannel();

		public VirtualIOServer()
		{
		}

		public void StartVirtualIOServer(bool SetDemoMode)
		{
		}

		public void StopvirtualIOServer()
		{
			ChannelServices.UnregisterChannel(ServerChannel);
		}
	}
}
