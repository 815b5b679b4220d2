// Part of the SQL Server stand-in (stands in for Microsoft SQL Server's network side): the TDS 7.4
// protocol as System.Data.SqlClient speaks it without encryption: pre-login, LOGIN7 with a SQL login,
// SQL batches and attention.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// Listens for TDS clients and answers them from an SqlEngine.
    /// </summary>
    public class TdsServer
    {
        private const byte SQL_BATCH = 0x01, RPC = 0x03, REPLY = 0x04, ATTENTION = 0x06, LOGIN7 = 0x10, PRELOGIN = 0x12;
        private const ushort DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_ATTN = 0x20;
        private const int PACKET = 4096;

        private readonly SqlEngine engine;
        private readonly TcpListener listener;
        /// <summary>SQL login accepted (null: any).</summary>
        public string User;
        /// <summary>Its password.</summary>
        public string Password;
        /// <summary>The TCP port listened on.</summary>
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public TdsServer(SqlEngine engine, IPAddress address, int port)
        {
            this.engine = engine;
            listener = new TcpListener(address, port);
        }

        /// <summary>
        /// Starts listening; each client is served on its own background thread.
        /// </summary>
        public void Start()
        {
            listener.Start();
            Thread accept = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        Thread t = new Thread(() => Serve(client));
                        t.IsBackground = true;
                        t.Start();
                    }
                }
                catch (SocketException)
                {
                }
            });
            accept.IsBackground = true;
            accept.Start();
        }

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(TcpClient client)
        {
            string database = "master";
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        Tokens reply = new Tokens();
                        switch (type)
                        {
                            case PRELOGIN:
                                reply.PreLogin();
                                break;
                            case LOGIN7:
                                if (!Login(message, reply, ref database))
                                {
                                    Write(stream, reply);
                                    return;
                                }
                                break;
                            case SQL_BATCH:
                                Batch(message, reply, ref database);
                                break;
                            // An attention only gets a DONE with the attention bit here, whereas
                            // SQL Server cancels the request it is running.
                            case ATTENTION:
                                reply.Done(DONE_ATTN);
                                break;
                            // RPC messages also end here with error 102, whereas SQL Server runs
                            // RPC requests such as stored procedure calls and parameterized
                            // queries.
                            default:
                                reply.Error(new SqlError(102, 16, "The SQL Server stand-in runs only SQL batches."));
                                reply.Done(DONE_ERROR);
                                break;
                        }
                        Write(stream, reply);
                    }
                }
            }
            catch (IOException)
            {
            }
        }

        private bool Login(byte[] m, Tokens reply, ref string database)
        {
            string user = Field(m, 40), password = Field(m, 44, true), catalog = Field(m, 68);
            int sspi = BitConverter.ToUInt16(m, 80);
            SqlError error = null;
            // A login asking for integrated (SSPI) authentication is always refused here, whereas
            // SQL Server accepts Windows authentication; only SQL logins get through.
            if (sspi > 0)
                error = new SqlError(18452, 14, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication.");
            else if (User != null && (user != User || password != Password))
                error = new SqlError(18456, 14, "Login failed for user '" + user + "'.");
            else if (catalog != "")
            {
                lock (engine.Databases)
                    if (!engine.Databases.ContainsKey(catalog))
                        error = new SqlError(4060, 11, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.");
                database = catalog;
            }
            if (error != null)
            {
                reply.Error(error);
                reply.Done(DONE_ERROR);
                return false;
            }
            reply.EnvChange(1, database, "master");
            reply.EnvCollation();
            reply.LoginAck();
            // The packet size is always reported as 4096, and the size the client asks for in
            // LOGIN7 is ignored, whereas SQL Server takes up the client's requested size within
            // its limits.
            reply.EnvChange(4, PACKET.ToString(), PACKET.ToString());
            reply.Done(0);
            return true;
        }

        private void Batch(byte[] m, Tokens reply, ref string database)
        {
            int headers = BitConverter.ToInt32(m, 0);
            string sql = Encoding.Unicode.GetString(m, headers, m.Length - headers);
            List<Match> statements = SqlEngine.Parse(sql);
            if (statements.Count == 0)
                statements.Add(null);
            for (int i = 0; i < statements.Count; i++)
            {
                ushort more = i < statements.Count - 1 ? DONE_MORE : (ushort)0;
                try
                {
                    string before = database;
                    database = engine.Execute(statements[i], database);
                    if (!string.Equals(before, database))
                        reply.EnvChange(1, database, before);
                    reply.Done(more);
                }
                catch (SqlError e)
                {
                    reply.Error(e);
                    reply.Done((ushort)(more | DONE_ERROR));
                }
            }
        }

        /// <summary>
        /// A LOGIN7 string field at the given offset/length pair (the password unscrambled).
        /// </summary>
        private static string Field(byte[] m, int at, bool password = false)
        {
            int offset = BitConverter.ToUInt16(m, at), chars = BitConverter.ToUInt16(m, at + 2);
            byte[] b = new byte[chars * 2];
            Array.Copy(m, offset, b, 0, b.Length);
            if (password)
                for (int i = 0; i < b.Length; i++)
                {
                    int x = b[i] ^ 0xA5;
                    b[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF);
                }
            return Encoding.Unicode.GetString(b);
        }

        private static byte[] ReadMessage(Stream s, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(s, header, 8))
                    return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFully(s, body, body.Length))
                    return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        private static bool ReadFully(Stream s, byte[] b, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = s.Read(b, got, n - got);
                if (r <= 0)
                    return false;
                got += r;
            }
            return true;
        }

        private static void Write(Stream s, Tokens reply)
        {
            byte[] data = reply.ToArray();
            int pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(PACKET - 8, data.Length - pos);
                byte[] p = new byte[n + 8];
                p[0] = REPLY;
                p[1] = (byte)(pos + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8);
                p[3] = (byte)(n + 8);
                p[6] = id++;
                Array.Copy(data, pos, p, 8, n);
                s.Write(p, 0, p.Length);
                pos += n;
            } while (pos < data.Length);
            s.Flush();
        }

        /// <summary>
        /// The tokens of one reply message.
        /// </summary>
        private class Tokens : MemoryStream
        {
            private void U8(int v) { WriteByte((byte)v); }
            private void U16(int v) { U8(v); U8(v >> 8); }
            private void U32(int v) { U16(v); U16(v >> 16); }
            private void Chars(string s) { byte[] b = Encoding.Unicode.GetBytes(s); Write(b, 0, b.Length); }
            private void BVarChar(string s) { U8(s.Length); Chars(s); }
            private void UsVarChar(string s) { U16(s.Length); Chars(s); }

            public void PreLogin()
            {
                // options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then their data
                byte[] b = { 0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF,
                             15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00 };
                Write(b, 0, b.Length);
            }

            public void EnvChange(int type, string newValue, string oldValue)
            {
                U8(0xE3);
                U16(3 + 2 * (newValue.Length + oldValue.Length));
                U8(type);
                BVarChar(newValue);
                BVarChar(oldValue);
            }

            public void EnvCollation()
            {
                // SQL_Latin1_General_CP1_CI_AS
                U8(0xE3); U16(8); U8(7); U8(5);
                U8(0x09); U8(0x04); U8(0xD0); U8(0x00); U8(0x34);
                U8(0);
            }

            public void LoginAck()
            {
                string program = "Microsoft SQL Server";
                U8(0xAD);
                U16(1 + 4 + 1 + 2 * program.Length + 4);
                U8(1);
                U8(0x74); U8(0x00); U8(0x00); U8(0x04);
                BVarChar(program);
                U8(15); U8(0); U8(0x07); U8(0xD0);
            }

            public void Error(SqlError e)
            {
                // The server name in every error is fixed here, whereas SQL Server reports its own
                // name.
                string server = "SQLSTANDIN";
                U8(0xAA);
                U16(4 + 1 + 1 + 2 + 2 * e.Message.Length + 1 + 2 * server.Length + 1 + 4);
                U32(e.Number);
                U8(1);
                U8(e.Severity);
                UsVarChar(e.Message);
                BVarChar(server);
                BVarChar("");
                U32(1);
            }

            public void Done(ushort status)
            {
                U8(0xFD);
                U16(status);
                U16(0);
                U32(0); U32(0);
            }
        }
    }
}
