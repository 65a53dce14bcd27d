/*
 * Builds T-SQL CREATE VIEW statements as strings for the database update patch. Each of four
 * static methods returns the script for one reporting view over the message, transmission,
 * action-trail and contact tables. None of them runs SQL, takes input or shares state, so they can
 * be called in any order, and whoever executes the text decides when. SQL Server requires CREATE
 * VIEW to be alone in its batch and resolves a view's tables and dbo functions when the view is
 * created. So each string runs as its own batch, after those objects exist, and only where a view
 * of that name does not already exist.
 */
using System.Text;

namespace dbUpdatePatch
{
    partial class sql_VW
    {
        /// <summary>
        /// Returns the script for fxvw_Sys_Msg_Summary_Pr, which puts each message and one of its
        /// transactions on a single row, then adds figures from the per-transaction transmit lookup
        /// functions. fxtb_Messages drives the query and every other table is LEFT JOINed. A
        /// message with no transactions therefore still yields one row, with NULL transaction
        /// columns. A message with three transactions yields three rows that share the same message
        /// columns.
        /// </summary>
        public static string fxvw_Sys_Msg_Summary_Pr()
        {
            // Only one Append is made on the builder and the method has no branches, so every call
            // returns the same text.
            StringBuilder script = new StringBuilder();
            // DATEADD(dd,0,DATEDIFF(dd,0,x)) counts whole days from day zero and adds them back,
            // which drops the time: a value at 14:35 becomes 00:00 of the same day, giving the
            // Query columns for whole-day filters. CONVERT(char,...) pads to 30 characters, hence
            // the RTRIM calls in xMsgTransactNo: xMsgNo 1205 with sequence 3 gives '1205.3'.
            // Without a transaction the sequence is NULL, so the whole number is NULL. Sender
            // phone, fax, mobile and email are filled only for message type 1 and are empty
            // strings for other types.
            script.Append("CREATE VIEW [dbo].[fxvw_Sys_Msg_Summary_Pr] \r\n" +
                            "                WITH ENCRYPTION AS \r\n" +
                            "\t                SELECT ROW_NUMBER() OVER (ORDER BY a.xMessageID ASC) AS xRowID \r\n" +
                                    "\t\t                ,a.xMessageID AS N'xMessageID'\r\n" +
                                    "\t\t                ,a.xMsgNo AS N'xMsgNo' \r\n" +
                                    "\t\t                ,a.xMsgRefNo AS N'xMsgRefNo' \r\n" +
                                    "\t\t                ,CONVERT(datetime,a.xCrDate) AS N'xCrDate' \r\n" +
                                    "\t\t                ,DATEADD(dd,0, DATEDIFF(dd,0,a.xCrDate)) AS N'xCrDateQuery'\r\n" +
                                    "\t\t                ,DATEPART(DAY,a.xCrDate) AS xCrDateDay \r\n" +
                                    "\t\t                ,DATEPART(MONTH,a.xCrDate) AS xCrDateMonth \r\n" +
                                    "\t\t                ,DATEPART(YEAR,a.xCrDate) AS xCrDateYear \r\n" +
                                    "\t\t                ,DATEPART(SECOND,a.xCrDate) AS xCrDateSecond\r\n" +
                                    "\t\t                ,DATEPART(MINUTE,a.xCrDate) AS xCrDateMinute \r\n" +
                                    "\t\t                ,DATEPART(HOUR,a.xCrDate) AS xCrDateHour \r\n" +
                                    "\t\t                ,CONVERT(datetime,a.xScheduleDate) AS N'xScheduleDate' \r\n" +
                                    "\t\t                ,DATEADD(dd,0, DATEDIFF(dd,0,a.xScheduleDate)) AS N'xScheduleDateQuery' \r\n" +
                                    "\t\t                ,a.xMsgTypeID AS N'xMsgTypeID' \r\n" +
                                    "\t\t                ,CASE \r\n" +
                                    "\t\t\t                WHEN b.xIsNotifyTransaction = 1 THEN N'Notification' \r\n" +
                                    "\t\t\t                ELSE mt.xMsgTypeName  \r\n" +
                                    "\t\t                 END AS N'xMsgTypeName'\r\n" +
                                    "\t\t                ,a.xDomainID AS N'xInitDomainID' \r\n" +
                                    "\t\t                ,dbo.fxfn_Domain_DomainName_get(a.xDomainID) AS N'xInitDomainName'\r\n" +
                                    "\t\t                ,a.xUserID AS N'xInitUserID' \r\n" +
                                    "\t\t                ,dbo.fxfn_User_UserName_get(a.xUserID) AS N'xInitUserName' \r\n" +
                                    "\t\t                ,c.xDisplayName AS N'xInitUserDisplayName'\r\n" +
                                    "\t\t                ,a.xFolderID AS N'xSysAssignFolderID'\r\n" +
                                    "\t\t                ,a.xIsViewable AS N'xIsViewable' \r\n" +
                                    "\t\t                ,a.xSenderCompName AS N'xSenderCompName'\r\n" +
                                    "\t\t                ,a.xSenderName AS N'xSenderName' \r\n" +
                                    "\t\t                ,CASE WHEN a.xMsgTypeID = 1 THEN dbo.fxfn_Contact_Addr_get(c.xContactID,10) ELSE N'' END AS N'xSenderPhone'\r\n" +
                                    "\t\t                ,CASE WHEN a.xMsgTypeID = 1 THEN dbo.fxfn_Contact_Addr_get(c.xContactID,2) ELSE N'' END AS N'xSenderFax'\r\n" +
                                    "\t\t                ,CASE WHEN a.xMsgTypeID = 1 THEN dbo.fxfn_Contact_Addr_get(c.xContactID,7) ELSE N'' END AS N'xSenderMobile'\r\n" +
                                    "\t\t                ,CASE WHEN a.xMsgTypeID = 1 THEN dbo.fxfn_Contact_Addr_get(c.xContactID,1) ELSE N'' END AS N'xSenderEmail'\r\n" +
                                    "\t\t                ,CASE WHEN a.xMsgTypeID = 1 THEN b.xLocalCSID ELSE ISNULL(dbo.fxfn_XmitRemoteCSID_get_byXsact(b.xMsgTransactID),'') END AS N'xSenderCSID'\r\n" +
                                    "\t\t                ,a.xSubject AS N'xSubject' \r\n" +
                                    "\t\t                ,a.xNote AS N'xNote' \r\n" +
                                    "\t\t                ,a.xOverflowNote AS N'xOverflowNote' \r\n" +
                                    "\t\t                ,a.xBillingCode AS N'xBillingCode' \r\n" +
                                    "\t\t                ,a.xWithMergeDoc AS N'xWithMergeDoc' \r\n" +
                                    "\t\t                ,a.xStorageID AS N'xStorageID' \r\n" +
                                    "\t\t                ,a.xAttachStoragePath AS N'xPartialAttachStoragePath'\r\n" +
                                    "\t\t                ,dbo.fxfn_Store_AddrPath_get(a.xStorageID,a.xAttachStoragePath) AS N'xAttachStoragePath'  \r\n" +
                                    "\t\t                ,dbo.fxfn_Msg_Tracking_Concat(a.xMessageID) AS N'xMsgTrackingValue' \r\n" +
                                    "\t\t                ,a.xPriority AS N'xMsgPriority' \r\n" +
                                    "\t\t                ,a.xCompleteDate AS N'xMsgOverallCompleteDate'\r\n" +
                                    "\t\t                ,CASE \r\n" +
                                    "\t\t\t                WHEN a.xCompleteDate IS NULL THEN 0\r\n" +
                                    "\t\t\t                WHEN a.xCompleteDate = '' THEN 0 \r\n" +
                                    "\t\t\t                ELSE 1 \r\n" +
                                    "\t\t                 END AS xIsMsgOverallComplete \r\n" +
                                    "\t\t                ,dbo.fxfn_Msg_IsSuccess(a.xMessageID) AS N'xIsOverallSuccess'\r\n" +
                                    "\t\t                ,a.xIsPause AS N'xIsPause' \r\n" +
                                    "\t\t                ,a.xIsPurge AS N'xIsPurge'\r\n" +
                                    "\t\t                ,dbo.fxfn_Msg_Barcode_Concat(a.xMessageID) AS N'xBarCodes'\r\n" +
                                    "\r\n" +
                                    "\t\t                ,RTRIM(CONVERT(char,a.xMsgNo)) + '.' + RTRIM(CONVERT(char,b.xMsgTransactSeq)) AS N'xMsgTransactNo'\r\n" +
                                    "                \t\t\r\n" +
                                    "\t\t                ,b.xMsgTransactSeq AS N'xMsgTransactSeq'\r\n" +
                                    "\t\t                ,b.xMsgTransactID AS N'xMsgTransactID' \r\n" +
                                    "\t\t                ,b.xCrDate AS N'xTransactCrDate' \r\n" +
                                    "\t\t                ,b.xTransactStatus AS N'xTransactStatus' \r\n" +
                                    "\t\t                ,dbo.fxfn_Msg_StatusDef_get(b.xTransactStatus) AS N'xTransactStatusName'\r\n" +
                                    "\t\t                ,b.xTemplateID AS N'xTemplateID' \r\n" +
                                    "\t\t                ,b.xMsgCompleteDate AS N'xTransactCompleteDate' \r\n" +
                                    "\t\t                ,b.xTransactAsTypeID AS N'xTransactAsTypeID'\r\n" +
                                    "\t\t                ,b.xRecpCompName AS N'xRecpCompName' \r\n" +
                                    "\t\t                ,b.xRecpName AS N'xRecpName' \r\n" +
                                    "\t\t                ,b.xMsgDisplayAddr AS N'xMsgDisplayAddr' \r\n" +
                                    "\t\t                ,b.xMsgCanonicalAddr AS N'xMsgCanonicalAddr' \r\n" +
                                    "\t\t                ,b.xAddrFormatType AS N'xAddrFormatType' \r\n" +
                                    "\t\t                ,b.xAddressTypeID AS N'xAddressTypeID' \r\n" +
                                    "\t\t                ,b.xBaseAddrTypeID AS N'xBaseAddrTypeID' \r\n" +
                                    "\t\t                ,aa.xAddressTypeName AS N'xAddressTypeName' \r\n" +
                                    "\t\t                ,b.xIncludeRawDoc AS N'xIncludeRawDoc' \r\n" +
                                    "\t\t                ,b.xIsNotifyTransaction AS N'xIsNotifyTransaction' \r\n" +
                                    "\t\t                ,b.xParentMsgTransactID AS N'xParentMsgTransactID'\r\n" +
                                    "\t\t                ,b.xLocalCSID AS N'xLocalCSID' \r\n" +
                                    "\t\t                ,b.xFaxDialString AS N'xFaxDialString' \r\n" +
                                    "\t\t                ,b.xFaxCleansedAddr AS N'xFaxCleansedAddr' \r\n" +
                                    "\t\t                ,b.xDocumentID AS N'xDocumentID' \r\n" +
                                    "\t\t                ,b.xProcessSignID AS N'xXsactProcessSignID'\r\n" +
                                    " \t\t                ,p.xProcessSignName AS N'xXsactProcessSignName'\t\r\n" +
                                    "\t\t                ,b.xNotifyID AS N'xNotifyID' \r\n" +
                                    "\t\t                ,b.xNotifyUserID AS N'xNotifyUserID' \r\n" +
                                    "\t\t                ,dbo.fxfn_User_UserName_get(b.xNotifyUserID) AS N'xNotifyUserName'\r\n" +
                                    "\t\t                ,b.xNotifyDomainID AS N'xNoifyDomainID'\r\n" +
                                    "\t\t                ,dbo.fxfn_Domain_DomainName_get(b.xNotifyDomainID) AS N'xNotifyDomainName' \t\r\n" +
                                    "\t\t                ,rj.xErrorInfo AS N'xRenderErrorInfo' \r\n" +
                                    "\t\t                ,dbo.fxfn_XsactDocFilePath_get_byXsactID(b.xMsgTransactID) AS N'xDocImagePath'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitCrDate_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCrDate'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitScheduleDate_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitScheduleDate'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitCompleteDate_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCompleteDate'\r\n" +
                                    "\t\t                ,dbo.fxfn_XmitStatus_get_byXsact(b.xMsgTransactID) AS N'xLastXmitStatusID'\r\n" +
                                    "\t\t                ,dbo.fxfn_Msg_StatusDef_get(dbo.fxfn_XmitStatus_get_byXsact(b.xMsgTransactID)) AS N'xLastXmitStatusDef'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitAttemptCount_get_byXsact(b.xMsgTransactID),0) AS N'xAttemptCount'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitPageCount_get_byXsact(b.xMsgTransactID),0) AS N'xTotalPageCount'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitPageSent_get_byXsact(b.xMsgTransactID),0) AS N'xTotalPageSent'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitCallTime_get_byXsact(b.xMsgTransactID),0) AS N'xTotalCallDuration'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitCallTime_Raw_get_byXsact(b.xMsgTransactID),0) AS N'xTotalCallDurationRaw'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitTime_get_byXsact(b.xMsgTransactID),0) AS N'xTotalTransmissionDuration'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitTime_Raw_get_byXsact(b.xMsgTransactID),0) AS N'xTotalTransmissionDurationRaw'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitAgentID_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitAgentID' \r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitBoardID_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitBoardID' \r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitBoardID_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitPortNo'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitServName_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitAgentServName'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitFaxProtocol_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitFaxProtocol'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitSpeed_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitSpeed'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitFaxReso_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitFaxReso'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitCalledNum_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCalledNumber'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitCallerID_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCallerID'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitRemoteCSID_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitRemoteCSID'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitRouteInfo_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitRouteInfo'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitCompressMode_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCompressMode'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitErrID_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitErrID'\r\n" +
                                    "\t\t                ,ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitErrInfo' \r\n" +
                                    "\r\n" +
                                "\t                FROM dbo.fxtb_Messages a WITH (NOLOCK) \r\n" +
                                    "\t\t\t                LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (b.xMessageID = a.xMessageID)\r\n" +
                                    "\t\t\t                LEFT JOIN dbo.fxtb_Process_Signs p WITH (NOLOCK) ON (b.xProcessSignID = p.xProcessSignID) \r\n" +
                                    "\t\t\t                LEFT JOIN dbo.fxtb_Address_Types aa WITH (NOLOCK) ON (b.xBaseAddrTypeID = aa.xAddressTypeID) \r\n" +
                                    "\t\t\t                LEFT JOIN dbo.fxtb_Messages_Types mt WITH (NOLOCK) ON (a.xMsgTypeID = mt.xMsgTypeID) \r\n" +
                                    "\t\t\t                LEFT JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (a.xUserID = c.xUserID AND c.xIsSelfContact = 1) \r\n" +
                                    "\t\t\t                LEFT JOIN dbo.fxtb_WF_Render rj WITH (NOLOCK) ON (b.xDocumentID = rj.xSourceID) ");
            // The joins can repeat a message-transaction row: a user with more than one
            // self-contact row, or a document with more than one fxtb_WF_Render row, multiplies
            // that message's rows. ROW_NUMBER orders only by xMessageID, so transactions of one
            // message get their xRowID values in no fixed order. xIsMsgOverallComplete is 0 for a
            // NULL or empty xCompleteDate and 1 otherwise. xSenderCSID uses the local CSID for
            // type 1 and the last transmit's remote CSID for other types. The ISNULL wrappers turn
            // a missing transmit into '' or 0.
            return script.ToString();
        }

        /// <summary>
        /// Returns the script for fxvw_Msg_Xmit_Summary, which stacks every row from the eight
        /// tables fxtb_Messages_Transmits_1 through _7 and _11 into one result. Each row is tagged
        /// with its table's suffix as xAddrTypeID, so a row from fxtb_Messages_Transmits_11 carries
        /// 11. Each branch LEFT JOINs fxtb_Messages_Transacts only to fetch xMessageID. A transmit
        /// whose transaction row is absent therefore still appears, with a NULL xMessageID.
        /// </summary>
        public static string fxvw_Msg_Xmit_Summary()
        {
            // UNION ALL keeps every row and does no duplicate removal, so the view's row count is
            // the sum of the eight tables' row counts.
            StringBuilder script = new StringBuilder();
            // UNION ALL matches columns by position, not by name. All eight inner SELECTs list the
            // same columns in the same order, and the outer SELECT then picks them by name in its
            // own order. Adding a column means adding it at the same position in every branch, and
            // another transmit table needs its own branch with its suffix constant. The outer
            // query replaces NULL page counts, start page, speed and durations with 0, and adds
            // xTransmitStatusDef from the status lookup.
            script.Append("CREATE VIEW [dbo].[fxvw_Msg_Xmit_Summary] \r\n" +
                                "                WITH ENCRYPTION AS \r\n" +
                                "\t                SELECT a.xMessageID,a.xMsgTransactID,a.xMsgTransmitID,a.xAddrTypeID,a.xCrDate,a.xScheduleDate,a.xPriority,a.xAttemptMaxNo,a.xAttemptNo,ISNULL(a.xPageCountInit,0) xPageCountInit,ISNULL(a.xStartPageNo,0) xStartPageNo,ISNULL(a.xPageCountSent,0) xPageCountSent,a.xTransmitStatus,dbo.fxfn_Msg_StatusDef_get(a.xTransmitStatus) xTransmitStatusDef,a.xCompleteDate,a.xServerIP,a.xAgentID,a.xBoardID,a.xPortNo,a.xFaxProtocol,ISNULL(a.xTransmitSpeed,0) xTransmitSpeed,ISNULL(a.xCallDuration,0) xCallDuration,ISNULL(a.xTransmitDuration,0) xTransmitDuration,a.xFaxResolution,a.xCalledNumber,a.xCallingNumber,a.xRemoteCSID,a.xRoutingInfo,a.xCompressionMode,a.xErrorID,a.xErrorInfo,a.xErrorExtended,a.xFaxDialString FROM \r\n" +
                                "\t                ( \r\n" +
                                    "\t\t                SELECT b.xMessageID,1 xAddrTypeID,a.xMsgTransmitID,a.xMsgTransactID,a.xCrDate,a.xScheduleDate,a.xPriority,a.xAttemptMaxNo,a.xAttemptNo,a.xPageCountInit,a.xStartPageNo,a.xPageCountSent,a.xTransmitStatus,a.xCompleteDate,a.xPortNo,a.xBoardID,a.xServerIP,a.xAgentID,a.xFaxProtocol,a.xTransmitSpeed,a.xCallDuration,a.xTransmitDuration,a.xFaxResolution,a.xFaxDialString,a.xCalledNumber,a.xCallingNumber,a.xRemoteCSID,a.xRoutingInfo,a.xCompressionMode,a.xErrorID,a.xErrorInfo,a.xErrorExtended FROM dbo.fxtb_Messages_Transmits_1 a WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID)\r\n" +
                                    "\t\t                UNION ALL \r\n" +
                                    "\t\t                SELECT b.xMessageID,2 xAddrTypeID,a.xMsgTransmitID,a.xMsgTransactID,a.xCrDate,a.xScheduleDate,a.xPriority,a.xAttemptMaxNo,a.xAttemptNo,a.xPageCountInit,a.xStartPageNo,a.xPageCountSent,a.xTransmitStatus,a.xCompleteDate,a.xPortNo,a.xBoardID,a.xServerIP,a.xAgentID,a.xFaxProtocol,a.xTransmitSpeed,a.xCallDuration,a.xTransmitDuration,a.xFaxResolution,a.xFaxDialString,a.xCalledNumber,a.xCallingNumber,a.xRemoteCSID,a.xRoutingInfo,a.xCompressionMode,a.xErrorID,a.xErrorInfo,a.xErrorExtended FROM dbo.fxtb_Messages_Transmits_2 a WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID) \r\n" +
                                    "\t\t                UNION ALL \r\n" +
                                    "\t\t                SELECT b.xMessageID,3 xAddrTypeID,a.xMsgTransmitID,a.xMsgTransactID,a.xCrDate,a.xScheduleDate,a.xPriority,a.xAttemptMaxNo,a.xAttemptNo,a.xPageCountInit,a.xStartPageNo,a.xPageCountSent,a.xTransmitStatus,a.xCompleteDate,a.xPortNo,a.xBoardID,a.xServerIP,a.xAgentID,a.xFaxProtocol,a.xTransmitSpeed,a.xCallDuration,a.xTransmitDuration,a.xFaxResolution,a.xFaxDialString,a.xCalledNumber,a.xCallingNumber,a.xRemoteCSID,a.xRoutingInfo,a.xCompressionMode,a.xErrorID,a.xErrorInfo,a.xErrorExtended FROM dbo.fxtb_Messages_Transmits_3 a WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID) \r\n" +
                                    "\t\t                UNION ALL \r\n" +
                                    "\t\t                SELECT b.xMessageID,4 xAddrTypeID,a.xMsgTransmitID,a.xMsgTransactID,a.xCrDate,a.xScheduleDate,a.xPriority,a.xAttemptMaxNo,a.xAttemptNo,a.xPageCountInit,a.xStartPageNo,a.xPageCountSent,a.xTransmitStatus,a.xCompleteDate,a.xPortNo,a.xBoardID,a.xServerIP,a.xAgentID,a.xFaxProtocol,a.xTransmitSpeed,a.xCallDuration,a.xTransmitDuration,a.xFaxResolution,a.xFaxDialString,a.xCalledNumber,a.xCallingNumber,a.xRemoteCSID,a.xRoutingInfo,a.xCompressionMode,a.xErrorID,a.xErrorInfo,a.xErrorExtended FROM dbo.fxtb_Messages_Transmits_4 a WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID) \r\n" +
                                    "\t\t                UNION ALL \r\n" +
                                    "\t\t                SELECT b.xMessageID,5 xAddrTypeID,a.xMsgTransmitID,a.xMsgTransactID,a.xCrDate,a.xScheduleDate,a.xPriority,a.xAttemptMaxNo,a.xAttemptNo,a.xPageCountInit,a.xStartPageNo,a.xPageCountSent,a.xTransmitStatus,a.xCompleteDate,a.xPortNo,a.xBoardID,a.xServerIP,a.xAgentID,a.xFaxProtocol,a.xTransmitSpeed,a.xCallDuration,a.xTransmitDuration,a.xFaxResolution,a.xFaxDialString,a.xCalledNumber,a.xCallingNumber,a.xRemoteCSID,a.xRoutingInfo,a.xCompressionMode,a.xErrorID,a.xErrorInfo,a.xErrorExtended FROM dbo.fxtb_Messages_Transmits_5 a WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID) \r\n" +
                                    "\t\t                UNION ALL \r\n" +
                                    "\t\t                SELECT b.xMessageID,6 xAddrTypeID,a.xMsgTransmitID,a.xMsgTransactID,a.xCrDate,a.xScheduleDate,a.xPriority,a.xAttemptMaxNo,a.xAttemptNo,a.xPageCountInit,a.xStartPageNo,a.xPageCountSent,a.xTransmitStatus,a.xCompleteDate,a.xPortNo,a.xBoardID,a.xServerIP,a.xAgentID,a.xFaxProtocol,a.xTransmitSpeed,a.xCallDuration,a.xTransmitDuration,a.xFaxResolution,a.xFaxDialString,a.xCalledNumber,a.xCallingNumber,a.xRemoteCSID,a.xRoutingInfo,a.xCompressionMode,a.xErrorID,a.xErrorInfo,a.xErrorExtended FROM dbo.fxtb_Messages_Transmits_6 a WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID) \r\n" +
                                    "\t\t                UNION ALL \r\n" +
                                    "\t\t                SELECT b.xMessageID,7 xAddrTypeID,a.xMsgTransmitID,a.xMsgTransactID,a.xCrDate,a.xScheduleDate,a.xPriority,a.xAttemptMaxNo,a.xAttemptNo,a.xPageCountInit,a.xStartPageNo,a.xPageCountSent,a.xTransmitStatus,a.xCompleteDate,a.xPortNo,a.xBoardID,a.xServerIP,a.xAgentID,a.xFaxProtocol,a.xTransmitSpeed,a.xCallDuration,a.xTransmitDuration,a.xFaxResolution,a.xFaxDialString,a.xCalledNumber,a.xCallingNumber,a.xRemoteCSID,a.xRoutingInfo,a.xCompressionMode,a.xErrorID,a.xErrorInfo,a.xErrorExtended FROM dbo.fxtb_Messages_Transmits_7 a WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID) \r\n" +
                                    "\t\t                UNION ALL \r\n" +
                                    "\t\t                SELECT b.xMessageID,11 xAddrTypeID,a.xMsgTransmitID,a.xMsgTransactID,a.xCrDate,a.xScheduleDate,a.xPriority,a.xAttemptMaxNo,a.xAttemptNo,a.xPageCountInit,a.xStartPageNo,a.xPageCountSent,a.xTransmitStatus,a.xCompleteDate,a.xPortNo,a.xBoardID,a.xServerIP,a.xAgentID,a.xFaxProtocol,a.xTransmitSpeed,a.xCallDuration,a.xTransmitDuration,a.xFaxResolution,a.xFaxDialString,a.xCalledNumber,a.xCallingNumber,a.xRemoteCSID,a.xRoutingInfo,a.xCompressionMode,a.xErrorID,a.xErrorInfo,a.xErrorExtended FROM dbo.fxtb_Messages_Transmits_11 a WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID) \r\n" +
                                "\t                ) a ");
            // The script ends with the alias a for the derived table, which SQL Server requires
            // for a subquery in FROM.
            return script.ToString();
        }

        /// <summary>
        /// Returns the script for fxvw_ActionTrail_Summary: one row per fxtb_ActionTrail_Logs
        /// entry, joined to its action definition in fxtb_ActionTrail_Refs. The LEFT JOIN keeps log
        /// rows whose xActionID has no reference row and leaves the b columns NULL. More than one
        /// reference row for an action ID would repeat the log row.
        /// </summary>
        public static string fxvw_ActionTrail_Summary()
        {
            // xPriUserName and xSecUserName first pass the ID to the user-name lookup. Only when
            // that returns NULL do they pass the same ID to the domain-name lookup, so an ID that
            // names a domain still gets a readable name. If both lookups return NULL, the column
            // is NULL.
            StringBuilder script = new StringBuilder();
            // xAnyErrorDef reads 'No' only when xAnyError is exactly 0. With no matching reference
            // row, xAnyError is NULL; NULL = 0 is not true, so the ELSE branch yields 'Yes'.
            // xActionSourceContent passes the log's source ID and the reference's source type to
            // fxfn_ActionSource_get, so it needs both tables to match.
            script.Append("CREATE VIEW [dbo].[fxvw_ActionTrail_Summary] \r\n" +
                            "                WITH ENCRYPTION AS \r\n" +
                                "\t                SELECT a.xLogID \r\n" +
                                        "\t\t\t                ,a.xPriUserID \r\n" +
                                        "\t\t\t                ,ISNULL(dbo.fxfn_User_UserName_get(a.xPriUserID),dbo.fxfn_Domain_DomainName_get(a.xPriUserID)) AS xPriUserName \r\n" +
                                        "\t\t\t                ,a.xSecUserID \r\n" +
                                        "\t\t\t                ,ISNULL(dbo.fxfn_User_UserName_get(a.xSecUserID),dbo.fxfn_Domain_DomainName_get(a.xSecUserID)) AS xSecUserName \r\n" +
                                        "\t\t\t                ,a.xActionID\r\n" +
                                        "\t\t\t                ,a.xActionSourceID\r\n" +
                                        "\t\t\t                ,a.xActionDate\r\n" +
                                        "\t\t\t                ,a.xActionIPAddr\r\n" +
                                        "\t\t\t                ,a.xExtraComment\r\n" +
                                        "\t\t\t                ,b.xAnyError \r\n" +
                                        "\t\t\t                ,CASE WHEN b.xAnyError = 0 THEN 'No' ELSE 'Yes' END AS xAnyErrorDef \r\n" +
                                        "\t\t\t                ,b.xActionTitle\r\n" +
                                        "\t\t\t                ,b.xActionMessage\r\n" +
                                        "\t\t\t                ,b.xActionDesc\r\n" +
                                        "\t\t\t                ,b.xNoteTempl \r\n" +
                                        "\t\t\t                ,b.xActionGrp \r\n" +
                                        "\t\t\t                ,b.xActionSourceType \r\n" +
                                        "\t\t\t                ,dbo.fxfn_ActionSource_get(a.xActionSourceID,b.xActionSourceType) xActionSourceContent \r\n" +
                                "\t                FROM dbo.fxtb_ActionTrail_Logs a WITH (NOLOCK) \r\n" +
                                        "\t\t                LEFT JOIN dbo.fxtb_ActionTrail_Refs b WITH (NOLOCK) ON (a.xActionID = b.xActionID)");
            return script.ToString();
        }

        /// <summary>
        /// Returns the script for fxvw_Contacts_List, which fxtb_Contacts drives, with one row per
        /// contact address. A contact with no addresses still gives one row, with NULL address
        /// columns. A contact with no address book gets xAddrBookID 0 and 'Self Contact' as its
        /// book name and description.
        /// </summary>
        public static string fxvw_Contacts_List()
        {
            // For self contacts (xIsSelfContact = 1), the company name comes from the owning
            // user's COMPANY.NAME configuration value instead of the contact's own xCompName. The
            // same CASE appears in the xCompName column and twice inside the type-1 branch of
            // xSelectableContact, so a change must be made in all three places.
            StringBuilder script = new StringBuilder();
            // ISNULL(a.xAddressTypeID,99) substitutes 99 only in the xAddressTypeID column.
            // xAddressType and the bracketed part of xSelectableContact pass the raw, possibly
            // NULL, ID to fxfn_Address_TypeName_get. For contact type 1, display name 'Sam',
            // canonical address '100' and type name T give 'Sam - 100 [ T ]', and with company C
            // the label becomes 'Sam (C) - 100 [ T ]'. Type 2 ends with the contact type name
            // instead of the address. Any other type, or a NULL piece such as a missing address,
            // makes the whole label NULL.
            script.Append(
                "CREATE VIEW [dbo].[fxvw_Contacts_List] \r\n" +
                "WITH ENCRYPTION AS \r\n" +
                    "\tSELECT ISNULL(c.xAddrBookID,0) 'xAddrBookID'\r\n" +
                            "\t\t\t,b.xUserID \r\n" +
                            "\t\t\t,b.xDomainID\r\n" +
                            "\t\t\t,c.xCrDate AS 'xAddrBookCrDate' \r\n" +
                            "\t\t\t,ISNULL(c.xAddrBookName,N'Self Contact') 'xAddrBookName'\r\n" +
                            "\t\t\t,ISNULL(c.xAddrBookDesc,N'Self Contact') 'xAddrBookDesc'\r\n" +
                            "\t\t\t,b.xContactID \r\n" +
                            "\t\t\t,b.xCrDate AS 'xContactCrDate' \r\n" +
                            "\t\t\t,b.xIsSelfContact \r\n" +
                            "\t\t\t,b.xDisplayName \r\n" +
                            "\t\t\t,b.xFirstName \r\n" +
                            "\t\t\t,b.xMiddleName\r\n" +
                            "\t\t\t,b.xLastName \r\n" +
                            "\t\t\t,CASE WHEN xIsSelfContact = 1 THEN dbo.fxfn_CfgValue_get(b.xUserID,N'COMPANY.NAME') ELSE b.xCompName END xCompName \r\n" +
                            "\t\t\t,b.xContactTypeID \r\n" +
                            "\t\t\t,dbo.fxfn_Contact_TypeName_get(b.xContactTypeID) AS N'ContactType'\r\n" +
                            "\t\t\t,b.xIsContactGrpViewOnly \r\n" +
                            "\t\t\t,b.xVisibilityID\r\n" +
                            "\t\t\t,b.xPreferAddressTypeID\r\n" +
                            "\t\t\t,b.xSyncObjectID \r\n" +
                            "\t\t\t,b.xIsRRFOn \r\n" +
                            "\t\t\t,b.xIsRRSOn\t\r\n" +
                            "\t\t\t,a.xAddressID \r\n" +
                            "\t\t\t,a.xCrDate AS 'xAddressCrDate'\r\n" +
                            "\t\t\t,ISNULL(a.xAddressTypeID,99) AS xAddressTypeID\r\n" +
                            "\t\t\t,dbo.fxfn_Address_TypeName_get(a.xAddressTypeID) AS 'xAddressType'\r\n" +
                            "\t\t\t,a.xIsPrimary \r\n" +
                            "\t\t\t,a.xUseInInboundNotify \r\n" +
                            "\t\t\t,a.xUseInOutboundNotify \r\n" +
                            "\t\t\t,a.xDisplayAddress \r\n" +
                            "\t\t\t,a.xCanonicalAddress \r\n" +
                            "\t\t\t,a.xIsSync \r\n" +
                            "\t\t\t,CASE \r\n" +
                               "\t\t\t\tWHEN b.xContactTypeID = 1 THEN b.xDisplayName + ' ' + CASE WHEN ISNULL(CASE WHEN xIsSelfContact = 1 THEN dbo.fxfn_CfgValue_get(b.xUserID,N'COMPANY.NAME') ELSE b.xCompName END,'') <> '' THEN '(' + CASE WHEN xIsSelfContact = 1 THEN dbo.fxfn_CfgValue_get(b.xUserID,N'COMPANY.NAME') ELSE b.xCompName END + ') ' ELSE '' END + '- ' + a.xCanonicalAddress \r\n" +
                               "\t\t\t\tWHEN b.xContactTypeID = 2 THEN b.xDisplayName + ' ' +CASE WHEN ISNULL(b.xCompName,'') <> '' THEN '(' + b.xCompName + ') ' ELSE '' END + '- ' + dbo.fxfn_Contact_TypeName_get(b.xContactTypeID) \r\n" +
                             "\t\t\t END + ' [ ' +  dbo.fxfn_Address_TypeName_get(a.xAddressTypeID) + ' ]' AS N'xSelectableContact'\r\n" +
                            "\t\t\t,b.xDesc\r\n" +
                    "\tFROM dbo.fxtb_Contacts b WITH (NOLOCK) \r\n" +
                            "\t\t\tLEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (a.xContactID = b.xContactID) \r\n" +
                            "\t\t\tLEFT JOIN dbo.fxtb_Contact_AddrBooks c WITH (NOLOCK) ON (b.xAddrBookID = c.xAddrBookID)");
            return script.ToString();
        }
    }
}
