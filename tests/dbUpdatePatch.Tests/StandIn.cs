/*
 * Launches SqlServerStandIn.exe from the test assembly's folder under mono with a seed file, waits
 * until it prints its loopback endpoint, and builds a connection string from that line. A
 * background thread then collects every later line the process prints, one per batch it receives.
 * Lines sends a uniquely marked batch and waits for its line, so the returned list covers all
 * earlier batches. Dispose kills the process and deletes the seed file written by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace dbUpdatePatch.Tests
{
    /// <summary>
    /// The SQL Server stand-in from stubs/, started as its own process on a free loopback port
    /// with a seed, and the lines it prints, one per batch.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process process;
        private readonly List<string> lines = new List<string>();
        /// <summary>
        /// Holds the seed text whose path is passed to the process; deleted in Dispose.
        /// </summary>
        private readonly string seedFile = Path.GetTempFileName();

        public readonly string ConnectionString;

        public StandIn(string seed)
        {
            File.WriteAllText(seedFile, seed);
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandIn).Assembly.CodeBase).LocalPath), "SqlServerStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 0 \"" + seedFile + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string first;
            // Lines before the "listening on " one are read and discarded; null means the process
            // closed its output without announcing an endpoint.
            while ((first = process.StandardOutput.ReadLine()) != null && !first.StartsWith("listening on "))
            {
            }
            if (first == null)
                throw new InvalidOperationException("the stand-in did not start");
            ConnectionString = "Data Source=" + first.Substring(first.IndexOf("127.0.0.1:")).Replace(':', ',') + ";User ID=sa;Password=x;Pooling=false";
            // Keeps the redirected output drained; lines is locked because Lines reads it from the
            // test thread. Being a background thread, it does not keep the test process alive.
            new Thread(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                    lock (lines)
                        lines.Add(line);
            }) { IsBackground = true }.Start();
        }

        /// <summary>The printed lines, up to the one for a marker batch sent now.</summary>
        public List<string> Lines()
        {
            // The Guid makes the marker unique, so its printed line can only come from this call.
            string marker = "-- marker " + Guid.NewGuid();
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(marker, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            // Polls up to 500 times, 10 ms apart (about five seconds), and returns a copy taken
            // under the lock.
            for (int i = 0; i < 500; i++, Thread.Sleep(10))
                lock (lines)
                    if (lines.Any(l => l.StartsWith(marker)))
                        return lines.ToList();
            throw new TimeoutException("the stand-in printed no line for " + marker);
        }

        /// <summary>
        /// True when the query's first result set has at least one row.
        /// </summary>
        public bool HasRows(string sql)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    return reader.HasRows;
            }
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.Dispose();
            File.Delete(seedFile);
        }
    }
}
