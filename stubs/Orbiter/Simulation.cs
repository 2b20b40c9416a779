// Stand-in for Orbiter running a scenario with its Orb:Connect plug-in, which cannot be had here.
// A simulated clock (MJD) with time acceleration and pause, a camera (cockpit or external view), and
// Orb:Connect's TCP text protocol on 127.0.0.1: each line "CMD" is answered "CMD=RESULT".
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Orbiter
{
    public class Simulation
    {
        readonly object clockLock = new object();
        readonly Stopwatch watch = new Stopwatch();
        readonly List<Connection> clients = new List<Connection>();
        double baseMjd, warp = 1;
        bool paused, inCockpit, stopped;
        TcpListener listener;

        public Simulation(int port = 37777, double? startMjd = null)
        {
            Port = port;
            baseMjd = startMjd ?? (DateTime.UtcNow - new DateTime(1858, 11, 17)).TotalDays;
        }

        public int Port { get; }

        // The simulated MJD: runs at Warp while not paused.
        public double Mjd { get { lock (clockLock) return baseMjd + watch.Elapsed.TotalSeconds * warp / 86400; } }

        public bool Paused { get { lock (clockLock) return paused; } }

        public double Warp
        {
            get { lock (clockLock) return warp; }
            set { lock (clockLock) { Rebase(); warp = value; } }
        }

        public bool IsInternal { get { lock (clockLock) return inCockpit; } }

        // Switches between the cockpit (internal) and the external view; returns true for the cockpit.
        public bool SwitchCamera() { lock (clockLock) return inCockpit = !inCockpit; }

        void SetPause(bool pause)
        {
            lock (clockLock) { Rebase(); paused = pause; if (paused) watch.Reset(); else watch.Start(); }
        }

        // Folds the time run so far into baseMjd and restarts the stopwatch if it was running.
        void Rebase()
        {
            baseMjd += watch.Elapsed.TotalSeconds * warp / 86400;
            if (watch.IsRunning) watch.Restart(); else watch.Reset();
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            watch.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        // Sends "Simulation Closed." to every client and closes them and the listener.
        public void Quit()
        {
            Connection[] all;
            lock (clients) { stopped = true; all = clients.ToArray(); clients.Clear(); }
            try { listener?.Stop(); } catch (SocketException) { }
            foreach (var c in all) { c.Send("Simulation Closed."); c.Close(); }
        }

        void AcceptLoop()
        {
            while (true)
            {
                TcpClient tcp;
                try { tcp = listener.AcceptTcpClient(); }
                catch (Exception) { return; }       // the listener was stopped
                var c = new Connection(this, tcp);
                lock (clients)
                {
                    if (stopped) { tcp.Close(); return; }
                    clients.Add(c);
                }
                new Thread(c.Run) { IsBackground = true }.Start();
            }
        }

        void Remove(Connection c) { lock (clients) clients.Remove(c); }

        // The result of a plain command, or null when it is not one.
        string Evaluate(string cmd)
        {
            switch (cmd)
            {
                case "ORB:SimMJD": return Mjd.ToString("F8", CultureInfo.InvariantCulture);
                case "ORB:Pause": return Paused ? "1" : "0";
                case "CAMERA:IsInternal": return IsInternal ? "1" : "0";
                case "ORB:SetPause:0": SetPause(false); return "0";
                case "ORB:SetPause:1": SetPause(true); return "1";
                // Any command other than these five gives null here, which Answer turns into ERR02
                // and SUBSCRIBE refuses, whereas Orb:Connect itself answers a much larger command
                // set.
                default: return null;
            }
        }

        class Connection
        {
            readonly Simulation sim;
            readonly TcpClient tcp;
            readonly NetworkStream stream;
            readonly object writeLock = new object();
            readonly Dictionary<int, Timer> subscriptions = new Dictionary<int, Timer>();
            int nextId;

            public Connection(Simulation sim, TcpClient tcp) { this.sim = sim; this.tcp = tcp; stream = tcp.GetStream(); }

            public void Run()
            {
                try
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        if (line.Length > 0) Send(line + "=" + Answer(line));
                }
                catch (Exception) { }                // the connection went away
                Close();
                sim.Remove(this);
            }

            string Answer(string line)
            {
                if (line.StartsWith("SUBSCRIBE:"))
                {
                    var parts = line.Split(new[] { ':' }, 3);
                    int freq;
                    if (parts.Length < 3 || !int.TryParse(parts[1], out freq) || freq < 1 || freq > 1000
                        || sim.Evaluate(parts[2]) == null) return "ERR02";
                    string cmd = parts[2];
                    lock (subscriptions)
                    {
                        int id = ++nextId;
                        // Starts after the answer has been sent (Answer returns first, then Send).
                        subscriptions[id] = new Timer(_ => Publish(id, cmd), null, 1000 / freq, 1000 / freq);
                        return id.ToString(CultureInfo.InvariantCulture);
                    }
                }
                if (line.StartsWith("UNSUBSCRIBE:"))
                {
                    int id;
                    if (!int.TryParse(line.Substring("UNSUBSCRIBE:".Length), out id)) return "ERR02";
                    lock (subscriptions)
                    {
                        Timer t;
                        if (!subscriptions.TryGetValue(id, out t)) return "ERR02";
                        t.Dispose();
                        subscriptions.Remove(id);
                        return "OK";
                    }
                }
                return sim.Evaluate(line) ?? "ERR02";
            }

            void Publish(int id, string cmd)
            {
                lock (subscriptions) if (!subscriptions.ContainsKey(id)) return;
                Send(id.ToString(CultureInfo.InvariantCulture) + "=" + sim.Evaluate(cmd));
            }

            public void Send(string line)
            {
                var bytes = Encoding.ASCII.GetBytes(line + "\r\n");
                lock (writeLock)
                {
                    try { stream.Write(bytes, 0, bytes.Length); }
                    catch (Exception) { Close(); }
                }
            }

            public void Close()
            {
                lock (subscriptions)
                {
                    foreach (var t in subscriptions.Values) t.Dispose();
                    subscriptions.Clear();
                }
                tcp.Close();
            }
        }
    }
}
