// A local stand-in for the mail server that MailService would otherwise reach (smtp.gmail.com).
// It listens on 127.0.0.1 only, accepts any login, and writes every message it receives into a
// folder as one .eml file holding the raw message data. It offers no TLS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpStub
{
    public sealed class SmtpServer : IDisposable
    {
        private static int counter;
        private readonly string folder;
        private readonly TcpListener listener;
        private readonly HashSet<TcpClient> clients = new HashSet<TcpClient>();
        private Thread acceptThread;
        private volatile bool running;

        public SmtpServer(int port, string folder)
        {
            this.folder = Path.GetFullPath(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>The port listened on; useful after Start() when the constructor was given 0.</summary>
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
        public string Folder => folder;

        public void Start()
        {
            Directory.CreateDirectory(folder);
            listener.Start();
            running = true;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "SmtpStub accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            if (!running) return;
            running = false;
            listener.Stop();
            lock (clients) { foreach (var c in clients) c.Close(); clients.Clear(); }
            acceptThread?.Join();
        }

        public void Dispose() => Stop();

        private void AcceptLoop()
        {
            while (running)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { if (running) continue; return; }
                lock (clients) { if (!running) { client.Close(); return; } clients.Add(client); }
                new Thread(() => Serve(client)) { IsBackground = true, Name = "SmtpStub session" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    var network = client.GetStream();
                    // Reads go through a buffer; replies go straight to the socket (a BufferedStream
                    // would try to seek the socket when writing with unread input buffered).
                    new Session(this, new BufferedStream(network), network).Run();
                }
            }
            catch (Exception) { } // the peer went away, or Stop() closed the socket
            finally { lock (clients) clients.Remove(client); }
        }

        private void Save(byte[] data)
        {
            string name = string.Format("{0:yyyyMMdd-HHmmss-fff}-{1}-{2:D6}", DateTime.UtcNow,
                System.Diagnostics.Process.GetCurrentProcess().Id, Interlocked.Increment(ref counter));
            string temp = Path.Combine(folder, name + ".tmp");
            File.WriteAllBytes(temp, data);
            File.Move(temp, Path.Combine(folder, name + ".eml")); // a rename: readers never see half a file
        }

        private sealed class Session
        {
            // Latin-1 maps each byte to one char and back, so the message bytes pass through unchanged.
            private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
            private readonly SmtpServer server;
            private readonly Stream input, output;
            private string from;
            private readonly List<string> recipients = new List<string>();

            public Session(SmtpServer server, Stream input, Stream output)
            {
                this.server = server; this.input = input; this.output = output;
            }

            public void Run()
            {
                Reply("220 127.0.0.1 SmtpStub ready");
                string line;
                while ((line = ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    string arg = line.Length > verb.Length ? line.Substring(verb.Length + 1).Trim() : "";
                    switch (verb)
                    {
                        case "EHLO": Reset(); Reply("250-127.0.0.1 greets " + arg, "250-AUTH PLAIN LOGIN", "250 HELP"); break;
                        case "HELO": Reset(); Reply("250 127.0.0.1"); break;
                        case "AUTH": Auth(arg); break;
                        case "MAIL": Reset(); from = arg; Reply("250 OK"); break;
                        case "RCPT":
                            if (from == null) { Reply("503 MAIL first"); break; }
                            // Every recipient is accepted, without checking the address or whether
                            // a mailbox exists for it, and there is no limit on how many a message
                            // may have.
                            recipients.Add(arg); Reply("250 OK"); break;
                        case "DATA":
                            if (recipients.Count == 0) { Reply("503 RCPT first"); break; }
                            Reply("354 End data with <CR><LF>.<CR><LF>");
                            // Only the bytes sent after DATA are written out. The sender and
                            // recipients given by MAIL and RCPT are discarded by the Reset that
                            // follows, so the saved .eml holds no envelope, and the message is
                            // never passed on to any recipient as a real server would do.
                            server.Save(ReadData());
                            Reset(); Reply("250 OK queued"); break;
                        case "RSET": Reset(); Reply("250 OK"); break;
                        case "NOOP": Reply("250 OK"); break;
                        case "QUIT": Reply("221 Bye"); return;
                        default: Reply("500 Command not recognized"); break;
                    }
                }
            }

            private void Auth(string arg)
            {
                string[] parts = arg.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                string mech = parts.Length > 0 ? parts[0].ToUpperInvariant() : "";
                string initial = parts.Length > 1 ? parts[1] : null;
                if (mech == "PLAIN")
                {
                    if (initial == null) { Reply("334 "); initial = ReadLine(); }
                }
                else if (mech == "LOGIN")
                {
                    if (initial == null) { Reply("334 VXNlcm5hbWU6"); initial = ReadLine(); } // "Username:"
                    if (initial != null && initial != "*") { Reply("334 UGFzc3dvcmQ6"); initial = ReadLine(); } // "Password:"
                }
                else { Reply("504 Unrecognized authentication type"); return; }
                if (initial == null || initial == "*") Reply("501 Authentication cancelled");
                else Reply("235 Authentication successful"); // any login is accepted
            }

            private void Reset() { from = null; recipients.Clear(); }

            private byte[] ReadData()
            {
                var data = new MemoryStream();
                byte[] line;
                while ((line = ReadRawLine()) != null)
                {
                    if (line.Length == 3 && line[0] == '.' && line[1] == '\r' && line[2] == '\n') return data.ToArray();
                    int skip = line.Length > 0 && line[0] == '.' ? 1 : 0; // dot-unstuffing
                    data.Write(line, skip, line.Length - skip);
                }
                throw new IOException("connection closed during DATA");
            }

            // One line up to and including its LF, or null at end of stream.
            private byte[] ReadRawLine()
            {
                var line = new MemoryStream();
                int b;
                while ((b = input.ReadByte()) >= 0)
                {
                    line.WriteByte((byte)b);
                    if (b == '\n') return line.ToArray();
                }
                return line.Length > 0 ? line.ToArray() : null;
            }

            private string ReadLine()
            {
                byte[] raw = ReadRawLine();
                return raw == null ? null : Latin1.GetString(raw).TrimEnd('\r', '\n');
            }

            private void Reply(params string[] lines)
            {
                byte[] bytes = Latin1.GetBytes(string.Join("\r\n", lines) + "\r\n");
                output.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
