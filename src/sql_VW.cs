/*
 * Builds the T-SQL text that creates three SQL Server views over the message tables: one row per
 * owner and transaction, one row per message and transaction, and one row per message with
 * transaction tallies. Each method assembles and returns a fixed verbatim string without running
 * it, takes no parameters and shares no state with the others, so they can be called in any order.
 * WITH ENCRYPTION makes SQL Server keep the view text out of readable catalog output, so these
 * strings are where the definitions can be read and changed.
 */
using System.Linq;

namespace dbUpdatePatch
{
    partial class sql_VW
    {
        /// <summary>
        /// Returns the owner-level view. Rows are driven by fxtb_Messages_Owners and every other
        /// table is LEFT JOINed, so an owner row is kept even when its message or transactions are
        /// missing, with those columns NULL. A message with three transactions gives three rows per
        /// owner, and the c, ca and rj joins add further rows if more than one self contact or
        /// render job matches. NOLOCK reads take no shared locks, so rows from uncommitted changes
        /// can show up.
        /// </summary>
        public static string fxvw_Msg_UserOwn_Summary_Pr()
        {
            // xOwnershipType has no ELSE, so an xGrantOwnerType other than 1, 2 or 3 gives NULL.
            // xCrDateQuery drops the time of day: DATEDIFF counts whole days from day 0 and
            // DATEADD adds them back to day 0, so 14:35 on some day becomes 00:00 on that day.
            // xMsgTransactNo converts each number to a space-padded char, trims it and joins the
            // two with a dot, so message 1024 with sequence 3 reads '1024.3'. With no transaction
            // row the sequence is NULL, and under SQL Server's default concatenation setting the
            // whole value is then NULL.
            string sQuery = @"CREATE VIEW [dbo].[fxvw_Msg_UserOwn_Summary_Pr] 
                WITH ENCRYPTION AS 
	                SELECT own.xUserMsgID 
		                ,own.xMessageID AS N'xMessageID'
		                ,own.xUserID AS N'xUserID' 
		                ,dbo.fxfn_User_UserName_get(own.xUserID) AS N'xUserName'
		                ,c.xDisplayName AS N'xUserDisplayName' 
		                ,own.xDomainID AS N'xDomainID'
		                ,dbo.fxfn_Domain_DomainName_get(own.xDomainID) AS N'xDomainName' 
		                ,own.xGrantOwnerType AS N'xGrantOwnerType' 
		                ,CASE 
			                WHEN own.xGrantOwnerType = 1 THEN N'Owned' 
			                WHEN own.xGrantOwnerType = 2 THEN N'Assigned'
			                WHEN own.xGrantOwnerType = 3 THEN N'Forwarded' 
		                 END AS N'xOwnershipType'
		                ,own.xProcessSignID AS N'xMsgProcessSignID' 
		                ,pp.xProcessSignName AS N'xMsgProcessSignName' 
		                ,own.xIsDeleted AS N'xIsDeleted' 
		                ,CASE 
			                WHEN own.xIsDeleted = 1 THEN N'YES' 
			                ELSE N'NO'  
		                 END AS N'xIsDeletedDef'
		                ,own.xIsPrinted AS N'xIsPrinted' 
		                ,own.xFolderID  AS N'xOwnFolderID'
		                ,a.xMsgNo AS N'xMsgNo' 
		                ,a.xMsgRefNo AS N'xMsgRefNo' 
		                ,CONVERT(datetime,a.xCrDate) AS N'xCrDate' 
		                ,DATEADD(dd,0, DATEDIFF(dd,0,a.xCrDate)) AS N'xCrDateQuery'
		                ,DATEPART(DAY,a.xCrDate) AS xCrDateDay 
		                ,DATEPART(MONTH,a.xCrDate) AS xCrDateMonth 
		                ,DATEPART(YEAR,a.xCrDate) AS xCrDateYear 
		                ,DATEPART(SECOND,a.xCrDate) AS xCrDateSecond
		                ,DATEPART(MINUTE,a.xCrDate) AS xCrDateMinute 
		                ,DATEPART(HOUR,a.xCrDate) AS xCrDateHour 
		                ,CONVERT(datetime,a.xScheduleDate) AS N'xScheduleDate' 
		                ,DATEADD(dd,0, DATEDIFF(dd,0,a.xScheduleDate)) AS N'xScheduleDateQuery'  
		                ,a.xMsgTypeID AS N'xMsgTypeID' 
		                ,CASE 
			                WHEN b.xIsNotifyTransaction = 1 THEN N'Notification' 
			                ELSE mt.xMsgTypeName  
		                 END AS N'xMsgTypeName'
		                ,a.xDomainID AS N'xInitDomainID' 
		                ,dbo.fxfn_Domain_DomainName_get(a.xDomainID) AS N'xInitDomainName'
		                ,a.xUserID AS N'xInitUserID' 
		                ,dbo.fxfn_User_UserName_get(a.xUserID) AS N'xInitUserName'
		                ,ca.xDisplayName AS N'xInitUserDisplayName'
		                ,a.xFolderID AS N'xSysAssignFolderID'
		                ,a.xIsViewable AS N'xIsViewable' 
		                ,a.xSenderCompName AS N'xSenderCompName'
		                ,a.xSenderName AS N'xSenderName' 
		                ,CASE WHEN a.xMsgTypeID = 1 THEN dbo.fxfn_Contact_Addr_get(c.xContactID,10) ELSE N'' END AS N'xSenderPhone'
		                ,CASE WHEN a.xMsgTypeID = 1 THEN dbo.fxfn_Contact_Addr_get(c.xContactID,2) ELSE N'' END AS N'xSenderFax'
		                ,CASE WHEN a.xMsgTypeID = 1 THEN dbo.fxfn_Contact_Addr_get(c.xContactID,7) ELSE N'' END AS N'xSenderMobile'
		                ,CASE WHEN a.xMsgTypeID = 1 THEN dbo.fxfn_Contact_Addr_get(c.xContactID,1) ELSE N'' END AS N'xSenderEmail'
		                ,CASE WHEN a.xMsgTypeID = 1 THEN b.xLocalCSID ELSE ISNULL(dbo.fxfn_XmitRemoteCSID_get_byXsact(b.xMsgTransactID),'') END AS N'xSenderCSID'
		                ,a.xSubject AS N'xSubject' 
		                ,a.xNote AS N'xNote' 
		                ,a.xOverflowNote AS N'xOverflowNote' 
		                ,a.xBillingCode AS N'xBillingCode' 
		                ,a.xWithMergeDoc AS N'xWithMergeDoc' 
		                ,a.xStorageID AS N'xStorageID' 
		                ,a.xAttachStoragePath AS N'xPartialAttachStoragePath'
		                ,dbo.fxfn_Store_AddrPath_get(a.xStorageID,a.xAttachStoragePath) AS N'xAttachStoragePath'   
		                ,dbo.fxfn_Msg_Tracking_Concat(a.xMessageID) AS N'xMsgTrackingValue' 
		                ,a.xPriority AS N'xMsgPriority' 
		                ,a.xCompleteDate AS N'xMsgOverallCompleteDate'
		                ,CASE 
			                WHEN a.xCompleteDate IS NULL THEN 0
			                WHEN a.xCompleteDate = '' THEN 0 
			                ELSE 1 
		                 END AS xIsMsgOverallComplete 
		                ,dbo.fxfn_Msg_IsSuccess(a.xMessageID) AS N'xIsOverallSuccess'
		                ,a.xIsPause AS N'xIsPause' 
		                ,a.xIsPurge AS N'xIsPurge' 
		                ,dbo.fxfn_Msg_Barcode_Concat(a.xMessageID) AS N'xBarCodes'
		                ,RTRIM(CONVERT(char,a.xMsgNo)) + '.' + RTRIM(CONVERT(char,b.xMsgTransactSeq)) AS N'xMsgTransactNo'
                		
		                ,b.xMsgTransactSeq AS N'xMsgTransactSeq'
		                ,b.xMsgTransactID AS N'xMsgTransactID' 
		                ,b.xCrDate AS N'xTransactCrDate' 
		                ,b.xTransactStatus AS N'xTransactStatus' 
		                ,dbo.fxfn_Msg_StatusDef_get(b.xTransactStatus) AS N'xTransactStatusName'
		                ,b.xTemplateID AS N'xTemplateID' 
		                ,b.xMsgCompleteDate AS N'xTransactCompleteDate' 
		                ,DATEPART(DAY,b.xMsgCompleteDate) AS xXsactCompleteDateDay 
		                ,DATEPART(MONTH,b.xMsgCompleteDate) AS xXsactCompleteDateMonth 
		                ,DATEPART(YEAR,b.xMsgCompleteDate) AS xXsactCompleteDateYear 
		                ,DATEPART(SECOND,b.xMsgCompleteDate) AS xXsactCompleteDateSecond
		                ,DATEPART(MINUTE,b.xMsgCompleteDate) AS xXsactCompleteDateMinute 
		                ,DATEPART(HOUR,b.xMsgCompleteDate) AS xXsactCompleteDateHour 
		                ,b.xTransactAsTypeID AS N'xTransactAsTypeID'
		                ,b.xRecpCompName AS N'xRecpCompName' 
		                ,b.xRecpName AS N'xRecpName' 
		                ,b.xMsgDisplayAddr AS N'xMsgDisplayAddr' 
		                ,b.xMsgCanonicalAddr AS N'xMsgCanonicalAddr' 
		                ,b.xAddrFormatType AS N'xAddrFormatType' 
		                ,b.xAddressTypeID AS N'xAddressTypeID' 
		                ,b.xBaseAddrTypeID AS N'xBaseAddrTypeID' 
		                ,aa.xAddressTypeName AS N'xAddressTypeName' 
		                ,b.xIncludeRawDoc AS N'xIncludeRawDoc' 
		                ,b.xIsNotifyTransaction AS N'xIsNotifyTransaction' 
		                ,b.xParentMsgTransactID AS N'xParentMsgTransactID'
		                ,b.xLocalCSID AS N'xLocalCSID' 
		                ,b.xFaxDialString AS N'xFaxDialString' 
		                ,b.xFaxCleansedAddr AS N'xFaxCleansedAddr' 
		                ,b.xDocumentID AS N'xDocumentID' 
		                ,b.xProcessSignID AS N'xXsactProcessSignID'
 		                ,p.xProcessSignName AS N'xXsactProcessSignName'	
		                ,b.xNotifyID AS N'xNotifyID' 
		                ,b.xNotifyUserID AS N'xNotifyUserID' 
		                ,dbo.fxfn_User_UserName_get(b.xNotifyUserID) AS N'xNotifyUserName'
		                ,b.xNotifyDomainID AS N'xNoifyDomainID'
		                ,dbo.fxfn_Domain_DomainName_get(b.xNotifyDomainID) AS N'xNotifyDomainName'
		                ,rj.xErrorInfo AS N'xRenderErrorInfo' 
		                ,dbo.fxfn_XsactDocFilePath_get_byXsactID(b.xMsgTransactID) AS N'xDocImagePath'	
		                ,ISNULL(dbo.fxfn_XmitCrDate_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCrDate'
		                ,ISNULL(dbo.fxfn_XmitScheduleDate_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitScheduleDate'
		                ,ISNULL(dbo.fxfn_XmitCompleteDate_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCompleteDate'
		                ,dbo.fxfn_XmitStatus_get_byXsact(b.xMsgTransactID) AS N'xLastXmitStatusID'
		                ,dbo.fxfn_Msg_StatusDef_get(dbo.fxfn_XmitStatus_get_byXsact(b.xMsgTransactID)) AS N'xLastXmitStatusDef'
		                ,ISNULL(dbo.fxfn_XmitAttemptCount_get_byXsact(b.xMsgTransactID),0) AS N'xAttemptCount'
		                ,ISNULL(dbo.fxfn_XmitPageCount_get_byXsact(b.xMsgTransactID),0) AS N'xTotalPageCount'
		                ,ISNULL(dbo.fxfn_XmitPageSent_get_byXsact(b.xMsgTransactID),0) AS N'xTotalPageSent'
		                ,ISNULL(dbo.fxfn_XmitCallTime_get_byXsact(b.xMsgTransactID),0) AS N'xTotalCallDuration'
		                ,ISNULL(dbo.fxfn_XmitCallTime_Raw_get_byXsact(b.xMsgTransactID),0) AS N'xTotalCallDurationRaw'
		                ,ISNULL(dbo.fxfn_XmitTime_get_byXsact(b.xMsgTransactID),0) AS N'xTotalTransmissionDuration'
		                ,ISNULL(dbo.fxfn_XmitTime_Raw_get_byXsact(b.xMsgTransactID),0) AS N'xTotalTransmissionDurationRaw'
		                ,ISNULL(dbo.fxfn_XmitAgentID_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitAgentID' 
		                ,ISNULL(dbo.fxfn_XmitBoardID_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitBoardID' 
		                ,ISNULL(dbo.fxfn_XmitPortNo_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitPortNo'
		                ,ISNULL(dbo.fxfn_XmitServName_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitAgentServName'
		                ,ISNULL(dbo.fxfn_XmitFaxProtocol_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitFaxProtocol'
		                ,ISNULL(dbo.fxfn_XmitSpeed_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitSpeed'
		                ,ISNULL(dbo.fxfn_XmitFaxReso_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitFaxReso'
		                ,ISNULL(dbo.fxfn_XmitCalledNum_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCalledNumber'
		                ,ISNULL(dbo.fxfn_XmitCallerID_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCallerID'
		                ,ISNULL(dbo.fxfn_XmitRemoteCSID_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitRemoteCSID'
		                ,ISNULL(dbo.fxfn_XmitRouteInfo_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitRouteInfo'
		                ,ISNULL(dbo.fxfn_XmitCompressMode_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitCompressMode'
		                ,ISNULL(dbo.fxfn_XmitErrID_get_byXsact(b.xMsgTransactID),0) AS N'xLastXmitErrID'
		                ,ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(b.xMsgTransactID),'') AS N'xLastXmitErrInfo' 

	                FROM dbo.fxtb_Messages_Owners own WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages a WITH (NOLOCK) ON (own.xMessageID = a.xMessageID)
			                LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (b.xMessageID = a.xMessageID) 
			                LEFT JOIN dbo.fxtb_Process_Signs p WITH (NOLOCK) ON (b.xProcessSignID = p.xProcessSignID) 
			                LEFT JOIN dbo.fxtb_Process_Signs pp WITH (NOLOCK) ON (own.xProcessSignID = pp.xProcessSignID)  
			                LEFT JOIN dbo.fxtb_Address_Types aa WITH (NOLOCK) ON (b.xBaseAddrTypeID = aa.xAddressTypeID) 
			                LEFT JOIN dbo.fxtb_Messages_Types mt WITH (NOLOCK) ON (a.xMsgTypeID = mt.xMsgTypeID)  
			                LEFT JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (own.xUserID = c.xUserID AND c.xIsSelfContact = 1) 
			                LEFT JOIN dbo.fxtb_Contacts ca WITH (NOLOCK) ON (a.xUserID = ca.xUserID AND ca.xIsSelfContact = 1) 
			                LEFT JOIN dbo.fxtb_WF_Render_Jobs rj WITH (NOLOCK) ON (b.xDocumentID = rj.xSourceID) ";
            // The sender phone, fax, mobile and email columns are filled only when xMsgTypeID is
            // 1, and they read the owner's self contact c, not the initiator's ca. Other types get
            // ''. xSenderCSID takes the transaction's local CSID for type 1 and the last
            // transmission's remote CSID otherwise. xIsMsgOverallComplete is 0 when xCompleteDate
            // is NULL or equals '', and 1 otherwise. The ISNULL wrappers turn a NULL from a
            // per-transaction lookup into 0 or ''. CREATE VIEW has to be the only statement in its
            // batch and fails if the view already exists, so the caller must send this string
            // alone.
            return sQuery;
        }//fxvw_Msg_UserOwn_Summary_Pr

        /// <summary>
        /// Returns the message-level view, which is driven by fxtb_Messages with transactions LEFT
        /// JOINed. A message with n transactions yields n rows, and a message with none still
        /// appears once with NULL transaction columns. It has no owner or contact joins and only
        /// five transmission totals, so columns such as xUserDisplayName or the xLastXmit values
        /// exist only in the owner view.
        /// </summary>
        public static string fxvw_Msg_Summary_Pr()
        {
            // xCrDateQuery reaches midnight another way: style 120 into char(10) keeps only the
            // 'yyyy-mm-dd' part, and converting that back gives the day at 00:00. This matches the
            // owner view's DATEADD result. xMsgTypeName is read straight from mt, with no
            // Notification override, and the partial path alias here is PartialAttachStoragePath,
            // without the leading x the owner view uses. Code that reads columns by name has to
            // match each view's own spelling. Transaction columns follow the same LEFT JOIN rules,
            // so xMsgTransactNo is NULL for a message that has no transactions.
            string sQuery = @"CREATE VIEW [dbo].[fxvw_Msg_Summary_Pr] 
                WITH ENCRYPTION AS 
	                SELECT	
		                a.xMessageID AS N'xMessageID' 
		                ,a.xMsgNo AS N'xMsgNo' 
		                ,a.xMsgRefNo AS N'xMsgRefNo' 
		                ,CONVERT(datetime,a.xCrDate) AS N'xCrDate' 
		                ,CONVERT(datetime,CONVERT(char(10),a.xCrDate,120)) AS N'xCrDateQuery'
		                ,DATEPART(DAY,a.xCrDate) AS xCrDateDay 
		                ,DATEPART(MONTH,a.xCrDate) AS xCrDateMonth 
		                ,DATEPART(YEAR,a.xCrDate) AS xCrDateYear 
		                ,DATEPART(SECOND,a.xCrDate) AS xCrDateSecond
		                ,DATEPART(MINUTE,a.xCrDate) AS xCrDateMinute 
		                ,DATEPART(HOUR,a.xCrDate) AS xCrDateHour
		                ,a.xMsgTypeID AS N'xMsgTypeID' 
		                ,mt.xMsgTypeName AS N'xMsgTypeName' 
		                ,a.xDomainID AS N'xDomainID' 
		                ,dbo.fxfn_Domain_DomainName_get(a.xDomainID) AS N'xDomainName'
		                ,a.xUserID AS N'xUserID' 
		                ,dbo.fxfn_User_UserName_get(a.xUserID) AS N'xUserName'
		                ,a.xIsViewable AS N'xIsViewable' 
		                ,a.xSenderCompName AS N'xSenderCompName'
		                ,a.xSenderName AS N'xSenderName' 
		                ,a.xSubject AS N'xSubject' 
		                ,a.xNote AS N'xNote' 
		                ,a.xOverflowNote AS N'xOverflowNote' 
		                ,a.xBillingCode AS N'xBillingCode' 
		                ,a.xWithMergeDoc AS N'xWithMergeDoc' 
		                ,a.xStorageID AS N'xStorageID' 
		                ,a.xAttachStoragePath AS N'PartialAttachStoragePath'
		                ,dbo.fxfn_Store_AddrPath_get(a.xStorageID,a.xAttachStoragePath) AS N'xAttachStoragePath' 
		                ,dbo.fxfn_Msg_Tracking_Concat(a.xMessageID) AS N'xMsgTrackingValue'

		                ,RTRIM(CONVERT(char,a.xMsgNo)) + '.' + RTRIM(CONVERT(char,b.xMsgTransactSeq)) AS N'xMsgTransactNo'
                		
		                ,b.xMsgTransactSeq AS N'xMsgTransactSeq'
		                ,b.xMsgTransactID AS N'xMsgTransactID' 
		                ,b.xCrDate AS N'xTransactCrDate' 
		                ,p.xProcessSignName AS N'xProcessTypeName'
		                ,b.xTransactStatus AS N'xTransactStatus' 
		                ,dbo.fxfn_Msg_StatusDef_get(b.xTransactStatus) AS N'xTransactStatusName'
		                ,b.xTemplateID AS N'xTemplateID' 
		                ,b.xMsgCompleteDate AS N'xTransactMsgCompleteDate' 
		                ,b.xTransactAsTypeID AS N'xTransactAsTypeID'
		                ,b.xRecpCompName AS N'xRecpCompName' 
		                ,b.xRecpName AS N'xRecpName' 
		                ,b.xMsgDisplayAddr AS N'xMsgDisplayAddr' 
		                ,b.xMsgCanonicalAddr AS N'xMsgCanonicalAddr' 
		                ,b.xAddressTypeID AS N'xAddressTypeID' 
		                ,b.xBaseAddrTypeID AS N'xBaseAddrtypeID' 
		                ,aa.xAddressTypeName AS N'xAddressTypeName' 
		                ,b.xIncludeRawDoc AS N'xIncludeRawDoc' 
		                ,b.xIsNotifyTransaction AS N'xIsNotifyTransaction' 
		                ,b.xParentMsgTransactID AS N'xParentMsgTransactID'
		                ,b.xLocalCSID AS N'xLocalCSID' 
		                ,b.xFaxCleansedAddr AS N'xFaxCleansedAddr'
		                ,b.xFaxDialString AS N'xFaxDialString' 
		                ,b.xDocumentID AS N'xDocumentID' 
		                ,b.xProcessSignID AS N'xXsactProcessSignID' 		
		                ,ISNULL(dbo.fxfn_XmitAttemptCount_get_byXsact(b.xMsgTransactID),0) AS N'xAttemptCount'
		                ,ISNULL(dbo.fxfn_XmitPageSent_get_byXsact(b.xMsgTransactID),0) AS N'xTotalPageSent'
		                ,ISNULL(dbo.fxfn_XmitCallTime_get_byXsact(b.xMsgTransactID),0) AS N'xTotalCallDuration'
		                ,ISNULL(dbo.fxfn_XmitTime_get_byXsact(b.xMsgTransactID),0) AS N'xTotalTransmissionDuration'
		                ,ISNULL(dbo.fxfn_XmitCallTime_Raw_get_byXsact(b.xMsgTransactID),0) AS N'xTotalCallDurationRaw'
	                FROM dbo.fxtb_Messages a WITH (NOLOCK)
			                LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (b.xMessageID = a.xMessageID) 
			                LEFT JOIN dbo.fxtb_Process_Signs p WITH (NOLOCK) ON (b.xProcessSignID = p.xProcessSignID)
			                LEFT JOIN dbo.fxtb_Address_Types aa WITH (NOLOCK) ON (b.xBaseAddrTypeID = aa.xAddressTypeID) 
			                LEFT JOIN dbo.fxtb_Messages_Types mt WITH (NOLOCK) ON (a.xMsgTypeID = mt.xMsgTypeID);";
            // As with the other builders, the returned statement must run as its own batch. The
            // trailing semicolon only ends the CREATE VIEW statement.
            return sQuery;
        }//fxvw_Msg_Summary_Pr


        /// <summary>
        /// Returns the viewer summary, with one row per message and its transactions reduced to
        /// counts. Because the derived table c is grouped by xMessageID, it joins at most one row
        /// per message. The row stays single unless the type join matches more than one
        /// fxtb_Messages_Types row.
        /// </summary>
        public static string fxvw_Msg_SummViewer_Msg()
        {
            // xTransactCountTotal comes from the grouped count in c. A message with no
            // transactions has no c row, so ISNULL turns the missing count into 0. The
            // xCountCompl, xCountProcs and xCountFail columns each join a fxfn_Msg_XsactCount_get
            // result, called with 0, 3 and 1 as its second argument, to that total with a slash.
            // For example, a count of 2 out of 5 transactions reads '2/5', and a message without
            // transactions reads '0/0'. CONVERT to CHAR pads with spaces, so RTRIM is what keeps
            // the gap out. xMsgStatusDef calls fxfn_Msg_LastStanding_Status_get again instead of
            // reusing xMsgStatusID, so both columns come from the same function called on the same
            // message.
            string sQuery = @"CREATE VIEW [dbo].[fxvw_Msg_SummViewer_Msg] 
                WITH ENCRYPTION AS 
	                SELECT	
		                a.xMessageID AS N'xMessageID' 
		                ,a.xMsgNo AS N'xMsgNo' 
		                ,a.xMsgRefNo AS N'xMsgRefNo' 
		                ,CONVERT(datetime,a.xCrDate) AS N'xCrDate' 
		                ,CONVERT(datetime,CONVERT(char(10),a.xCrDate,120)) AS N'xCrDateQuery'
		                ,DATEPART(DAY,a.xCrDate) AS xCrDateDay 
		                ,DATEPART(MONTH,a.xCrDate) AS xCrDateMonth 
		                ,DATEPART(YEAR,a.xCrDate) AS xCrDateYear 
		                ,DATEPART(SECOND,a.xCrDate) AS xCrDateSecond
		                ,DATEPART(MINUTE,a.xCrDate) AS xCrDateMinute 
		                ,DATEPART(HOUR,a.xCrDate) AS xCrDateHour
		                ,a.xMsgTypeID AS N'xMsgTypeID' 
		                ,mt.xMsgTypeName AS N'xMsgTypeName' 
		                ,a.xDomainID AS N'xDomainID' 
		                ,dbo.fxfn_Domain_DomainName_get(a.xDomainID) AS N'xDomainName'
		                ,a.xUserID AS N'xUserID' 
		                ,dbo.fxfn_User_UserName_get(a.xUserID) AS N'xUserName'
		                ,a.xFolderID AS N'xSysAssignFolderID'
		                ,a.xIsViewable AS N'xIsViewable' 
		                ,a.xSenderCompName AS N'xSenderCompName'
		                ,a.xSenderName AS N'xSenderName' 
		                ,a.xSubject AS N'xSubject' 
		                ,a.xNote AS N'xNote' 
		                ,a.xOverflowNote AS N'xOverflowNote' 
		                ,a.xBillingCode AS N'xBillingCode' 
		                ,a.xWithMergeDoc AS N'xWithMergeDoc' 
		                ,a.xStorageID AS N'xStorageID' 
		                ,a.xAttachStoragePath AS N'PartialAttachStoragePath'
		                ,dbo.fxfn_Store_AddrPath_get(a.xStorageID,a.xAttachStoragePath) AS N'xAttachStoragePath'  
		                ,dbo.fxfn_Msg_Tracking_Concat(a.xMessageID) AS N'xMsgTrackingValue'
		                ,ISNULL(c.xTransactCountTotal,0) AS N'xTransactCountTotal'
		                ,RTRIM(CONVERT(CHAR,ISNULL(dbo.fxfn_Msg_XsactCount_get(a.xMessageID,0),0))) + '/' + RTRIM(CONVERT(CHAR,ISNULL(c.xTransactCountTotal,0))) AS N'xCountCompl'
		                ,RTRIM(CONVERT(CHAR,ISNULL(dbo.fxfn_Msg_XsactCount_get(a.xMessageID,3),0))) + '/' + RTRIM(CONVERT(CHAR,ISNULL(c.xTransactCountTotal,0))) AS N'xCountProcs' 
		                ,RTRIM(CONVERT(CHAR,ISNULL(dbo.fxfn_Msg_XsactCount_get(a.xMessageID,1),0))) + '/' + RTRIM(CONVERT(CHAR,ISNULL(c.xTransactCountTotal,0))) AS N'xCountFail' 
		                ,ISNULL(dbo.fxfn_Msg_TopXsactFullPath_get(a.xMessageID),'') AS N'TopXsactFullPath'	
		                ,dbo.fxfn_Msg_LastStanding_Status_get(a.xMessageID) AS N'xMsgStatusID' 
		                ,dbo.fxfn_Msg_StatusDef_get(dbo.fxfn_Msg_LastStanding_Status_get(a.xMessageID)) AS N'xMsgStatusDef'
	                FROM dbo.fxtb_Messages a WITH (NOLOCK) 
			                LEFT JOIN (select xMessageID 
						                ,count(xMessageID) as xTransactCountTotal 
						                from dbo.fxtb_Messages_Transacts with (nolock)  
						                group by xMessageID) c ON (a.xMessageID = c.xMessageID) 
			                LEFT JOIN dbo.fxtb_Messages_Types mt WITH (NOLOCK) ON (a.xMsgTypeID = mt.xMsgTypeID)";
            // The returned text still needs to be executed alone in its batch, and SQL Server
            // rejects it if a view with this name already exists.
            return sQuery;
        }//fxvw_Msg_SummViewer_Msg
    }
}
