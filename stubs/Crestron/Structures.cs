// Stand-in for the Crestron runtime: the SIMPL+ structure and NVRAM support and the socket host-name helper.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Crestron.Logos.SplusObjects
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isStructure, bool isVolatile) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { Owner = owner; }
        public SplusStructureBase(SplusObject owner, bool bIsStructureVolatile) { Owner = owner; }

        public SplusObject Owner { get; }

        /// <summary>The processor keeps NVRAM across restarts; this host keeps nothing.</summary>
        public virtual void PopulateCustomAttributeList(bool UseDelayTimers) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int socketCount, SplusObject owner) { }

        public string ResolveHostName(string hostName)
        {
            try
            {
                return Dns.GetHostAddresses(hostName).First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();
            }
            catch (Exception)
            {
                return hostName;
            }
        }
    }
}
