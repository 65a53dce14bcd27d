// SqlServerStandIn: a plain stand-in for Microsoft SQL Server, which can't run on the machines
// where dbUpdatePatch is built and tested. It is not SQL Server and not a SQL engine. It speaks just
// enough of the TDS 7.4 wire protocol for System.Data.SqlClient on loopback (no TLS, any login is
// accepted) and keeps the small in-memory catalog of Catalog.cs, which the update's statements
// change and its probes read.
//
// Start: mono SqlServerStandIn.exe <port> [seed-file]
// It listens on 127.0.0.1 only (port 0 takes a free one; the first line printed names it). The
// seed file holds statements split on lines that read GO, run before it listens. It prints one line
// per batch: the first line of the text and what it answered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    class Program
    {
        const int PacketSize = 4096;
        static readonly Catalog catalog = new Catalog();

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe <port> [seed-file]");
                return 2;
            }
            if (args.Length > 1)
                foreach (string batch in Regex.Split(File.ReadAllText(args[1]), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (batch.Trim().Length > 0)
                        Run(batch, new Dictionary<string, string>());

            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static Result Run(string sql, Dictionary<string, string> parameters)
        {
            Result result = catalog.Execute(sql, parameters);
            string first = sql.Trim().Split('\n')[0].Trim();
            Console.WriteLine((first.Length > 100 ? first.Substring(0, 100) : first) + " -> " + result);
            return result;
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream net = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(net, out type)) != null)
                    {
                        if (type == 0x12)       // PRELOGIN: VERSION 15.0.2000, ENCRYPTION 0x02 (not supported)
                            Send(net, new byte[] { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 0x02 });
                        else if (type == 0x10)  // LOGIN7
                            Send(net, LoginAck());
                        else if (type == 0x01)  // SQL_BATCH
                        {
                            int skip = BitConverter.ToInt32(message, 0);
                            Send(net, Reply(Run(Encoding.Unicode.GetString(message, skip, message.Length - skip), new Dictionary<string, string>())));
                        }
                        else if (type == 0x03)  // RPC: sp_executesql
                            Send(net, Reply(ExecuteSql(message)));
                        else                    // attention or anything else: DONE (0x20 acknowledges an attention)
                            Send(net, Done(type == 0x06 ? 0x20 : 0, 0, 0));
                    }
                }
                catch (IOException) { }
            }
        }

        // Reads packets until the one whose status has the end-of-message bit (0x01).
        static byte[] ReadMessage(Stream net, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(net, header, 8))
                    return null;
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(net, body, body.Length))
                    return null;
                message.Write(body, 0, body.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        static bool ReadFully(Stream net, byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
                if ((n = net.Read(buffer, read, count - read)) <= 0)
                    return false;
            return true;
        }

        // Sends one reply message (type 0x04), split into packets of at most PacketSize bytes.
        static void Send(Stream net, byte[] payload)
        {
            int offset = 0, id = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + n == payload.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = (byte)id++;
                Array.Copy(payload, offset, packet, 8, n);
                net.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
        }

        // RPC request: ALL_HEADERS, the procedure (name or id), option flags, then the parameters:
        // the statement, the parameter declarations, then each value. Only character types are read.
        static Result ExecuteSql(byte[] m)
        {
            int p = BitConverter.ToInt32(m, 0);
            int nameLength = BitConverter.ToUInt16(m, p);
            p += 2 + (nameLength == 0xFFFF ? 2 : nameLength * 2) + 2;
            List<string> names = new List<string>(), values = new List<string>();
            while (p < m.Length)
            {
                names.Add(Encoding.Unicode.GetString(m, p + 1, m[p] * 2));
                p += 1 + m[p] * 2 + 1;
                byte type = m[p];
                if (type != 0xE7 && type != 0xEF && type != 0xA7 && type != 0xAF)
                    return Result.Fail(8016, "The stand-in reads only character parameters (type 0x" + type.ToString("X2") + ").");
                Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(28591);
                int max = BitConverter.ToUInt16(m, p + 1);
                p += 1 + 2 + 5;
                MemoryStream value = new MemoryStream();
                bool isNull;
                if (max == 0xFFFF)      // PLP: total length, then chunks until a zero-length one
                {
                    isNull = BitConverter.ToUInt64(m, p) == ulong.MaxValue;
                    p += 8;
                    for (int chunk; !isNull && (chunk = BitConverter.ToInt32(m, p)) != 0; p += chunk)
                        value.Write(m, p += 4, chunk);
                    p += isNull ? 0 : 4;
                }
                else
                {
                    int length = BitConverter.ToUInt16(m, p);
                    isNull = length == 0xFFFF;
                    if (!isNull)
                        value.Write(m, p + 2, length);
                    p += 2 + (isNull ? 0 : length);
                }
                values.Add(isNull ? null : encoding.GetString(value.ToArray()));
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < names.Count; i++)
                parameters[names[i]] = values[i];
            return Run(values[0], parameters);
        }

        static byte[] LoginAck()
        {
            MemoryStream s = new MemoryStream();
            BinaryWriter w = new BinaryWriter(s);
            byte[] program = Encoding.Unicode.GetBytes("SqlServerStandIn");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + program.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write((byte)(program.Length / 2));
            w.Write(program);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            // ENVCHANGE of the default collation: the client needs it to send string parameters.
            w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
            w.Write(Done(0, 0, 0));
            return s.ToArray();
        }

        // A result set (COLMETADATA, ROWs, DONE), an ERROR then DONE, or a DONE alone. Columns are
        // nvarchar(4000): longer values are cut to 4000 characters.
        static byte[] Reply(Result r)
        {
            MemoryStream s = new MemoryStream();
            BinaryWriter w = new BinaryWriter(s);
            if (r.Error != 0)
            {
                byte[] text = Encoding.Unicode.GetBytes(r.Message), server = Encoding.Unicode.GetBytes("standin");
                w.Write((byte)0xAA);
                w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4));
                w.Write(r.Error);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((ushort)(text.Length / 2));
                w.Write(text);
                w.Write((byte)(server.Length / 2));
                w.Write(server);
                w.Write((byte)0);
                w.Write(1);
                w.Write(Done(0x02, 0, 0));
                return s.ToArray();
            }
            if (r.Columns != null)
            {
                w.Write((byte)0x81);
                w.Write((ushort)r.Columns.Count);
                foreach (string column in r.Columns)
                {
                    w.Write(0u);
                    w.Write((ushort)0x0001);
                    w.Write((byte)0xE7);
                    w.Write((ushort)8000);
                    w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
                    w.Write((byte)column.Length);
                    w.Write(Encoding.Unicode.GetBytes(column));
                }
                foreach (string[] row in r.Rows)
                {
                    w.Write((byte)0xD1);
                    foreach (string value in row)
                    {
                        byte[] bytes = value == null ? null : Encoding.Unicode.GetBytes(value.Length > 4000 ? value.Substring(0, 4000) : value);
                        w.Write((ushort)(bytes == null ? 0xFFFF : bytes.Length));
                        if (bytes != null)
                            w.Write(bytes);
                    }
                }
                w.Write(Done(0x10, 0xC1, r.Rows.Count));
                return s.ToArray();
            }
            w.Write(Done(0x10, 0, r.Count));
            return s.ToArray();
        }

        static byte[] Done(int status, int command, long count)
        {
            byte[] done = new byte[13];
            done[0] = 0xFD;
            BitConverter.GetBytes((ushort)status).CopyTo(done, 1);
            BitConverter.GetBytes((ushort)command).CopyTo(done, 3);
            BitConverter.GetBytes(count).CopyTo(done, 5);
            return done;
        }
    }
}
