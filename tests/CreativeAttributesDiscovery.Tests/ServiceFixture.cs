/*
 * Runs the stub web service as a child process for one test class. It picks a free loopback port,
 * launches the service on it, waits until the port accepts connections, and kills the process on
 * disposal. Tests reach the service through Url, or through Login, which returns a verified client
 * wrapper. The assembly attribute turns off parallel runs, so test classes run one after another.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CreativeAttributesDiscovery.Tests
{
    /// <summary>
    /// Starts the web service's replacement (stubs/CreativeAttributesDiscoveryWS) on a free loopback
    /// port, with fresh data, for one test class (IClassFixture), and stops it afterwards.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        private readonly Process _process;

        public string Url { get; }

        public ServiceFixture()
        {
            // Binding port 0 lets the system choose a free port; the listener is stopped so that
            // the service can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = string.Format("http://127.0.0.1:{0}/", port);

            // CodeBase is the test assembly's own folder even when the runner shadow-copies it.
            string testDir = Path.GetDirectoryName(new Uri(typeof(ServiceFixture).Assembly.CodeBase).LocalPath);
            // Goes five levels up from the test output folder, then into the stub's build output.
            string dll = Path.GetFullPath(Path.Combine(testDir, "../../../../../stubs/CreativeAttributesDiscoveryWS/bin/Debug/net10.0/CreativeAttributesDiscoveryWS.dll"));
            var start = new ProcessStartInfo("dotnet", string.Format("\"{0}\" --urls http://127.0.0.1:{1}", dll, port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            _process = Process.Start(start);
            // Output is read and discarded so the child never blocks on a full pipe.
            _process.OutputDataReceived += (s, e) => { };
            _process.ErrorDataReceived += (s, e) => { };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            // Gives the service up to 60 seconds to start listening, retrying every 200 ms.
            var until = DateTime.Now.AddSeconds(60);
            while (true)
            {
                try
                {
                    using (var client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                        // A successful connect means the service is listening, so the constructor
                        // returns.
                        return;
                    }
                }
                catch (SocketException)
                {
                    // Stops waiting when the process has died or the deadline has passed; Dispose
                    // kills any process still running before the exception is thrown.
                    if (_process.HasExited || DateTime.Now > until)
                    {
                        Dispose();
                        throw new InvalidOperationException("The web service's replacement did not start: " + dll);
                    }
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>A client wrapper after VerifyUserAndGetUsersRights, as frmMain.Login leaves it.</summary>
        public clsWebService Login(string user, string password)
        {
            var ws = new clsWebService(user, password, Url, true);
            // The user's rights are read and discarded; only the verified wrapper is needed.
            ws.VerifyUserAndGetUsersRights(out _);
            return ws;
        }

        public void Dispose()
        {
            try
            {
                // Kills only a running service and waits up to ten seconds for it to go; an
                // InvalidOperationException from these calls is ignored so that the handle below
                // is still released.
                if (!_process.HasExited)
                {
                    _process.Kill();
                    _process.WaitForExit(10000);
                }
            }
            catch (InvalidOperationException)
            {
            }
            _process.Dispose();
        }
    }
}
