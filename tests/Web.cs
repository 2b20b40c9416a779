/*
 * Runs a child HTTP server process that serves a folder on a free loopback port, waits until it
 * accepts connections, and kills it on Dispose. Set replaces an appSettings entry in the
 * configuration object the program reads, so its download URLs point at the local server. Root is
 * the first folder holding stubs, found by climbing up from the test binaries.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;

namespace Time_Calculator.Tests
{
	// Serves a folder as the web stand-in does (python3 -m http.server on 127.0.0.1) and points
	// the program's App.config URLs at it.
	sealed class Web : IDisposable
	{
		public static readonly string Root = FindRoot();
		public readonly string URL;
		readonly Process Server;

		public Web(string folder)
		{
			// Port 0 makes the system pick a free port, which is released again so the server can
			// bind it.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			URL = "http://127.0.0.1:" + port + "/";
			Server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory \"" + folder + "\"")
			{ UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
			Server.ErrorDataReceived += (s, e) => { };
			// Both streams are read asynchronously and discarded so a full pipe cannot block the
			// server.
			Server.BeginErrorReadLine();
			Server.BeginOutputReadLine();
			// Polls with a TCP connect until the server is listening, for at most Until's default
			// timeout.
			Drive.Until(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
		}

		// Mono builds AppSettings anew from its cached Configuration at each read: the value goes into that.
		public static void Set(string key, string value)
		{
			object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			Configuration config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
			// Removing first means Add leaves only the new value under the key.
			config.AppSettings.Settings.Remove(key);
			config.AppSettings.Settings.Add(key, value);
		}

		public void Dispose()
		{
			Server.Kill();
			Server.WaitForExit();
		}

		static string FindRoot()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			// Stops at the first ancestor directory that contains stubs.
			while (!Directory.Exists(Path.Combine(dir, "stubs")))
			{
				dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
			}
			return dir;
		}
	}
}
