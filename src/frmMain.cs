/*
 * Shows the server, database, user name and domain ID saved in the user settings, leaving the
 * password blank. Update builds a connection string from the fields, opens one connection and
 * hands it to UpdateRun, whose per-step lines reach the log box through Log, followed by a totals
 * line. A failed connect logs one line and stops. The button stays disabled for the run.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using dbUpdatePatch.Properties;

namespace dbUpdatePatch
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
            txtServer.Text = Settings.Default.Server;
            txtDatabase.Text = Settings.Default.Database;
            txtUser.Text = Settings.Default.UserName;
            txtDomainID.Text = Settings.Default.DomainID;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            txtLog.Clear();
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = txtServer.Text;
            csb.InitialCatalog = txtDatabase.Text;
            csb.UserID = txtUser.Text;
            csb.Password = txtPassword.Text;
            btnUpdate.Enabled = false;
            try
            {
                using (SqlConnection conn = new SqlConnection(csb.ConnectionString))
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (SqlException ex)
                    {
                        Log("Cannot connect to " + txtServer.Text + ": " + UpdateRun.Message(ex));
                        return;
                    }
                    UpdateRun run = new UpdateRun(conn, txtDomainID.Text, Log);
                    run.Run();
                    Log(string.Format("{0} steps ran, {1} skipped, {2} failed.", run.Ran, run.Skipped, run.Failed));
                }
            }
            finally
            {
                btnUpdate.Enabled = true;
            }
        }

        private void Log(string line)
        {
            txtLog.AppendText(line + Environment.NewLine);
            // The run blocks the UI thread, so DoEvents is what lets the log box repaint after
            // each step rather than only at the end.
            Application.DoEvents();
        }
    }
}
