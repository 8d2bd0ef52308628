/*
 * Declares an empty public class with no members or behaviour.
 */
using HardwareClass;
using System.Net.Sockets;

namespace Hydro_Control_VI.Classes
{
	public class ClassEthernetComms
	{
		
	}
}
