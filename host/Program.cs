// The host: what the runtime's host program did, and no more. "server" starts the server side and serves its domain
// services over HTTP; "client" starts the client side and gives it a console shell in place of the plug-in UI.
using System;
using System.ComponentModel.Composition.Hosting;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Framework.Server;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0 || (args[0] != "server" && args[0] != "client"))
            {
                Console.Error.WriteLine("usage: Host.exe server [address] [dataDirectory] | Host.exe client [address]");
                return 2;
            }
            var address = new Uri(args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["ServerAddress"]);
            if (args[0] == "server")
                return Server(address, args.Length > 2 ? args[2] : AppDomain.CurrentDomain.BaseDirectory);
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            IClientApplication application = ClientRuntime.Start(Catalog("Application.Common", "Application.Client", "Application.ClientGenerated"), address);
            new Shell(application, Console.Out).Run(Console.In);
            return 0;
        }

        private static AggregateCatalog Catalog(params string[] assemblies)
        {
            return new AggregateCatalog(assemblies.Select(a => new AssemblyCatalog(Assembly.Load(a))));
        }

        /// <summary>Serves until standard input closes.</summary>
        private static int Server(Uri address, string dataDirectory)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Path.GetFullPath(dataDirectory));
            ServerRuntime.Start(Catalog("Application.Common", "Application.Server"));
            using (var host = new DomainServiceHttpHost(address, new[] { Assembly.Load("Application.Server") }))
            {
                host.Start();
                Console.WriteLine("Serving at " + address);
                while (Console.In.ReadLine() != null)
                {
                }
            }
            return 0;
        }
    }
}
