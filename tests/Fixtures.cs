/*
 * Starts Host.exe under mono as a server, waits for its first output line, and exposes its address
 * and data directory. ClientFixture builds on that: it loads three application assemblies into a
 * MEF catalog and starts the client runtime against that server inside the test process.
 * ClientCollection makes xunit build one ClientFixture for the "Client" collection and share it
 * across that collection's tests. The fixture is disposed after those tests, which stops the
 * server and deletes its data directory.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Framework.Client;
using Xunit;

namespace Tests
{
    /// <summary>The server as the README starts it: Host.exe server on a free loopback port with a fresh data directory.</summary>
    public sealed class ServerProcess : IDisposable
    {
        private readonly Process process;

        public ServerProcess()
        {
            // Port 0 lets the OS choose a free loopback port. The port number is read from the
            // listener, and the listener is released before the server is told to bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Address = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
            listener.Stop();
            DataDirectory = Path.Combine(Path.GetTempPath(), "app-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDirectory);
            process = Host("server " + Address + " " + DataDirectory);
            // ReadLine blocks until the server writes its first line. Anything other than the
            // exact "Serving at " + Address makes the constructor throw, with standard error
            // appended to the message.
            string line = process.StandardOutput.ReadLine();
            if (line != "Serving at " + Address)
                throw new InvalidOperationException("The server did not start: " + line + process.StandardError.ReadToEnd());
        }

        public Uri Address { get; private set; }

        public string DataDirectory { get; private set; }

        public static string HostFolder
        {
            get
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                // Climbs parent folders until one holds Application.sln. TrimEnd matters:
                // GetDirectoryName(".../net48/") returns ".../net48", while
                // GetDirectoryName(".../net48") returns its parent.
                while (!File.Exists(Path.Combine(folder, "Application.sln")))
                    folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
                // The build configuration is inferred from whether the test base directory path
                // contains "Release"; every other path gets "Debug".
                string configuration = AppDomain.CurrentDomain.BaseDirectory.Contains("Release") ? "Release" : "Debug";
                return Path.Combine(folder, "host", "bin", configuration, "net48");
            }
        }

        /// <summary>Host.exe with those arguments, its standard streams redirected.</summary>
        public static Process Host(string arguments)
        {
            var start = new ProcessStartInfo("mono", Path.Combine(HostFolder, "Host.exe") + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // The variable is set only in the child's environment.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(start);
        }

        public string Get(string operation)
        {
            using (var client = new WebClient())
            {
                try
                {
                    // The operation is resolved against Address under the domain service path,
                    // e.g. "Table1Set_All".
                    return client.DownloadString(new Uri(Address, "LightSwitchApplication-Implementation-ApplicationDataDomainService.svc/" + operation));
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // Error responses that carry a body come back as text instead of an exception,
                    // so callers can read what the server answered.
                    return new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                }
            }
        }

        public void Dispose()
        {
            // Closing standard input is the only stop request sent. The process is killed after 10
            // seconds, and the data directory is then deleted recursively.
            process.StandardInput.Close();
            if (!process.WaitForExit(10000))
                process.Kill();
            Directory.Delete(DataDirectory, true);
        }
    }

    /// <summary>A server process and, in this process, the client side started as the shell starts it.</summary>
    public sealed class ClientFixture : IDisposable
    {
        public ClientFixture()
        {
            Server = new ServerProcess();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Each assembly is loaded by name and wrapped in an AssemblyCatalog; the aggregate
            // catalog is what the client runtime composes from.
            var catalog = new AggregateCatalog(new[] { "Application.Common", "Application.Client", "Application.ClientGenerated" }
                .Select(a => new AssemblyCatalog(Assembly.Load(a))));
            Application = ClientRuntime.Start(catalog, Server.Address);
            // Startup screen and navigation names are captured right after start, before any test
            // opens other screens.
            StartupScreen = Application.ActiveScreen.Name;
            NavigationItems = Application.Commands.Select(c => c.DisplayName).ToArray();
        }

        public ServerProcess Server { get; private set; }

        public IClientApplication Application { get; private set; }

        public string StartupScreen { get; private set; }

        public string[] NavigationItems { get; private set; }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    [CollectionDefinition("Client")]
    public sealed class ClientCollection : ICollectionFixture<ClientFixture>
    {
    }
}
