// REPLACEMENT for the payment terminal vendor's connector library (not served by any registry):
// the configuration and the connector. Frames travel over a serial port (System.IO.Ports) or a TCP
// socket (client, or server when not in client mode), each one its length as 4 bytes big-endian,
// then a TLV byte form. Keep-alives go out while the line is idle; a line that stops answering, or
// that the other side closes, is dropped and reported to the OnDisconnectAcceptor.
using System;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace psecrlibrary
{
    /// <summary>
    /// open checks the configuration and, under the sync lock, opens a serial port, connects a TCP
    /// client, or starts a listener whose background thread attaches the first accepted client.
    /// attach stores the stream and starts a reader thread and a keep-alive thread, both tagged
    /// with the current generation. cleanup increments generation, so every thread of an earlier
    /// line sees the mismatch and stops, and a late accept closes its client. Status moves from
    /// Opened to Connected when a TCP link is made or, on a serial line, when the first frame
    /// arrives. The inactivity limit applies only once Connected. The reader hands each parsed
    /// container to the received delegate on the reader thread, except keep-alives and payloads
    /// that throw FormatException. A read error, a failed keep-alive send or silence past the limit
    /// calls dropped. dropped cleans up and calls onDisconnect only while its generation is still
    /// current, so close() or a second failing thread reports nothing.
    /// </summary>
    public interface OnDisconnectAcceptor
    {
        void onDisconnect();
    }

    public class PSECRConfigCs
    {
        internal readonly bool isCom, tcpClient;
        internal readonly string comName, host, parity;
        internal readonly int speed, dataBits, stopBits, port;

        /// <summary>
        /// Serial line: port name, speed, data bits, parity (N, E, O, M or S) and stop bits.
        /// </summary>
        public PSECRConfigCs(int protocol, string comName, int speed, int dataBits, string parity, int stopBits)
        {
            this.isCom = true;
            this.comName = comName;
            this.speed = speed;
            this.dataBits = dataBits;
            this.parity = parity;
            this.stopBits = stopBits;
        }

        /// <summary>
        /// TCP: tech 1 connects to host:port as a client, tech 0 listens on port as a server.
        /// </summary>
        public PSECRConfigCs(int protocol, string host, int port, int tech)
        {
            this.host = host;
            this.port = port;
            this.tcpClient = tech == 1;
        }

        public string getComName()
        {
            return comName;
        }

        public string getHost()
        {
            return host;
        }
    }

    public class PSECRKeepAliveCs
    {
        internal readonly int interval, inactivityTimeout;

        /// <summary>
        /// A keep-alive goes out after interval ms without traffic; the line counts as dropped when
        /// nothing came back for interval + inactivityTimeout ms.
        /// </summary>
        public PSECRKeepAliveCs(int interval, int inactivityTimeout)
        {
            this.interval = interval;
            this.inactivityTimeout = inactivityTimeout;
        }
    }

    public class PSECRConnectorCs
    {
        private const int Closed = 0, Opened = 1, Connected = 2;

        private readonly PSECRConfigCs config;
        private readonly OnDisconnectAcceptor disconnectAcceptor;
        private readonly object sync = new object();
        private PSECRKeepAliveCs keepAlive = new PSECRKeepAliveCs(2000, 4000);
        private SerialPort serial;
        private TcpListener server;
        private TcpClient client;
        private Stream stream;
        private volatile int status;
        private int generation;
        private DateTime lastReceived, lastSent;
        internal volatile Action<TLVContainerCs> received;

        public PSECRConnectorCs(PSECRConfigCs config, OnDisconnectAcceptor disconnectAcceptor)
        {
            this.config = config;
            this.disconnectAcceptor = disconnectAcceptor;
        }

        public void setKeepAliveConfig(PSECRKeepAliveCs keepAlive)
        {
            this.keepAlive = keepAlive;
        }

        /// <summary>
        /// 0 opened, 1 incorrect configuration, 3 port not opened, 4 port already in use.
        /// </summary>
        public int open()
        {
            lock (sync)
            {
                if (status != Closed) return 4;
                Parity parity = Parity.None;
                if (config.isCom ? string.IsNullOrEmpty(config.comName) || !tryParity(config.parity, out parity) || config.stopBits < 1 || config.stopBits > 2
                    : config.port <= 0 || config.port > 65535 || (config.tcpClient && string.IsNullOrEmpty(config.host)))
                {
                    return 1;
                }
                try
                {
                    if (config.isCom)
                    {
                        serial = new SerialPort(config.comName, config.speed, parity, config.dataBits, (StopBits)config.stopBits);
                        serial.ReadTimeout = 500;
                        serial.WriteTimeout = 5000;
                        serial.Open();
                        attach(serial.BaseStream, Opened);
                        send(keepAliveFrame());
                    }
                    else if (config.tcpClient)
                    {
                        client = new TcpClient();
                        client.Connect(config.host, config.port);
                        attach(client.GetStream(), Connected);
                    }
                    else
                    {
                        server = new TcpListener(IPAddress.Any, config.port);
                        server.Start();
                        status = Opened;
                        int gen = generation;
                        startThread(() => accept(gen));
                    }
                    return 0;
                }
                catch (UnauthorizedAccessException)
                {
                    cleanup();
                    return 4;
                }
                catch (SocketException e) when (e.SocketErrorCode == SocketError.AddressAlreadyInUse)
                {
                    cleanup();
                    return 4;
                }
                catch (Exception)
                {
                    cleanup();
                    return 3;
                }
            }
        }

        public void close()
        {
            lock (sync)
            {
                cleanup();
            }
        }

        /// <summary>
        /// 0 closed, 1 opened (port open or server listening), 2 connected to the terminal.
        /// </summary>
        public int getStatus()
        {
            return status;
        }

        /// <summary>
        /// Sends one frame: 0 sent, 3 port not open, 8 timeout.
        /// </summary>
        internal int send(byte[] payload)
        {
            Stream line = stream;
            if (line == null) return 3;
            byte[] frame = new byte[4 + payload.Length];
            for (int i = 0; i < 4; i++) frame[i] = (byte)(payload.Length >> (24 - 8 * i));
            Array.Copy(payload, 0, frame, 4, payload.Length);
            try
            {
                lock (line)
                {
                    line.Write(frame, 0, frame.Length);
                    line.Flush();
                }
                lastSent = DateTime.Now;
                return 0;
            }
            catch (TimeoutException)
            {
                return 8;
            }
            catch (Exception)
            {
                return 3;
            }
        }

        private static bool tryParity(string text, out Parity parity)
        {
            string letter = (text ?? "").Trim().ToUpperInvariant();
            int index = letter.Length == 1 ? "NOEMS".IndexOf(letter[0]) : -1;
            parity = (Parity)Math.Max(index, 0);
            return index >= 0;
        }

        private static byte[] keepAliveFrame()
        {
            TLVContainerCs keepAlive = new TLVContainerCs();
            byte[] operation = { (byte)Operation.KeepAlive };
            keepAlive.add(BaseRequestCs.TagOperation, ref operation);
            return TLVSerealizatorCs.toByteArray(keepAlive);
        }

        private void attach(Stream line, int newStatus)
        {
            stream = line;
            lastReceived = lastSent = DateTime.Now;
            status = newStatus;
            int gen = generation;
            startThread(() => read(gen, line));
            startThread(() => keepAlives(gen));
        }

        private static void startThread(ThreadStart body)
        {
            new Thread(body) { IsBackground = true }.Start();
        }

        private void accept(int gen)
        {
            try
            {
                TcpClient accepted = server.AcceptTcpClient();
                lock (sync)
                {
                    if (gen != generation)
                    {
                        accepted.Close();
                        return;
                    }
                    client = accepted;
                    attach(accepted.GetStream(), Connected);
                }
            }
            catch (Exception)
            {
            }
        }

        private void read(int gen, Stream line)
        {
            try
            {
                while (gen == generation)
                {
                    byte[] header = readFully(gen, line, 4);
                    int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                    if (length < 0 || length > PosModuleCs.MaxFrame) throw new IOException("Bad frame length");
                    byte[] payload = readFully(gen, line, length);
                    lastReceived = DateTime.Now;
                    if (status == Opened) status = Connected;
                    TLVContainerCs container;
                    try
                    {
                        container = TLVSerealizatorCs.fromByteArray(payload);
                    }
                    catch (FormatException)
                    {
                        continue;
                    }
                    byte[] operation = container.get(BaseRequestCs.TagOperation);
                    Action<TLVContainerCs> handler = received;
                    if (handler != null && !(operation != null && operation.Length == 1 && operation[0] == (byte)Operation.KeepAlive))
                    {
                        handler(container);
                    }
                }
            }
            catch (Exception)
            {
                dropped(gen);
            }
        }

        private byte[] readFully(int gen, Stream line, int count)
        {
            byte[] buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                if (gen != generation) throw new IOException("Closed");
                int n;
                try
                {
                    n = line.Read(buffer, done, count - done);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                if (n <= 0) throw new IOException("The other side closed the line");
                done += n;
            }
            return buffer;
        }

        private void keepAlives(int gen)
        {
            while (gen == generation)
            {
                Thread.Sleep(100);
                PSECRKeepAliveCs ka = keepAlive;
                if ((DateTime.Now - lastSent).TotalMilliseconds >= ka.interval && send(keepAliveFrame()) != 0
                    || status == Connected && (DateTime.Now - lastReceived).TotalMilliseconds > ka.interval + ka.inactivityTimeout)
                {
                    dropped(gen);
                }
            }
        }

        /// <summary>
        /// The line went away without close(): closes it and tells the OnDisconnectAcceptor.
        /// </summary>
        private void dropped(int gen)
        {
            lock (sync)
            {
                if (gen != generation) return;
                cleanup();
            }
            if (disconnectAcceptor != null) disconnectAcceptor.onDisconnect();
        }

        private void cleanup()
        {
            generation++;
            status = Closed;
            stream = null;
            try { if (serial != null) serial.Close(); } catch (Exception) { }
            try { if (client != null) client.Close(); } catch (Exception) { }
            try { if (server != null) server.Stop(); } catch (Exception) { }
            serial = null;
            client = null;
            server = null;
        }
    }
}
