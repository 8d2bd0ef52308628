/*
 * Stand-in for the Windows Firewall COM type library, which cannot run here (Mono cannot create
 * COM classes). It is an in-memory firewall: the manager's current profile holds the globally
 * open ports and the authorised applications for the life of the process, shared by every
 * manager created. Item finds an entry or throws FileNotFoundException as the COM lookup does
 * when the entry is absent; Add stores an entry, replacing one with the same key. Only the
 * members the program calls are here.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace NetFwTypeLib
{
    public enum NET_FW_SCOPE_ { NET_FW_SCOPE_ALL }

    public enum NET_FW_IP_VERSION_ { NET_FW_IP_VERSION_ANY }

    public enum NET_FW_IP_PROTOCOL_ { NET_FW_IP_PROTOCOL_TCP }

    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwProfile
    {
        INetFwOpenPorts GloballyOpenPorts { get; }
        INetFwAuthorizedApplications AuthorizedApplications { get; }
    }

    public interface INetFwOpenPorts
    {
        INetFwOpenPort Item(int portNumber, NET_FW_IP_PROTOCOL_ ipProtocol);
        void Add(INetFwOpenPort port);
    }

    public interface INetFwOpenPort
    {
        string Name { get; set; }
        int Port { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
        NET_FW_IP_PROTOCOL_ Protocol { get; set; }
        NET_FW_IP_VERSION_ IpVersion { get; set; }
    }

    public interface INetFwAuthorizedApplications
    {
        INetFwAuthorizedApplication Item(string imageFileName);
        void Add(INetFwAuthorizedApplication app);
    }

    public interface INetFwAuthorizedApplication
    {
        string Name { get; set; }
        string ProcessImageFileName { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
        NET_FW_IP_VERSION_ IpVersion { get; set; }
        bool Enabled { get; set; }
    }

    /// <summary>
    /// The firewall manager. Every instance reaches the same profile.
    /// </summary>
    public class NetFwMgr : INetFwMgr
    {
        private static readonly NetFwPolicy policy = new NetFwPolicy();

        public INetFwPolicy LocalPolicy
        {
            get { return policy; }
        }
    }

    public class NetFwPolicy : INetFwPolicy
    {
        private readonly NetFwProfile profile = new NetFwProfile();

        public INetFwProfile CurrentProfile
        {
            get { return profile; }
        }
    }

    public class NetFwProfile : INetFwProfile
    {
        private readonly NetFwOpenPorts ports = new NetFwOpenPorts();
        private readonly NetFwAuthorizedApplications apps = new NetFwAuthorizedApplications();

        public INetFwOpenPorts GloballyOpenPorts
        {
            get { return ports; }
        }

        public INetFwAuthorizedApplications AuthorizedApplications
        {
            get { return apps; }
        }
    }

    /// <summary>
    /// The open ports, keyed by port number and protocol.
    /// </summary>
    public class NetFwOpenPorts : INetFwOpenPorts
    {
        private readonly Dictionary<KeyValuePair<int, NET_FW_IP_PROTOCOL_>, INetFwOpenPort> ports =
            new Dictionary<KeyValuePair<int, NET_FW_IP_PROTOCOL_>, INetFwOpenPort>();

        public INetFwOpenPort Item(int portNumber, NET_FW_IP_PROTOCOL_ ipProtocol)
        {
            lock (ports)
            {
                INetFwOpenPort port;
                if (!ports.TryGetValue(new KeyValuePair<int, NET_FW_IP_PROTOCOL_>(portNumber, ipProtocol), out port))
                    throw new FileNotFoundException("Port " + portNumber + " is not open");
                return port;
            }
        }

        public void Add(INetFwOpenPort port)
        {
            if (port == null)
                throw new ArgumentNullException("port");
            if (port.Port < 1 || port.Port > 65535)
                throw new ArgumentOutOfRangeException("port", "Port must be from 1 to 65535");

            lock (ports)
            {
                ports[new KeyValuePair<int, NET_FW_IP_PROTOCOL_>(port.Port, port.Protocol)] = port;
            }
        }
    }

    /// <summary>
    /// The authorised applications, keyed by image path (case does not matter, as on Windows).
    /// </summary>
    public class NetFwAuthorizedApplications : INetFwAuthorizedApplications
    {
        private readonly Dictionary<string, INetFwAuthorizedApplication> apps =
            new Dictionary<string, INetFwAuthorizedApplication>(StringComparer.OrdinalIgnoreCase);

        public INetFwAuthorizedApplication Item(string imageFileName)
        {
            lock (apps)
            {
                INetFwAuthorizedApplication app;
                if (imageFileName == null || !apps.TryGetValue(imageFileName, out app))
                    throw new FileNotFoundException("Application is not authorised", imageFileName);
                return app;
            }
        }

        public void Add(INetFwAuthorizedApplication app)
        {
            if (app == null)
                throw new ArgumentNullException("app");
            if (string.IsNullOrEmpty(app.ProcessImageFileName))
                throw new ArgumentException("The application has no image file name", "app");

            lock (apps)
            {
                apps[app.ProcessImageFileName] = app;
            }
        }
    }

    public class NetFwOpenPort : INetFwOpenPort
    {
        public string Name { get; set; }
        public int Port { get; set; }
        public NET_FW_SCOPE_ Scope { get; set; }
        public NET_FW_IP_PROTOCOL_ Protocol { get; set; }
        public NET_FW_IP_VERSION_ IpVersion { get; set; }
    }

    public class NetFwAuthorizedApplication : INetFwAuthorizedApplication
    {
        public string Name { get; set; }
        public string ProcessImageFileName { get; set; }
        public NET_FW_SCOPE_ Scope { get; set; }
        public NET_FW_IP_VERSION_ IpVersion { get; set; }
        public bool Enabled { get; set; }
    }
}
