/*
 * Builds SQL Server script text for a database update and never runs it: the sql_SP methods return
 * CREATE PROCEDURE statements, sql_SPEC_NU returns a data update, and sql_SPEC_TBU returns
 * check-and-drop statement pairs. Each method takes no input and returns a fixed string or array,
 * so when and in what order the scripts run is left to the code that executes them.
 */
namespace dbUpdatePatch
{
    #region sql_SP

    internal partial class sql_SP
     {   
        /// <summary>
        /// Returns the definition of a procedure that inserts one message template component row.
        /// </summary>
        public static string fxsp_Msg_OB_Templ_Compt_cr()
        {
            // The seven parameters map one-to-one, in the same order, onto the columns of
            // fxtb_Messages_Template_Compts, and the procedure returns nothing. CREATE PROCEDURE
            // has to be the first statement of its batch, so this text must be sent as a batch of
            // its own.
            return "CREATE PROCEDURE [dbo].[fxsp_Msg_OB_Templ_Compt_cr] \r\n"+
                   "( \r\n"+
	"\t@xMsgTransactID bigint  \r\n"+
	"\t,@xTemplateID bigint \r\n"+
	"\t,@xAddressTypeID tinyint \r\n"+
	"\t,@xComptSeq tinyint  \r\n"+
	"\t,@xUsageRef nvarchar(50) \r\n"+
	"\t,@xFileExtension nvarchar(10)  \r\n"+
	"\t,@xData nvarchar(max) \r\n"+
	") \r\n"+
	"WITH ENCRYPTION AS \r\n"+
	"BEGIN \r\n"+
		"\tSET NOCOUNT ON; \r\n"+
		"\r\n"+
		"\tINSERT INTO dbo.fxtb_Messages_Template_Compts \r\n"+
		"\t( \r\n"+
	"\t\txMsgTransactID\r\n"+
	"\t\t,xTemplateID\r\n"+
	"\t\t,xAddressTypeID \r\n"+
	"\t\t,xComptSeq\r\n"+
	"\t\t,xUsageRef \r\n"+
	"\t\t,xFileExtension \r\n"+
	"\t\t,xData \r\n"+
		"\t) \r\n"+
		"\tVALUES \r\n"+
		"\t( \r\n"+
	"\t\t@xMsgTransactID \r\n"+
	"\t\t,@xTemplateID \r\n"+
	"\t\t,@xAddressTypeID \r\n"+
	"\t\t,@xComptSeq\r\n"+
	"\t\t,@xUsageRef \r\n"+
	"\t\t,@xFileExtension \r\n"+
	"\t\t,@xData \r\n"+
		"\t);\r\n" +
		"\r\n" +
		"\tRETURN;\r\n"+
	"END\r\n";
            }


        /// <summary>
        /// Returns the definition of a procedure that purges old rows from fxtb_ErrLog in bounded
        /// chunks.
        /// </summary>
        public static string fxsp_Purge_ErrorLogs()
         {
             // The retention in days comes from the fxtb_Purge_Profiles row with xDomainID 0. With
             // no such row, nothing is deleted, @xResultID is 888888 and @xContinue stays 0.
             // Otherwise the cutoff is local server time minus that many days, cut to a date. For
             // example, a purge day of 30 run on the 31st of a month gives the 1st as the cutoff.
             // At most 100000 older rows are deleted per call, then @xResultID is set to 1013 and
             // @xContinue to 1 if older rows still remain.
             return "CREATE PROCEDURE [dbo].[fxsp_Purge_ErrorLogs] \r\n"+
                    "(\r\n"+
                    "\t@xResultID int OUTPUT,\r\n"+
                    "\t@xContinue int OUTPUT\r\n"+ 
                    ")\r\n"+
                    "AS\r\n"+
                    "BEGIN\r\n"+
                    "SET NOCOUNT ON;\r\n"+
                    "DECLARE @xDate datetime;\r\n"+
                    "DECLARE @xPurgeDay int; \r\n"+
                    "SELECT @xPurgeDay = xPurgeDay FROM dbo.fxtb_Purge_Profiles WITH(NOLOCK) WHERE xDomainID = 0;\r\n"+
                    "SET @xContinue = 0;\r\n"+
                    "\r\n"+
                    "IF (@xPurgeDay IS NOT NULL)\r\n"+
                    "\tBEGIN\r\n"+
                    "\tBEGIN TRANSACTION\r\n"+
                    "\t\r\n"+
                    "\tSET @xDate = DATEADD(day,-@xPurgeDay,GETDATE());\r\n"+
                    "\t/* UTC - comment line above and uncomment line below */\r\n"+
                    "\t--SET @xDate = DATEADD(day,-@xPurgeDay,GETUTCDATE());\r\n"+
                    "\tPRINT @xDate;\r\n"+
                    "\tDECLARE @xPurgeDate NVARCHAR(10);\r\n"+
                    "\tSET @xPurgeDate = CONVERT(date, @xDate);\r\n"+
                    "\r\n"+
                    "\tDELETE TOP (100000) \r\n"+
                    "\tFROM dbo.fxtb_ErrLog \r\n"+
                    "\tWHERE xCrDate < @xPurgeDate;\r\n"+
                    "\r\n"+
                    "\tCOMMIT TRANSACTION;\r\n"+
                    "\tSET @xResultID = 1013;\r\n"+
                    "\r\n"+
                    "\tIF(EXISTS(SELECT xRecUID FROM dbo.fxtb_ErrLog WITH (NOLOCK) WHERE xCrDate < @xPurgeDate))\r\n"+
                    "\tBEGIN\r\n"+
                    "\t\tSET @xContinue = 1;\r\n"+
                    "\tEND;\r\n"+
                    "\r\n"+
                    "\tEND;\r\n"+
                    "ELSE\r\n"+
                    "\tSET @xResultID = 888888;\r\n"+
                    "END;";
        }
        /// <summary>
        /// Returns the definition of a procedure that purges old rows from fxtb_ActionTrail_Logs in
        /// bounded chunks.
        /// </summary>
        public static string fxsp_Purge_ActionTrails()
        {
            // Follows the same steps as the error log purge but tests xActionDate and reports
            // 1014. Because @xContinue is 1 only while rows older than the cutoff exist, repeated
            // calls eventually set it to 0.
            return "CREATE PROCEDURE [dbo].[fxsp_Purge_ActionTrails] \r\n"+
                    "(\r\n"+
                    "\t@xResultID int OUTPUT,\r\n"+
                    "\t@xContinue int OUTPUT\r\n"+
                    ")\r\n"+
                    "AS\r\n"+
                    "BEGIN\r\n"+
                    "SET NOCOUNT ON;\r\n"+
                    "DECLARE @xDate datetime;\r\n"+
                    "DECLARE @xPurgeDay int; \r\n"+
                    "SELECT @xPurgeDay = xPurgeDay FROM dbo.fxtb_Purge_Profiles WITH(NOLOCK) WHERE xDomainID = 0;\r\n"+
                    "SET @xContinue = 0;\r\n"+
                    "\r\n"+
                    "IF (@xPurgeDay IS NOT NULL)\t\r\n"+
                    "\tBEGIN\r\n"+
                    "\tBEGIN TRANSACTION\r\n"+
                    "\t\r\n"+
                    "\tSET @xDate = DATEADD(day,-@xPurgeDay,GETDATE());\r\n"+
                    "\t/* UTC - comment line above and uncomment line below */\r\n"+
                    "\t--SET @xDate = DATEADD(day,-@xPurgeDay,GETUTCDATE());\r\n"+
                    "\r\n"+
                    "\tPRINT @xDate;\r\n"+
                    "\tDECLARE @xPurgeDate NVARCHAR(10);\r\n"+
                    "\tSET @xPurgeDate = CONVERT(date, @xDate);\r\n"+
                    "\r\n"+
                    "\tDELETE TOP (100000) \r\n"+
                    "\tFROM dbo.fxtb_ActionTrail_Logs \r\n"+
                    "\tWHERE xActionDate < @xPurgeDate;\r\n"+
                    "\t\r\n"+
                    "\tCOMMIT TRANSACTION;\r\n"+
                    "\tSET @xResultID = 1014;\r\n"+
                    "\r\n"+
                    "\tIF(EXISTS(SELECT xLogID FROM dbo.fxtb_ActionTrail_Logs WITH (NOLOCK) WHERE xActionDate < @xPurgeDate))\r\n"+
                    "\tBEGIN\r\n"+
                    "\t\tSET @xContinue = 1;\r\n"+
                    "\tEND;\r\n"+
                    "\r\n"+
                    "\tEND;\r\n"+
                    "ELSE\r\n"+
                    "\tSET @xResultID = 888888;\r\n"+
                    "\r\n"+
                    "END;";
            
        }

        }


    #endregion 

    #region sql_SPEC_NU
    

    /// <summary>
    /// Holds a single data update statement for domain joints.
    /// </summary>
    internal class sql_SPEC_NU

         {   
        /// <summary>
        /// Returns one UPDATE statement rather than a procedure definition.
        /// </summary>
        public static string spec_nu_Upd1()

        {
            // Only joints whose xLevel is still NULL are touched, so running the statement again
            // leaves rows that already have a level alone. Because the join is a LEFT JOIN, a
            // joint with no matching parent and child pair in the hierarchy result is set to NULL
            // again.
            return "UPDATE dbo.fxtb_Domains_Joints \r\n"+
                "                SET xLevel = h.xLevel \r\n"+
                "                FROM dbo.fxtb_Domains_Joints j \r\n"+
	                "\t                LEFT JOIN (SELECT * FROM dbo.fxfn_Domain_Hierarchy_get(-1)) h ON (h.xChildDomainID = j.xJntChildDomainID AND h.xParentDomainID = j.xJntParentDomainID)\r\n"+
                "                WHERE j.xLevel IS NULL;";
        }
    }
    

    #endregion 

    #region sql_SPEC_TBU
    /// <summary>
    /// Each method returns a two-element array that pairs a lookup with the statement removing the
    /// same object.
    /// </summary>
    internal class sql_SPEC_TBU

    {
        /// <summary>
        /// Element 0 returns a row from sys.indexes only while fxtb_ActionTrail_Logs_idx_02 exists
        /// on fxtb_ActionTrail_Logs, and element 1 drops that index.
        /// </summary>
        public static string[] spec_tbu_Upd1()
        {
            string[] arrCmd = new string[2];
            arrCmd[0] = "SELECT * FROM sys.indexes WHERE OBJECT_ID = OBJECT_ID('fxtb_ActionTrail_Logs') AND name = N'fxtb_ActionTrail_Logs_idx_02';";
            arrCmd[1] = "DROP INDEX fxtb_ActionTrail_Logs_idx_02 ON dbo.fxtb_ActionTrail_Logs;";
            return arrCmd;
        }

        /// <summary>
        /// Element 0 looks up the fxtb_Delg_History table in sys.tables, and element 1 drops it.
        /// </summary>
        public static string[] spec_tbu_Upd2()
        {
            string[] arrCmd = new string[2];
            arrCmd[0] = "SELECT * FROM sys.tables WHERE name = N'fxtb_Delg_History';";
            arrCmd[1] = "DROP TABLE fxtb_Delg_History;";
            return arrCmd;
        }

        /// <summary>
        /// Element 0 looks up the fxtb_Delg_Ref table in sys.tables, and element 1 drops it.
        /// </summary>
        public static string[] spec_tbu_Upd3()
        {
            string[] arrCmd = new string[2];
            arrCmd[0] = "SELECT * FROM sys.tables WHERE name = N'fxtb_Delg_Ref';";
            arrCmd[1] = "DROP TABLE fxtb_Delg_Ref;";
            return arrCmd;
        }

        /// <summary>
        /// Element 0 looks up the fxsp_Delg_Hist_cr procedure in sys.procedures, and element 1
        /// drops it.
        /// </summary>
        public static string[] spec_tbu_Upd4()
        {
            string[] arrCmd = new string[2];
            arrCmd[0] = "SELECT * FROM sys.procedures WHERE name = 'fxsp_Delg_Hist_cr';";
            arrCmd[1] = "DROP PROCEDURE fxsp_Delg_Hist_cr;";
            return arrCmd;
        }


    }
   
    #endregion
}
