/*
 * Holds an HTTP remoting channel and a HydroControl instance. Starting listens on port 9932 and
 * publishes the board as "HC06IO", which the program reaches at http://localhost:9932/HC06IO;
 * stopping unregisters that channel from the process's remoting services.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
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
			ServerChannel = new HttpChannel(9932);
			ChannelServices.RegisterChannel(ServerChannel, false);
			// Mono's HTTP listener sends a reply in 1 KB parts with Nagle's algorithm on, so each call
			// waited about 40 ms for the client's delayed ACK; the sockets it accepts take NoDelay
			// from its listening socket.
			if (Type.GetType("Mono.Runtime") != null)
			{
				foreach (Hashtable ports in ((Hashtable)typeof(HttpListener).Assembly.GetType("System.Net.EndPointManager").GetField("ip_to_endpoints", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Values)
					foreach (object listener in ports.Values)
						((Socket)listener.GetType().GetField("sock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(listener)).NoDelay = true;
			}
			HC06IO.DemoMode = SetDemoMode;
			RemotingServices.Marshal(HC06IO, "HC06IO");
		}

		public void StopvirtualIOServer()
		{
			ChannelServices.UnregisterChannel(ServerChannel);
		}
	}
}
