/*
 * Builds the T-SQL CREATE FUNCTION scripts for a set of scalar SQL Server functions that summarise
 * a message and its transactions, one public static method per function on the partial sql_FN
 * class. Each method only returns the script text, laid out with CRLF and tab characters; nothing
 * here opens a connection or runs it. Three of the scripts share one pattern: take the newest
 * non-notify transaction whose status is outside a fixed exclusion list, and when there is none,
 * walk a fixed cascade of status checks. The others return a field or path for the earliest
 * transaction, join recipient or tracking values into one string, or describe one transaction by
 * its ID.
 */
using dbUpdatePatch;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace dbUpdatePatch
{
    partial class sql_FN
    {
        /// <summary>
        /// Returns the script for fxfn_Msg_LSS_ErrInfo_get, which yields only error detail text for
        /// a message and no status name. The script is a plain CREATE, so running it where the
        /// function already exists raises an error and the function has to be dropped first. The
        /// same applies to every script in this class.
        /// </summary>
        public static string fxfn_Msg_LSS_ErrInfo_get()
        {
            // The IF EXISTS test counts every transaction row for the message, notify rows
            // included. With no rows the result is N''. When the newest non-notify row has a
            // status outside the list (0,1,12,15,16,20,21,26,28,29), @xMsgStatus is set and the
            // result also stays N''. Only when every non-notify row is in the list does the
            // cascade run. The checks are tried in the order 21, 16, 1. For example, rows with
            // statuses 0, 1 and 21 pick the status-21 branch, which takes the lowest status-21
            // transaction ID and reads its text from fxfn_XmitErrInfo_get_byXsact.
            return
            "CREATE FUNCTION [dbo].[fxfn_Msg_LSS_ErrInfo_get] \r\n" +
            "( \r\n" +
            "\t@xMessageID bigint \r\n" +
            "\t,@xUserMsgID bigint \r\n" +
            ") \r\n" +
            "RETURNS nvarchar(1000)  \r\n" +
            "WITH ENCRYPTION AS \r\n" +
            "BEGIN \r\n" +
            "\tDECLARE @xMsgStatus int; \r\n" +
            "\tDECLARE @xIsExist bit; \r\n" +
            "\tDECLARE @xMsgStatusInfo nvarchar(1000); \r\n" +
            "\tDECLARE @xMsgTransactID bigint; \r\n" +
            "\tDECLARE @xErrorInfo nvarchar(1000);  \r\n\r\n" +
            "\tSET @xIsExist = 0;\r\n" +
            "\r\n" +
            "\tSET @xMsgStatusInfo = N'';\r\n" +
            "\r\n" +
            "\tIF EXISTS (SELECT * FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMessageID = @xMessageID) \r\n" +
            "\t\tSET @xIsExist = 1;\r\n" +
            "\r\n" +
            "\tIF (@xIsExist = 1) begin \r\n" +
            "\t\tSELECT TOP 1 @xMsgStatus = t.xTransactStatus \r\n" +
            "\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\tWHERE t.xMessageID = @xMessageID  \r\n" +
            "\t\t\t\tAND t.xIsNotifyTransaction = 0 \r\n" +
            "\t\t\t\tAND (t.xTransactStatus NOT IN (0,1,12,15,16,20,21,26,28,29)) \r\n" +
            "\t\tORDER BY xMsgTransactID DESC;\r\n" +
            "\r\n" +
            "\t\tSET @xMsgStatusInfo = N'';\r\n" +
            "\r\n" +
            "\t\tIF (@xMsgStatus IS NULL) begin \t\t\r\n" +
            "\t\t\tIF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 21 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSELECT TOP 1 @xMsgTransactID = t.xMsgTransactID \r\n" +
            "\t\t\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\tWHERE t.xMessageID = @xMessageID AND t.xIsNotifyTransaction = 0 AND t.xTransactStatus = 21 \r\n" +
            "\t\t\t\tORDER BY t.xMsgTransactID;\r\n " +
            "\r\n\t\t\t\tSET @xMsgStatusInfo = ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(@xMsgTransactID),N'unknown');\r\n" +
            "\t\t\tEND\t\t\t\t\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 16 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSELECT TOP 1 @xErrorInfo = ISNULL(j.xErrorInfo,jb.xErrorInfo)   \r\n" +
            "\t\t\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\t\t\tLEFT JOIN dbo.fxtb_WF_Render j WITH (NOLOCK) ON (t.xDocumentID = j.xSourceID) \r\n" +
            "\t\t\t\t\t\tLEFT JOIN dbo.fxtb_WF_Render_Jobs jb WITH (NOLOCK) ON (t.xMessageID = jb.xSourceID) \r\n" +
            "\t\t\t\tWHERE t.xMessageID = @xMessageID AND t.xIsNotifyTransaction = 0 AND t.xTransactStatus = 16  \r\n" +
            "\t\t\t\tORDER BY t.xMsgTransactID; \r\n\r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = ISNULL(@xErrorInfo,N'unknown'); \r\n" +
            "\t\t\tEND  \r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 1 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSELECT TOP 1 @xMsgTransactID = t.xMsgTransactID \r\n" +
            "\t\t\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\tWHERE t.xMessageID = @xMessageID AND t.xIsNotifyTransaction = 0 AND t.xTransactStatus = 1 \r\n" +
            "\t\t\t\tORDER BY t.xMsgTransactID;\r\n\r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(@xMsgTransactID),N'unknown'); \r\n" +
            "\t\t\tEND \r\n" +
            "\t\t\tELSE begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = N''; \r\n" +
            "\t\t\tEND\r\n" +
            "\t\tEND\r\n" +
            "\tEND\r\n" +
            "\tRETURN(ISNULL(@xMsgStatusInfo,N'--'));\r\n" +
            "END ";
        }      

        /// <summary>
        /// Returns the script for fxfn_Msg_LSS_ID_get, which reduces a message to a single status
        /// number. The priority order here matches the text built by fxfn_Msg_LSS_Info_get. If the
        /// order changes in one script and not the other, the number and the text can describe
        /// different statuses.
        /// </summary>
        public static string fxfn_Msg_LSS_ID_get()
        {
            // The result is -1 when the message has no transaction rows at all. Otherwise the
            // newest non-notify status outside the exclusion list wins. Failing that, the cascade
            // tests a purged message (26), a deleted owner row for @xUserMsgID (27), then
            // transaction statuses 12, 20, 21, 26, 19, 29, 28, 16, 15 and 1 in that order. Each
            // test is a subquery grouped on the one status, so it returns at most one row of 1, or
            // NULL, and NULL = 1 is not true. For example, statuses {1, 0, 0} reach the status-1
            // branch, count two status-0 rows and return 31. Statuses {1} alone return 1, and
            // statuses {0} alone fall through to 0.
            return
            "CREATE FUNCTION [dbo].[fxfn_Msg_LSS_ID_get] \r\n" +
            "( \r\n" +
            "\t@xMessageID bigint \r\n" +
            "\t,@xUserMsgID bigint \r\n" +
            ") \r\n" +
            "RETURNS int   \r\n" +
            "WITH ENCRYPTION AS \r\n" +
            "BEGIN \r\n" +
            "\tDECLARE @xMsgStatus int; \r\n" +
            "\tDECLARE @xIsExist bit; \r\n" +
            "\tDECLARE @xMsgStatusInfo nvarchar(1000); \r\n" +
            "\tDECLARE @xMsgTransactID bigint; \r\n" +
            "\tDECLARE @xErrorInfo nvarchar(1000);  \r\n" +
            "\tDECLARE @xXsactCount int;\r\n" +
            "\tSET @xXsactCount = 0;\r\n" +
            "\tSET @xIsExist = 0;\r\n\r\n" +
            "\tIF EXISTS (SELECT * FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMessageID = @xMessageID) \r\n" +
            "\t\tSET @xIsExist = 1;\r\n" +
            "\r\n" +
            "\tIF (@xIsExist = 1) begin \r\n" +
            "\t\tSELECT TOP 1 @xMsgStatus = t.xTransactStatus \r\n" +
            "\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\tWHERE t.xMessageID = @xMessageID  \r\n" +
            "\t\t\t\tAND t.xIsNotifyTransaction = 0 \r\n" +
            "\t\t\t\tAND (t.xTransactStatus NOT IN (0,1,12,15,16,20,21,26,28,29)) \r\n" +
            "\t\tORDER BY xMsgTransactID DESC;\t\t\r\n\r\n" +
            "\t\tIF (@xMsgStatus IS NULL) begin \r\n" +
            "\t\t\tIF ((SELECT 1 FROM dbo.fxtb_Messages WHERE xMessageID = @xMessageID AND xIsPurge = 1) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 26;\r\n" +
            "\t\t\tEND \r\n" +
            "\t\t\tELSE IF ((SELECT 1 FROM dbo.fxtb_Messages_Owners WHERE xUserMsgID = @xUserMsgID AND xIsDeleted = 1) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 27;\r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 12 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 12; \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 20 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 20; \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 21 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSELECT TOP 1 @xMsgTransactID = t.xMsgTransactID \r\n" +
            "\t\t\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\tWHERE t.xMessageID = @xMessageID AND t.xIsNotifyTransaction = 0 AND t.xTransactStatus = 21 \r\n" +
            "\t\t\t\tORDER BY t.xMsgTransactID;\r\n " +
            "\r\n\t\t\t\tSET @xMsgStatus = 21;\r\n" +
            "\t\t\tEND\t\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 26 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 26; \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 19 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 19; \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 29 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 29; \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 28 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 28; \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 16 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSELECT TOP 1 @xErrorInfo = j.xErrorInfo  \r\n" +
            "\t\t\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\t\t\tLEFT JOIN dbo.fxtb_WF_Render j WITH (NOLOCK) ON (t.xDocumentID = j.xSourceID) \r\n" +
            "\t\t\t\tWHERE t.xMessageID = @xMessageID AND t.xIsNotifyTransaction = 0 AND t.xTransactStatus = 16  \r\n" +
            "\t\t\t\tORDER BY t.xMsgTransactID; \r\n\r\n" +
            "\t\t\t\tSET @xMsgStatus = 16; \r\n" +
            "\t\t\tEND  \r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 15 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 15; \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 1 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSELECT TOP 1 @xMsgTransactID = t.xMsgTransactID \r\n" +
            "\t\t\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\tWHERE t.xMessageID = @xMessageID AND t.xIsNotifyTransaction = 0 AND t.xTransactStatus = 1 \r\n" +
            "\t\t\t\tORDER BY t.xMsgTransactID;\r\n\r\n" +
            "\t\t\t\tSELECT @xXsactCount = COUNT(xMsgTransactID) FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 AND xTransactStatus = 0;\r\n\r\n" +
            "\t\t\t\tIF (@xXsactCount > 0) begin \r\n" +
            "\t\t\t\t\tSET @xMsgStatus = 31;\r\n" +
            "\t\t\t\tend \r\n" +
            "\t\t\t\tELSE \r\n" +
            "\t\t\t\t\tSET @xMsgStatus = 1; \r\n" +
            "\t\t\tEND \r\n" +
            "\t\t\tELSE begin \r\n" +
            "\t\t\t\tSET @xMsgStatus = 0; \r\n" +
            "\t\t\tEND\r\n" +
            "\t\tEND\r\n" +
            "\tEND\r\n" +
            "\tRETURN(ISNULL(@xMsgStatus,-1));\r\n" +
            "END ";
        }

        /// <summary>
        /// Returns the script for fxfn_Msg_LSS_Info_get, the text counterpart of
        /// fxfn_Msg_LSS_ID_get. Each status it would choose is turned into words by
        /// dbo.fxfn_Msg_StatusDef_get.
        /// </summary>
        public static string fxfn_Msg_LSS_Info_get()
        {
            // The status found by the first query is converted to text straight away. It is
            // replaced only when that query finds nothing and the cascade runs, and the cascade
            // uses the same checks and order as fxfn_Msg_LSS_ID_get. Branches for 21, 16 and 1/31
            // append " - " and a detail. For 21 and 1/31 the detail is
            // fxfn_XmitErrInfo_get_byXsact for the lowest matching transaction ID. For 16 it is
            // the render error. In every case a missing detail becomes 'unknown'. For example,
            // statuses {16} give the definition for 16, then " - ", then fxtb_WF_Render.xErrorInfo
            // joined on the document ID. If that is NULL, it falls back to the fxtb_WF_Render_Jobs
            // row for the message with xSourceTypeID 2. Unlike the ErrInfo script, the jobs join
            // here is limited to xSourceTypeID 2.
            return
            "CREATE FUNCTION [dbo].[fxfn_Msg_LSS_Info_get] \r\n" +
            "( \r\n" +
            "\t@xMessageID bigint \r\n" +
            "\t,@xUserMsgID bigint \r\n" +
            ") \r\n" +
            "RETURNS nvarchar(1000)  \r\n" +
            "WITH ENCRYPTION AS \r\n" +
            "BEGIN \r\n" +
            "\tDECLARE @xMsgStatus int; \r\n" +
            "\tDECLARE @xIsExist bit; \r\n" +
            "\tDECLARE @xMsgStatusInfo nvarchar(1000); \r\n" +
            "\tDECLARE @xMsgTransactID bigint; \r\n" +
            "\tDECLARE @xErrorInfo nvarchar(1000);\r\n" +
            "\tDECLARE @xXsactCount int;\r\n\r\n" +
            "\tSET @xXsactCount = 0;\r\n" +
            "\tSET @xIsExist = 0;\r\n\r\n" +
            "\tIF EXISTS (SELECT * FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMessageID = @xMessageID) \r\n" +
            "\t\tSET @xIsExist = 1;\r\n" +
            "\r\n" +
            "\tIF (@xIsExist = 1) begin \r\n" +
            "\t\tSELECT TOP 1 @xMsgStatus = t.xTransactStatus \r\n" +
            "\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\tWHERE t.xMessageID = @xMessageID  \r\n" +
            "\t\t\t\tAND t.xIsNotifyTransaction = 0 \r\n" +
            "\t\t\t\tAND (t.xTransactStatus NOT IN (0,1,12,15,16,20,21,26,28,29)) \r\n" +
            "\t\tORDER BY xMsgTransactID DESC;\r\n" +
            "\r\n" +
            "\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(@xMsgStatus);\r\n" +
            "\r\n" +
            "\t\tIF (@xMsgStatus IS NULL) begin \r\n" +
            "\t\t\tIF ((SELECT 1 FROM dbo.fxtb_Messages WHERE xMessageID = @xMessageID AND xIsPurge = 1) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(26);\r\n" +
            "\t\t\tEND \r\n" +
            "\t\t\tELSE IF ((SELECT 1 FROM dbo.fxtb_Messages_Owners WHERE xUserMsgID = @xUserMsgID AND xIsDeleted = 1) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(27);\r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 12 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(12); \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 20 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(20); \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 21 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSELECT TOP 1 @xMsgTransactID = t.xMsgTransactID \r\n" +
            "\t\t\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\tWHERE t.xMessageID = @xMessageID AND t.xIsNotifyTransaction = 0 AND t.xTransactStatus = 21 \r\n" +
            "\t\t\t\tORDER BY t.xMsgTransactID;\r\n " +
            "\r\n\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(21) + N' - ' + ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(@xMsgTransactID),N'unknown');\r\n" +
            "\t\t\tEND\t\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 26 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(26); \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 19 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(19); \r\n" +
            "\t\t\tEND\t\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 29 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(29); \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 28 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(28); \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 16 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSELECT TOP 1 @xErrorInfo = ISNULL(j.xErrorInfo,jb.xErrorInfo) \r\n" +
            "\t\t\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\t\t\tLEFT JOIN dbo.fxtb_WF_Render j WITH (NOLOCK) ON (t.xDocumentID = j.xSourceID) \r\n" +
            "\t\t\t\t\t\tLEFT JOIN dbo.fxtb_WF_Render_Jobs jb WITH (NOLOCK) ON (t.xMessageID = jb.xSourceID AND jb.xSourceTypeID = 2)\r\n" +
            "\t\t\t\tWHERE t.xMessageID = @xMessageID AND t.xIsNotifyTransaction = 0 AND t.xTransactStatus = 16  \r\n" +
            "\t\t\t\tORDER BY t.xMsgTransactID; \r\n\r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(16) + N' - ' + ISNULL(@xErrorInfo,N'unknown'); \r\n" +
            "\t\t\tEND  \r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 15 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(15); \r\n" +
            "\t\t\tEND\r\n" +
            "\t\t\tELSE IF((SELECT 1 FROM dbo.fxtb_Messages_Transacts t1 WITH (NOLOCK) WHERE t1.xMessageID = @xMessageID AND t1.xIsNotifyTransaction = 0 AND t1.xTransactStatus = 1 GROUP BY t1.xTransactStatus) = 1) begin \r\n" +
            "\t\t\t\tSELECT TOP 1 @xMsgTransactID = t.xMsgTransactID \r\n" +
            "\t\t\t\tFROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\tWHERE t.xMessageID = @xMessageID AND t.xIsNotifyTransaction = 0 AND t.xTransactStatus = 1 \r\n" +
            "\t\t\t\tORDER BY t.xMsgTransactID;\r\n\r\n" +
            "\t\t\t\tSELECT @xXsactCount = COUNT(xMsgTransactID) FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMessageID = @xMessageID AND xTransactStatus = 0 AND xIsNotifyTransaction = 0;\r\n" +
            "\t\t\t\t\r\n" +
            "\t\t\t\tIF (@xXsactCount > 0) begin \r\n" +
            "\t\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(31) + N' - ' + ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(@xMsgTransactID),N'unknown'); \r\n" +
            "\t\t\t\tend \r\n" +
            "\t\t\t\tELSE \r\n" +
            "\t\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(1) + N' - ' + ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(@xMsgTransactID),N'unknown'); \r\n" +
            "\t\t\tEND \r\n" +
            "\t\t\tELSE begin \r\n" +
            "\t\t\t\tSET @xMsgStatusInfo = dbo.fxfn_Msg_StatusDef_get(0); \r\n" +
            "\t\t\tEND\r\n" +
            "\t\tEND\r\n" +
            "\tEND\r\n" +
            "\tRETURN(ISNULL(@xMsgStatusInfo,dbo.fxfn_Msg_StatusDef_get(@xMsgStatusInfo)));\r\n" +
            "END ";
        }

        /// <summary>
        /// Returns the script for fxfn_Msg_TopXsactFullPath_get, which resolves the stored file
        /// path of the render output for a message's first transaction.
        /// </summary>
        public static string fxfn_Msg_TopXsactFullPath_get()
        {
            // The subquery takes xDocumentID from the non-notify transaction with the lowest
            // xMsgTransactID. fxfn_Store_AddrPath_get then combines the matching render row's
            // xStorageID and xFullPath. If the message has no such transaction, or no render row
            // has that source ID, @xFullPath is never assigned and the function returns NULL. If
            // several render rows share the source ID, the variable keeps the value from whichever
            // row is processed last, because the outer SELECT has no ORDER BY.
            return
            "CREATE FUNCTION [dbo].[fxfn_Msg_TopXsactFullPath_get] \r\n" +
            "                ( \r\n" +
            "\t                @xMessageID bigint \r\n" +
            "                ) \r\n" +
            "                RETURNS nvarchar(1000) \r\n" +
            "                WITH ENCRYPTION AS \r\n" +
            "                BEGIN \r\n" +
            "\t                DECLARE @xFullPath nvarchar(1000);\r\n\r\n" +
            "\t                SELECT @xFullPath = dbo.fxfn_Store_AddrPath_get(r.xStorageID,r.xFullPath) \r\n" +
            "\t                FROM dbo.fxtb_WF_Render r WITH (NOLOCK) \r\n" +
            "\t                WHERE r.xSourceID = ( \r\n" +
            "\t\t\t\t\t\t\t                SELECT TOP 1 t.xDocumentID \r\n" +
            "\t\t\t\t\t\t\t                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\t\t\t\t                WHERE t.xMessageID = @xMessageID \r\n" +
            "\t\t\t\t\t\t\t\t\t                AND t.xIsNotifyTransaction = 0\r\n" +
            "\t\t\t\t\t\t\t                ORDER BY t.xMsgTransactID \r\n" +
            "\t\t\t\t\t\t                );\r\n" +
            "                \t\r\n" +
            "\t                RETURN (@xFullPath);\r\n" +
            "                --\tRETURN (SUBSTRING(@xFullPath,1,2) + REPLACE(SUBSTRING(@xFullPath,3,500),N'\\\\',N'\\'));\r\n" +
            "                END ";
        }

        /// <summary>
        /// Returns the script for fxfn_Msg_TopXsactDisplayAddr_get, which reads one display address
        /// for a message.
        /// </summary>
        public static string fxfn_Msg_TopXsactDisplayAddr_get()
        {
            // The address comes from the non-notify transaction with the lowest xMsgTransactID. A
            // message without such a transaction returns NULL, because the scalar subquery yields
            // no row.
            return
            "CREATE FUNCTION [dbo].[fxfn_Msg_TopXsactDisplayAddr_get] \r\n" +
            "                ( \r\n" +
            "\t                @xMessageID bigint \t\r\n" +
            "                ) \r\n" +
            "                RETURNS nvarchar(255) \r\n" +
            "                WITH ENCRYPTION AS \r\n" +
            "                BEGIN \r\n" +
            "\t                RETURN (SELECT TOP 1 xMsgDisplayAddr FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 ORDER BY xMsgTransactID);\r\n" +
            "                END ";
        }

        /// <summary>
        /// Returns the script for fxfn_Msg_Recipient_Concat, which joins a message's recipient
        /// names into one string.
        /// </summary>
        public static string fxfn_Msg_Recipient_Concat()
        {
            // The SELECT assigns to the variable once per row, so it builds the list as it goes.
            // The CASE on the empty string avoids a leading separator. For example, names A, B and
            // C give "A; B; C". No rows leave the starting ''. Row order is not fixed, because
            // there is no ORDER BY. With the default CONCAT_NULL_YIELDS_NULL setting, a NULL
            // xRecpName makes the value NULL. From then on the CASE never matches '' and every
            // later append stays NULL. The result is capped at nvarchar(4000).
            return
            "CREATE FUNCTION [dbo].[fxfn_Msg_Recipient_Concat] \r\n" +
            "                ( \r\n" +
            "\t                @xMessageID bigint \r\n" +
            "                ) \r\n" +
            "                RETURNS nvarchar(4000) \r\n" +
            "                WITH ENCRYPTION AS \r\n" +
            "                BEGIN \r\n" +
            "\t                DECLARE @xConcatRecp nvarchar(4000);\r\n\r\n" +
            "\t                SET @xConcatRecp = '';\r\n\r\n" +
            "\t                SELECT @xConcatRecp = CASE @xConcatRecp \r\n" +
            "\t\t\t                WHEN '' THEN xRecpName \r\n" +
            "\t\t\t                ELSE @xConcatRecp + '; ' + xRecpName \r\n" +
            "\t\t\t                END\r\n" +
            "\t                FROM fxtb_Messages_Transacts \r\n" +
            "\t                WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0;\r\n\r\n" +
            "\t                RETURN (@xConcatRecp);\r\n" +
            "                END ";
        }

        /// <summary>
        /// Returns the script for fxfn_Msg_Tracking_Concat, which joins every tracking value
        /// recorded for a message with ", ". Unlike the transaction functions, it does not filter
        /// out notify rows.
        /// </summary>
        public static string fxfn_Msg_Tracking_Concat()
        {
            // This uses the same per-row variable assignment as the recipient script, starting
            // from N''. For example, values X and Y give "X, Y". An empty xTrackValue that arrives
            // while the total is still empty leaves it empty, so the next value is treated as the
            // first and gets no separator. Order follows no ORDER BY, and the result is limited to
            // 4000 characters.
            return
            "CREATE FUNCTION [dbo].[fxfn_Msg_Tracking_Concat] \r\n" +
            "                ( \r\n" +
            "\t                @xMessageID bigint \r\n" +
            "                ) \r\n" +
            "                RETURNS nvarchar(4000) \r\n" +
            "                WITH ENCRYPTION AS \r\n" +
            "                BEGIN \r\n" +
            "\t                DECLARE @xConcatTrackValue nvarchar(4000);\r\n\r\n" +
            "                    SET @xConcatTrackValue = N'';\r\n\r\n" +
            "\t                SELECT @xConcatTrackValue = CASE @xConcatTrackValue \r\n" +
            "\t\t\t                WHEN '' THEN xTrackValue \r\n" +
            "\t\t\t                ELSE @xConcatTrackValue + ', ' + xTrackValue \r\n" +
            "\t\t\t                END\r\n" +
            "\t                FROM dbo.fxtb_Messages_Track_Rec WITH (NOLOCK) \r\n" +
            "\t                WHERE xMessageID = @xMessageID;\r\n" +
            "                \t\r\n" +
            "\t                RETURN (@xConcatTrackValue);\r\n" +
            "                END ";
        }

        /// <summary>
        /// Returns the script for fxfn_Msg_XSACT_StatusInfo_get, which describes one transaction by
        /// its ID rather than a whole message. It applies the same status text and detail rules
        /// that fxfn_Msg_LSS_Info_get uses for statuses 1, 16 and 21.
        /// </summary>
        public static string fxfn_Msg_XSACT_StatusInfo_get()
        {
            // For an unknown @xMsgTransactID the function returns NULL. Otherwise the text starts
            // as fxfn_Msg_StatusDef_get of the row's status. The three IF blocks are independent,
            // but only one can match a single status. Statuses 1 and 21 append " - " and
            // fxfn_XmitErrInfo_get_byXsact for this transaction. Status 16 appends the render
            // error, taken from fxtb_WF_Render by document ID or else from fxtb_WF_Render_Jobs
            // with xSourceTypeID 2. For example, a status-16 transaction with neither render row
            // gives the definition followed by " - unknown". Any other status returns just the
            // definition.
            return
            "CREATE FUNCTION [dbo].[fxfn_Msg_XSACT_StatusInfo_get] \r\n" +
            "                ( \r\n" +
            "\t                @xMsgTransactID bigint \r\n" +
            "                ) \r\n" +
            "                RETURNS nvarchar(1000)  \r\n" +
            "                WITH ENCRYPTION AS \r\n" +
            "                BEGIN \r\n" +
            "\t                DECLARE @xXsactStatus int; \r\n" +
            "\t                DECLARE @xIsExist bit; \r\n" +
            "\t                DECLARE @xXsactStatusInfo nvarchar(1000); \r\n" +
            "\t                DECLARE @xErrorInfo nvarchar(1000);  \r\n" +
            "\t                DECLARE @xXsactStatusDef nvarchar(100);\r\n\r\n" +
            "\t                SET @xIsExist = 0;\r\n\r\n" +
            "\t                IF EXISTS (SELECT * FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMsgTransactID = @xMsgTransactID) \r\n" +
            "\t\t                SET @xIsExist = 1;\r\n\r\n" +
            "\t                IF (@xIsExist = 1) begin \r\n" +
            "\t\t                SELECT @xXsactStatus = xTransactStatus \r\n" +
            "\t\t                FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) \r\n" +
            "\t\t                WHERE xMsgTransactID = @xMsgTransactID;\r\n" +
            "                \t\t\r\n" +
            "\t\t                SET @xXsactStatusDef = dbo.fxfn_Msg_StatusDef_get(@xXsactStatus);\r\n" +
            "\t\t                SET @xXsactStatusInfo = @xXsactStatusDef;\r\n\r\n" +
            "\t\t                IF (@xXsactStatus = 1) begin \t\t\r\n" +
            "\t\t\t                SET @xXsactStatusInfo = @xXsactStatusDef + N' - ' + ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(@xMsgTransactID),N'unknown'); \r\n" +
            "\t\t                end\t\t\r\n\r\n" +
            "\t\t                IF (@xXsactStatus = 16) begin \r\n" +
            "\t\t\t                SELECT TOP 1 @xErrorInfo = ISNULL(j.xErrorInfo,jb.xErrorInfo) \r\n" +
            "\t\t\t                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) \r\n" +
            "\t\t\t\t\t                LEFT JOIN dbo.fxtb_WF_Render j WITH (NOLOCK) ON (t.xDocumentID = j.xSourceID) \r\n" +
            "\t\t\t\t\t                LEFT JOIN dbo.fxtb_WF_Render_Jobs jb WITH (NOLOCK) ON (t.xMessageID = jb.xSourceID AND jb.xSourceTypeID = 2)\r\n" +
            "\t\t\t                WHERE t.xMsgTransactID = @xMsgTransactID ORDER BY t.xMsgTransactID; \r\n\r\n" +
            "\t\t\t                SET @xXsactStatusInfo = @xXsactStatusDef + N' - ' + ISNULL(@xErrorInfo,N'unknown'); \r\n" +
            "\t\t                end\r\n\r\n" +
            "\t\t                IF (@xXsactStatus = 21) begin \r\n" +
            "\t\t\t                SET @xXsactStatusInfo = @xXsactStatusDef + N' - ' + ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(@xMsgTransactID),N'unknown');\r\n" +
            "\t\t                end\r\n" +
            "\t                end\r\n" +
            "                \t\r\n" +
            "\t                RETURN @xXsactStatusInfo;\r\n" +
            "                END ";
        }
    }
}
