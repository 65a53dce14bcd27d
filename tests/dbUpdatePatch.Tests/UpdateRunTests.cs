/*
 * Seeds a StandIn with objects and rows the update also makes, runs UpdateRun once per test class
 * through UpdateFixture, and keeps both the run's log entries and the batch lines the server
 * printed. Each UpdateRunTests fact reads that shared log, whose entries look like "class.step:
 * done", "skipped" or "failed: message", or queries the server afterwards with HasRows. FormTests
 * drives frmMain's private click handler against a port with no listener and checks the single
 * failure line it logs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

namespace dbUpdatePatch.Tests
{
    /// <summary>
    /// One update run, as frmMain starts it, against a stand-in seeded as a database that already
    /// has some of what the update makes.
    /// </summary>
    public sealed class UpdateFixture : IDisposable
    {
        /// <summary>
        /// GO-separated batches. The tests expect the seeded function, view and
        /// fxsp_Purge_ErrorLogs to be dropped and recreated, fxsp_Logout to be kept,
        /// fxsp_Delg_Hist_cr to be gone and the type 5 row to be deleted by the run.
        /// </summary>
        const string Seed = @"
CREATE TABLE dbo.fxtb_Domains_ExtAuth_Profiles (xProfileID int NOT NULL, xCustomAttr nvarchar(255) NULL)
GO
CREATE FUNCTION [dbo].[fxfn_ActionSource_get] () RETURNS int AS BEGIN RETURN 0 END
GO
CREATE VIEW [dbo].[fxvw_Msg_Summary_Pr] AS SELECT 0 AS x
GO
CREATE PROCEDURE [dbo].[fxsp_Purge_ErrorLogs] AS SELECT 0
GO
CREATE PROCEDURE [dbo].[fxsp_Logout] AS SELECT 0
GO
CREATE PROCEDURE [dbo].[fxsp_Delg_Hist_cr] AS SELECT 0
GO
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName) VALUES (2324,N'seeded')
GO
INSERT INTO dbo.fxtb_Documents_Types (xDocTypeID,xDocTypeName) VALUES (5,N'seeded')
";

        /// <summary>
        /// Started by the field initializer, before the constructor body opens a connection to it.
        /// </summary>
        public readonly StandIn Server = new StandIn(Seed);
        public readonly List<string> Log = new List<string>();
        public readonly List<string> Printed;

        public UpdateFixture()
        {
            using (SqlConnection conn = new SqlConnection(Server.ConnectionString))
            {
                conn.Open();
                // Every step result is appended to Log through the callback; "7" is the value the
                // per-domain test looks for as xDomainID.
                new UpdateRun(conn, "7", Log.Add).Run();
            }
            // Taken after the run, so Printed covers every batch the update sent.
            Printed = Server.Lines();
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    public class UpdateRunTests : IClassFixture<UpdateFixture>
    {
        private readonly UpdateFixture run;

        public UpdateRunTests(UpdateFixture run)
        {
            this.run = run;
        }

        /// <summary>
        /// The ": " suffix keeps tbu_Upd1 from matching tbu_Upd10; Single throws unless exactly one
        /// entry matches.
        /// </summary>
        private string Step(string name)
        {
            return run.Log.Single(l => l.StartsWith(name + ": "));
        }

        [Fact]
        public void TableUpdate_SkipsDdlForColumnThatExists_RunsItForMissingOne()
        {
            Assert.Equal("sql_TBU.tbu_Upd1: skipped", Step("sql_TBU.tbu_Upd1"));
            Assert.Equal("sql_TBU.tbu_Upd2: done", Step("sql_TBU.tbu_Upd2"));
            Assert.True(run.Server.HasRows("SELECT * FROM sys.columns WHERE name = N'xPriority' AND object_id = OBJECT_ID(N'fxtb_Domains_ExtAuth_Profiles')"));
        }

        [Fact]
        public void ExistingFunctionViewProcedure_IsDroppedByTheNameItsScriptCreates_ThenCreated()
        {
            foreach (string created in new[] { "FUNCTION [dbo].[fxfn_ActionSource_get]", "VIEW [dbo].[fxvw_Msg_Summary_Pr]", "PROCEDURE [dbo].[fxsp_Purge_ErrorLogs]" })
            {
                // Each printed line is the batch text followed by " -> ok"; the create of the same
                // name must come directly after the drop.
                int drop = run.Printed.IndexOf("DROP " + created + " -> ok");
                Assert.True(drop >= 0, "no drop of " + created);
                Assert.StartsWith("CREATE " + created, run.Printed[drop + 1]);
                Assert.EndsWith(" -> ok", run.Printed[drop + 1]);
            }
            Assert.Equal("sql_SP.fxsp_Purge_ErrorLogs: done", Step("sql_SP.fxsp_Purge_ErrorLogs"));
        }

        [Fact]
        public void ScriptThatCreatesNothing_DropsNothing()
        {
            Assert.Equal("sql_SP.fxsp_Logout: done", Step("sql_SP.fxsp_Logout"));
            Assert.DoesNotContain(run.Printed, l => l.StartsWith("DROP PROCEDURE [dbo].[fxsp_Logout]"));
            Assert.True(run.Server.HasRows("SELECT * FROM sys.procedures WHERE name = N'fxsp_Logout'"));
        }

        [Fact]
        public void ReferenceRows_ThatExistAreNotInsertedAgain_MissingOnesAre()
        {
            Assert.Equal("sql_NI.ni_Ist347: skipped", Step("sql_NI.ni_Ist347"));
            Assert.False(run.Server.HasRows("SELECT * FROM dbo.fxtb_Agents_Results WHERE xAgentResultID = 2325"));
            Assert.True(run.Server.HasRows("SELECT * FROM dbo.fxtb_Documents_Types WHERE xDocTypeID = 7"));
        }

        [Fact]
        public void ReferenceRowsPerDomain_AreInsertedForTheDomainIdGiven()
        {
            foreach (string step in new[] { "sql_NI.ni_SpecIst1", "sql_NI.ni_SpecIst2", "sql_NI.ni_SpecIst3" })
                Assert.Equal(step + ": done", Step(step));
            Assert.True(run.Server.HasRows("SELECT * FROM dbo.fxtb_Domains_Cfg WHERE xDomainID = 7 AND xConfigID = N'TEMPLATE.NOTIFY.ARF'"));
        }

        [Fact]
        public void Deletes_RemoveTheirRows_SpecialDropRunsOnlyWhenItsProbeFindsTheObject()
        {
            Assert.False(run.Server.HasRows("SELECT * FROM dbo.fxtb_Documents_Types WHERE xDocTypeID = 5"));
            Assert.Equal("sql_SPEC_TBU.spec_tbu_Upd1: skipped", Step("sql_SPEC_TBU.spec_tbu_Upd1"));
            Assert.Equal("sql_SPEC_TBU.spec_tbu_Upd4: done", Step("sql_SPEC_TBU.spec_tbu_Upd4"));
            Assert.False(run.Server.HasRows("SELECT * FROM sys.procedures WHERE name = N'fxsp_Delg_Hist_cr'"));
        }

        [Fact]
        public void StepTheServerRefuses_IsReportedByName_AndTheRunGoesOn()
        {
            // Position of the failed entry; the very next entry must be tbu_Upd65, showing the run
            // went on after the refusal.
            int failed = run.Log.IndexOf(Step("sql_TBU.tbu_Upd64"));
            Assert.StartsWith("sql_TBU.tbu_Upd64: failed: Cannot drop the table 'fxtb_Domains_Sync_Records'", run.Log[failed]);
            Assert.Equal("sql_TBU.tbu_Upd65: done", run.Log[failed + 1]);
        }

        [Fact]
        public void Steps_RunClassByClass_InNumericOrder_EveryOneOfThem()
        {
            Assert.Equal(1260, run.Log.Count);
            // Keeps an entry's class prefix only where the previous entry's prefix differs, so
            // each run of one class yields one item. A class logged in two separate runs would
            // appear twice and fail the comparison.
            string[] classes = run.Log.Select(l => l.Substring(0, l.IndexOf('.'))).Where((c, i) => i == 0 || !run.Log[i - 1].StartsWith(c + ".")).ToArray();
            Assert.Equal(new[] { "sql_TBU", "sql_FN", "sql_VW", "sql_SP", "sql_NI", "sql_ND", "sql_SPEC_NU", "sql_SPEC_TBU" }, classes);
            // Upd2 before Upd10 holds in numeric order but not in ordinal string order.
            Assert.True(run.Log.IndexOf(Step("sql_TBU.tbu_Upd2")) < run.Log.IndexOf(Step("sql_TBU.tbu_Upd10")));
        }
    }

    public class FormTests
    {
        [Fact]
        public void UpdateAgainstAPortWhereNothingListens_IsReportedInTheLog()
        {
            // Port 0 binds any free loopback port; it is read back and then released so nothing
            // listens there.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using (frmMain form = new frmMain())
            {
                form.Controls["txtServer"].Text = "127.0.0.1," + port;
                // The handler is private, so it is invoked by reflection with a null sender.
                typeof(frmMain).GetMethod("btnUpdate_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                string log = form.Controls["txtLog"].Text;
                Assert.StartsWith("Cannot connect to 127.0.0.1," + port + ": ", log);
                // Only one non-empty line means nothing else was logged after the connection
                // failure.
                Assert.Single(log.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            }
        }
    }
}
