using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace dbUpdatePatch
{
    /// <summary>
    /// Sends every step that the sql_* classes return over an open connection: class by class in
    /// the order below, and within a class by method name with digit runs compared as numbers
    /// (tbu_Upd2 before tbu_Upd10). Each script is sent exactly as its method returns it. A step
    /// that the server refuses is reported with its name and the server's message, and the run
    /// goes on with the next step. A probe or statement of a pair that reads @xDomainID gets the
    /// domain ID as that parameter.
    /// </summary>
    class UpdateRun
    {
        private static readonly Type[] StepClasses = { typeof(sql_TBU), typeof(sql_FN), typeof(sql_VW), typeof(sql_SP), typeof(sql_NI), typeof(sql_ND), typeof(sql_SPEC_NU), typeof(sql_SPEC_TBU) };
        private static readonly Regex CreatedObject = new Regex(@"^\s*CREATE\s+(FUNCTION|VIEW|PROCEDURE)\s+(\[dbo\]\.\[\w+\])", RegexOptions.IgnoreCase);

        private readonly SqlConnection conn;
        private readonly string domainID;
        private readonly Action<string> report;

        public int Ran, Skipped, Failed;

        public UpdateRun(SqlConnection conn, string domainID, Action<string> report)
        {
            this.conn = conn;
            this.domainID = domainID;
            this.report = report;
        }

        public void Run()
        {
            foreach (Type stepClass in StepClasses)
            {
                var steps = stepClass.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                                     .OrderBy(m => Regex.Replace(m.Name, @"\d+", d => d.Value.PadLeft(10, '0')), StringComparer.Ordinal);
                foreach (MethodInfo step in steps)
                {
                    string name = stepClass.Name + "." + step.Name;
                    try
                    {
                        if (RunStep(stepClass, step.Invoke(null, null)))
                        {
                            Ran++;
                            report(name + ": done");
                        }
                        else
                        {
                            Skipped++;
                            report(name + ": skipped");
                        }
                    }
                    catch (SqlException ex)
                    {
                        Failed++;
                        report(name + ": failed: " + Message(ex));
                    }
                }
            }
        }

        /// <summary>
        /// A pair is a probe and the statement it guards: sql_SPEC_TBU runs the statement when the
        /// probe returns rows, every other class when it returns none. A single script that
        /// creates a function, view or procedure first drops the one that exists, because CREATE
        /// fails on an existing object. Returns false when the step was skipped.
        /// </summary>
        private bool RunStep(Type stepClass, object script)
        {
            string[] pair = script as string[];
            if (pair != null)
            {
                if (HasRows(pair[0], "@xDomainID", domainID) != (stepClass == typeof(sql_SPEC_TBU)))
                    return false;
                Execute(pair[1], "@xDomainID", domainID);
                return true;
            }
            Match created = CreatedObject.Match((string)script);
            if (created.Success && HasRows("SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(@name)", "@name", created.Groups[2].Value))
                Execute("DROP " + created.Groups[1].Value.ToUpper() + " " + created.Groups[2].Value, null, null);
            Execute((string)script, null, null);
            return true;
        }

        /// <summary>
        /// The server's messages on one line (Mono's SqlException.Message repeats them).
        /// </summary>
        public static string Message(SqlException ex)
        {
            return string.Join(" ", ex.Errors.Cast<SqlError>().Select(err => err.Message));
        }

        /// <summary>
        /// The command for a text, with the parameter when the text reads it (the value is sent
        /// as typed: the server converts it).
        /// </summary>
        private SqlCommand Command(string sql, string parameter, string value)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            if (parameter != null && sql.Contains(parameter))
                cmd.Parameters.AddWithValue(parameter, value);
            return cmd;
        }

        private bool HasRows(string sql, string parameter, string value)
        {
            using (SqlCommand cmd = Command(sql, parameter, value))
            using (SqlDataReader reader = cmd.ExecuteReader())
                return reader.HasRows;
        }

        private void Execute(string sql, string parameter, string value)
        {
            using (SqlCommand cmd = Command(sql, parameter, value))
                cmd.ExecuteNonQuery();
        }
    }
}
