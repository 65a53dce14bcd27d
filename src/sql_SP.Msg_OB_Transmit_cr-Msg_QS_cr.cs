/*
 * Holds the T-SQL text of two SQL Server stored procedures, each returned by a static method as a
 * single CREATE PROCEDURE string for the caller to run. The first procedure builds a new transmit
 * row for a message transaction. It sets the attempt count and schedule time by transmit type,
 * writes the row into a table picked by the base address type, and then either queues it through
 * the second procedure or updates the transaction status. The second procedure marks that transmit
 * as scheduled or paused and inserts it into a matching schedule table.
 */
using System.Collections.Generic;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        #region fxsp_Msg_OB_Transmit_cr
        /// <summary>
        /// Returns only the script text and touches no database itself. Running the returned text
        /// once creates fxsp_Msg_OB_Transmit_cr. Running it again fails while a procedure of that
        /// name exists, because the script is a plain CREATE.
        /// </summary>
        public static string fxsp_Msg_OB_Transmit_cr()
        {
            // Reads priority, schedule, page count, address types, message and dial string for the
            // transaction. It clamps the schedule to no earlier than now (UTC) and looks up retry
            // limits from config keys suffixed by @xAddressTypeID. RE-ATTEMPT (result 123) takes
            // the newest transmit row's counts and sets the schedule to now plus the retry delay.
            // RE-SEND (result 124) reopens the message and transaction. If the last attempt has
            // reached the maximum, it raises the maximum by the configured amount. For example,
            // attempt 3 with max 3 and config 3 gives a new max of 6 and attempt 4. Any other type
            // keeps attempt 1 and result 120.
            return "CREATE PROCEDURE [dbo].[fxsp_Msg_OB_Transmit_cr] \r\n" +
                   "(\r\n" +
                    //some input params..
                    "	@xMsgTransactID bigint\r\n" +
                    "	,@xTransmitCrType nvarchar(10) \r\n" +
                    "	,@xStartPageNo int\r\n" +
                    "	,@xPortNo int   \r\n" +
                    "	,@xBoardID nvarchar(125) \r\n" +
                    "	,@xServerIP nvarchar(50) \r\n" +
                    "	,@xAgentID int \r\n" +
                    "	,@xServerType int \r\n" +
                    "	,@xMsgTransmitID bigint OUTPUT \r\n" +
                    "	,@xResultID int OUTPUT \r\n" + 
                   ") \r\n" +
                   "WITH ENCRYPTION AS \r\n" +
                   "BEGIN \r\n" +
                   "	SET NOCOUNT ON; \r\n" +

                   //sp variables declaration
                   "	DECLARE @xUserID bigint; \r\n" +
                    "	DECLARE @xMessageID bigint;\r\n" + 
                    "	DECLARE @xAssignToUserID bigint; \r\n" +
                    "	DECLARE @xCrDate datetime;\r\n" +
                    "	DECLARE @xAttemptNo int; \r\n" +
                    "	DECLARE @xAttemptMaxNo int; \r\n" +
                    "	DECLARE @xDomainAttemptMaxNo int; \r\n" +
                    
                    "	DECLARE @xSQL1 nvarchar(2000); \r\n" +
                    "	DECLARE @xSQL2 nvarchar(2000); \r\n" +
                    "	DECLARE @xSQL3 nvarchar(2000);	\r\n" +
                    "	DECLARE @xSQL4 nvarchar(2000);\r\n" +
                    "	DECLARE @xSQL5 nvarchar(2000);	\r\n" +
                    "	DECLARE @xSQL6 nvarchar(2000);\r\n" +
                    
                    "	DECLARE @xAddressTypeID nvarchar(2); \r\n" +
                    "	DECLARE @xBaseAddrTypeID nvarchar(2);\r\n" +
                    "	DECLARE @xPageCountInit int; \r\n" +
                    "	DECLARE @xPriority int; \r\n" +
                    "	DECLARE @xScheduleDate datetime;\r\n" +
                    "	DECLARE @xConfigID nvarchar(50); \r\n" +
                    "	DECLARE @xFaxResolution nvarchar(25);\r\n" +
                    "	DECLARE @xCurrentAttemptNo int;\r\n" +
                    "	DECLARE @xFaxDialString nvarchar(100);\r\n" +
                    "	DECLARE @xParams nvarchar(2000);\r\n" +
                    "	DECLARE @xCallingNumber nvarchar(225);\r\n" +
                    "	DECLARE @xPCountLimit int;\r\n" +
                    "\r\n" +
                    "	--SET @xCrDate = GETDATE();\r\n" +
                    "	/* UTC - comment line above and uncomment line below */\r\n" +
                    //value assignment..
                    "	SET @xCrDate = GETUTCDATE();\r\n" +
                    "	SET @xAttemptNo = 1; \r\n" +
                    "	SET @xCallingNumber = N'';\r\n" +
                    "	SET @xPCountLimit = -1;\r\n" +
                    "	SET @xMsgTransmitID = -1;\r\n" +
                    "	SET @xResultID = 120; -- create normal transmission\r\n" +
                    "\r\n" +
                    "	SELECT @xUserID = dbo.fxfn_UserID_frm_TransactID_get(@xMsgTransactID);	\r\n" +
                    "\r\n" +
                    "	SELECT @xPriority = a.xPriority \r\n" +
                    "			,@xScheduleDate = a.xScheduleDate \r\n" +
                    "			,@xPageCountInit = b.xPageCount \r\n" +
                    "			,@xAddressTypeID = c.xAddressTypeID \r\n" +
                    "			,@xBaseAddrTypeID = c.xBaseAddrTypeID \r\n" +
                    "			,@xMessageID = a.xMessageID \r\n" +
                    "			,@xFaxDialString = c.xFaxDialString \r\n" + 
                    "	FROM dbo.fxtb_Messages_Transacts c WITH (NOLOCK) \r\n" +
                    "			LEFT JOIN dbo.fxtb_Messages a WITH (NOLOCK) ON (a.xMessageID = c.xMessageID) \r\n" +
                    "			LEFT JOIN dbo.fxtb_WF_Render b WITH (NOLOCK) ON (c.xDocumentID = b.xSourceID)  		\r\n" +
                    "	WHERE c.xMsgTransactID = @xMsgTransactID;\r\n" +
                    "\r\n" +
                    "	SET @xPCountLimit = @xPageCountInit;\r\n" +
                    "\r\n" +
                    "	IF (@xBaseAddrTypeID = '2') begin \r\n" +
                    "		SELECT @xCallingNumber = CASE WHEN ISNULL(dbo.fxfn_User_Cfg_get(@xUserID,N'FAX.SEND.LOCAL.CALLER.ID'),'') = '' THEN dbo.fxfn_Domain_Cfg_get(dbo.fxfn_User_DomainID_get(@xUserID),N'FAX.SEND.LOCAL.CALLER.ID') ELSE dbo.fxfn_User_Cfg_get(@xUserID,N'FAX.SEND.LOCAL.CALLER.ID') END;	\r\n" +
                    "	END\r\n" +
                    "\r\n" +
                    "	SELECT @xAttemptMaxNo = dbo.fxfn_CfgValue_get(@xUserID, N'SEND.XMIT.MX_ATTEMPT_' + @xAddressTypeID);\r\n" +
                    "	SELECT @xFaxResolution = dbo.fxfn_CfgValue_get(@xUserID, N'FAX.SEND.XMIT.RESO');	\r\n" +
                    "\r\n" +
                    "	IF (@xCrDate > @xScheduleDate) \r\n" +
                    "		SET @xScheduleDate = @xCrDate;	\r\n" +
                    "\r\n" +
                    "	IF (@xTransmitCrType = N'RE-ATTEMPT') begin \r\n" +
                    "		-- for re-attempt delivery\r\n" +
                    "		SET @xResultID = 123;\r\n" +
                    "		\r\n" +
                    "		SET @xSQL1 = N'SELECT TOP 1 @xAttemptMaxNo = a.xAttemptMaxNo ' +  \r\n" +
                    "					 N',@xCurrentAttemptNo = a.xAttemptNo ' +\r\n" +
                    "					 N'FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' a WITH (NOLOCK) ' +  \r\n" +
                    "					 N'WHERE a.xMsgTransactID = @xMsgTransactID ' +\r\n" +
                    "					 N'ORDER BY xMsgTransmitID DESC'; \r\n" +
                    "		EXECUTE sp_executesql @xSQL1 \r\n" +
                    "								,N'@xMsgTransactID bigint\r\n" +
                    "									,@xAttemptMaxNo int OUTPUT \r\n" +
                    "									,@xCurrentAttemptNo int OUTPUT' \r\n" +
                    "								,@xMsgTransactID \r\n" +
                    "								,@xAttemptMaxNo OUTPUT\r\n" +
                    "								,@xCurrentAttemptNo OUTPUT;\r\n" +
                    "\r\n" +
                    "		-- set to current attempt no;\r\n" +
                    "		SET @xAttemptNo = @xCurrentAttemptNo + 1;\r\n" +
                    "		SET @xScheduleDate = DATEADD(second,CONVERT(int,dbo.fxfn_CfgValue_get(@xUserID, N'SEND.XMIT.RETRY.DELAY_' + @xAddressTypeID)),@xCrDate);\r\n" +
                    "	end\r\n" +
                    "	\r\n" +
                    "	IF (@xTransmitCrType = N'RE-SEND') begin \r\n" +
                    "		-- for retry failed delivery\r\n" +
                    "		SET @xResultID = 124;\r\n" +
                    "\r\n" +    
                    "		-- need to check whether this re-send is an inbound notification delivery.\r\n" +
                    "		IF NOT EXISTS (SELECT * FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) WHERE t.xMsgTransactID = @xMsgTransactID AND (t.xIsNotifyTransaction = 1 OR m.xMsgTypeID = 2)) begin \r\n" +
                    "			UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) \r\n" +
                    "			SET xFolderID = 1002 \r\n" +
                    "			WHERE xMessageID = @xMessageID; \r\n" +
                    "\r\n" +    
                    "			UPDATE dbo.fxtb_Messages WITH (ROWLOCK) \r\n" +
                    "			SET xFolderID = 1002 \r\n" +
                    "				,xCompleteDate = NULL \r\n" +
                    "			WHERE xMessageID = @xMessageID;\r\n" +
                    "		end\r\n" + 
                    "\r\n" +
                    "		UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) \r\n" +
                    "		SET xTransactStatus = 4 \r\n" +
                    "			,xMsgCompleteDate = NULL \r\n" +
                    "		WHERE xMsgTransactID = @xMsgTransactID;\r\n" +
                    "\r\n" +    
                    "		SET @xSQL1 = N'SELECT @xAttemptMaxNo = a.xAttemptMaxNo ' +  \r\n" +
                    "					 N'FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' a WITH (NOLOCK) ' +  \r\n" +
                    "					 N'WHERE a.xMsgTransactID = @xMsgTransactID ' + \r\n" +
                    "					 N'GROUP BY a.xAttemptMaxNo'; \r\n" +
                    "		EXECUTE sp_executesql @xSQL1 \r\n" +
                    "								,N'@xMsgTransactID bigint,@xAttemptMaxNo int OUTPUT' \r\n" +
                    "								,@xMsgTransactID \r\n" +
                    "								,@xAttemptMaxNo OUTPUT;\r\n" +
                    "\r\n" +
                    "		SET @xSQL3 = N'SELECT @xAttemptNo = a.xAttemptNo ' +\r\n" +
                    "							N',@xStartPageNo = a.xStartPageNo ' +\r\n" +
                    "					 N'FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' a WITH (NOLOCK) ' +\r\n" +
                    "					 N'WHERE xMsgTransmitID = (SELECT MAX(xMsgTransmitID) FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' WITH (NOLOCK) WHERE xMsgTransactID = @xMsgTransactID)'; \r\n" +
                    "		EXECUTE sp_executesql @xSQL3 \r\n" +
                    "								,N'@xMsgTransactID bigint \r\n" +
                    "									,@xAttemptNo int OUTPUT \r\n" +
                    "									,@xStartPageNo int OUTPUT' \r\n" +
                    "								,@xMsgTransactID \r\n" +
                    "								,@xAttemptNo OUTPUT\r\n" +
                    "								,@xStartPageNo OUTPUT; \r\n" +
                    "\r\n" +
                    "		IF (@xAttemptNo >= @xAttemptMaxNo) begin \r\n" +
                    "			SELECT @xDomainAttemptMaxNo = dbo.fxfn_CfgValue_get(@xUserID, N'SEND.XMIT.MX_ATTEMPT_' + @xAddressTypeID);	\r\n" +
                    "			SELECT @xAttemptMaxNo = @xAttemptMaxNo + @xDomainAttemptMaxNo\r\n" + 
                    "		\r\n" +
                    "			SET @xSQL2 = N'UPDATE dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' WITH (ROWLOCK) ' + \r\n" + 
                    "						 N'SET xAttemptMaxNo = @xAttemptMaxNo ' + \r\n" +
                    "						 N'WHERE xMsgTransactID = @xMsgTransactID'; \r\n" +
                    "			EXECUTE sp_executesql @xSQL2 \r\n" +
                    "									,N'@xAttemptMaxNo int,@xMsgTransactID bigint'	\r\n" +
                    "									,@xAttemptMaxNo \r\n" +
                    "									,@xMsgTransactID;\r\n" +
                    "		end\r\n" +
                    "		\r\n" +
                    "		SET @xAttemptNo = @xAttemptNo + 1; \r\n" +
                    "		SET @xScheduleDate = DATEADD(second,CONVERT(int,dbo.fxfn_CfgValue_get(@xUserID, N'SEND.XMIT.RETRY.DELAY_' + @xAddressTypeID)),@xScheduleDate);\r\n" +
                    "	end \r\n" +
                    "\r\n" +
                    "	EXECUTE [dbo].[fxsp_Sys_Seq_get] 12,1,@xMsgTransmitID OUTPUT;\r\n" +
                    "\r\n" +
                    "	SET @xSQL4 = \r\n" +
                    "			N'INSERT INTO dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + \r\n" +
                    "			N'( \r\n" +
                    "				xMsgTransmitID\r\n" +
                    "				,xMsgTransactID\r\n" +
                    "				,xCrDate \r\n" +
                    "				,xScheduleDate \r\n" +
                    "				,xPriority \r\n" +
                    "				,xAttemptMaxNo\r\n" +
                    "				,xAttemptNo \r\n" +
                    "				,xPageCountInit \r\n" +
                    "				,xStartPageNo\r\n" +
                    "				,xTransmitStatus \r\n" +
                    "				,xPortNo \r\n" +
                    "				,xBoardID \r\n" +
                    "				,xServerIP \r\n" +
                    "				,xAgentID\r\n" +
                    "				,xFaxResolution \r\n" +
                    "				,xFaxDialString \r\n" +
                    "				,xCallingNumber\r\n" +
                    "			) \r\n" +
                    "			VALUES \r\n" +
                    "			( \r\n" +
                    "				@xMsgTransmitID\r\n" +
                    "				,@xMsgTransactID \r\n" +
                    "				,@xCrDate \r\n" +
                    "				,ISNULL(@xScheduleDate,@xCrDate) \r\n" +
                    "				,@xPriority \r\n" +
                    "				,@xAttemptMaxNo \r\n" +
                    "				,@xAttemptNo \r\n" +
                    "				,@xPageCountInit \r\n" +
                    "				,@xStartPageNo \r\n" +
                    "				,3 \r\n" +
                    "				,@xPortNo \r\n" +
                    "				,@xBoardID\r\n" +
                    "				,@xServerIP \r\n" +
                    "				,@xAgentID \r\n" +
                    "				,@xFaxResolution \r\n" +
                    "				,@xFaxDialString \r\n" +
                    "				,@xCallingNumber\r\n" +
                    "			)';\r\n" +
                    "	\r\n" +
                    "	SET @xParams = N'@xMsgTransmitID bigint,@xMsgTransactID bigint,@xCrDate datetime,@xScheduleDate datetime,@xPriority int,@xAttemptMaxNo int,@xAttemptNo int,@xPageCountInit int,@xStartPageNo int,@xPortNo int,@xBoardID nvarchar(125),@xServerIP nvarchar(50),@xAgentID int,@xFaxResolution nvarchar(25),@xFaxDialString nvarchar(100),@xCallingNumber nvarchar(225)';\r\n" +
                    "\r\n" +
                    "	EXECUTE sp_executesql @xSQL4,@xParams,@xMsgTransmitID,@xMsgTransactID,@xCrDate,@xScheduleDate,@xPriority,@xAttemptMaxNo,@xAttemptNo,@xPageCountInit,@xStartPageNo,@xPortNo,@xBoardID,@xServerIP,@xAgentID,@xFaxResolution,@xFaxDialString,@xCallingNumber; \r\n" +
                    "\r\n" +
                    "	EXECUTE [dbo].[fxsp_Msg_Transmit_All_cr] @xMsgTransmitID,@xMsgTransactID,@xBaseAddrTypeID,@xMessageID; \r\n" +
                    "	\r\n" +
                    "	IF (@xServerType = -1 OR @xServerType = 1) begin \r\n" +
                    "		EXECUTE dbo.fxsp_Msg_QS_cr @xMsgTransmitID,@xBaseAddrTypeID,@xAgentID,@xServerIP,@xBoardID,@xPortNo,@xCrDate,@xScheduleDate,@xPriority; \r\n" +
                    "	end\r\n" +
                    "	ELSE \r\n" +
                    "		EXECUTE dbo.fxsp_Msg_Status_Transact_upd @xMsgTransactID,3,N'';\r\n" +
                    "\r\n" +
                    "	RETURN;\r\n" +
                     "END";

        }
        #endregion

        #region fxsp_Msg_QS_cr
        /// <summary>
        /// Returns the script that creates fxsp_Msg_QS_cr, the procedure fxsp_Msg_OB_Transmit_cr
        /// calls when the server type is -1 or 1. Its parameter list must match that call's
        /// positional argument order: transmit id, base address type, agent, server IP, board,
        /// port, creation date, schedule date, priority.
        /// </summary>
        public static string fxsp_Msg_QS_cr()
        {
            // Updates the agent channel's last-used date first. It then reads whether the message
            // is paused (xIsPause = 1) or the transaction status is 23, and uses status 23 in that
            // case or 6 otherwise. If no joined row is found, the pause flag stays 0 and status 6
            // is used. The commented-out branch leaves @xProcessType set only to 'Schedule'. So
            // the insert target is fxtb_Schedule_ plus the base address type, for example
            // fxtb_Schedule_2 for '2'. The row is inserted with xPickable 1 and the pause flag
            // copied into xIsPause.
            return "CREATE PROCEDURE [dbo].[fxsp_Msg_QS_cr] \r\n" +
                    "( \r\n" +
                    "	@xMsgTransmitID bigint\r\n" +
                    "	,@xBaseAddrTypeID nvarchar(2)  \r\n" +
                    "	,@xAgentID int \r\n" +
                    "	,@xServerIP nvarchar(50) \r\n" +
                    "	,@xBoardID varchar(125) \r\n" +
                    "	,@xPortNo int \r\n" +
                    "	,@xCrDate datetime \r\n" +
                    "	,@xScheduleDate datetime \r\n" +
                    "	,@xPriority int\r\n" +
                    ") \r\n" +
                    "WITH ENCRYPTION AS \r\n" +
                    "BEGIN  \r\n" +
                    "	SET NOCOUNT ON; \r\n" +
                    "	\r\n" +
                    "	DECLARE @xSQL nvarchar(4000); \r\n" +
                    "	DECLARE @xParam nvarchar(1000); \r\n" +
                    "	DECLARE @xProcessType nvarchar(25); \r\n" +
                    "	DECLARE @xSQL1 nvarchar(1000);\r\n" +
                    "	DECLARE @xIsMsgPause bit;\r\n" +
                    "	DECLARE @xTheStatus int;\r\n" +
                    "\r\n" +
                    "	SET @xTheStatus = 6;\r\n" +
                    "	SET @xIsMsgPause = 0;\r\n" +
                    "\r\n" +
                    "	EXECUTE dbo.fxsp_AgtCh_LastUsedDate_upd @xAgentID,@xBoardID,@xPortNo,1; \r\n" +
                    "\r\n" +
                    "	SELECT @xIsMsgPause = CASE WHEN m.xIsPause = 1 THEN 1 WHEN t.xTransactStatus = 23 THEN 1 ELSE 0 END  \r\n" + 
                    "	FROM dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) \r\n" +
                    "			LEFT JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (a.xMsgTransactID = t.xMsgTransactID) \r\n" +
                    "			LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) \r\n" +
                    "	WHERE a.xMsgTransmitID = @xMsgTransmitID;\r\n" +
                    "\r\n" +
                    "	IF (@xIsMsgPause = 1) \r\n" +
                    "		SET @xTheStatus = 23;\r\n" +
                    "\r\n" +
                    "--	IF (@xScheduleDate = '' or @xScheduleDate is NULL or @xScheduleDate > @xCrDate) \r\n" +
                    "--	begin \r\n" +
                    "		SET @xProcessType = N'Schedule'; \r\n" +
                    "		EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, @xTheStatus;\r\n" +
                    "		EXECUTE dbo.fxsp_Msg_Status_Transmit_upd @xMsgTransmitID, @xTheStatus, 0;\r\n" +
                    "--	end \r\n" +
                    "--	ELSE \r\n" +
                    "--	begin  \r\n" +
                    "--		SET @xProcessType = N'Queue'; \r\n" +
                    "--		EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 5;\r\n" +
                    "--		EXECUTE dbo.fxsp_Msg_Status_Transmit_upd @xMsgTransmitID, 5, 0;\r\n" +
                    "--	end\r\n" +
                    "\r\n" +
                    "	SET @xSQL = N'INSERT INTO dbo.fxtb_' + @xProcessType + N'_' + @xBaseAddrTypeID \r\n" +
                    "				+ N'( \r\n" +
                    "						xMsgTransmitID \r\n" +
                    "						,xCrDate \r\n" +
                    "						,xScheduleDate \r\n" +
                    "						,xPriority \r\n" +
                    "						,xPickable \r\n" +
                    "						,xAgentID \r\n" +
                    "						,xServerIP \r\n" +
                    "						,xBoardID \r\n" +
                    "						,xPortNo \r\n" +
                    "						,xIsPause' \r\n" +
                    "				+ N') ' \r\n" +
                    "				+ N'VALUES ' \r\n" +
                    "				+ N'( \r\n" +
                    "						@xMsgTransmitID \r\n" +
                    "						,@xCrDate \r\n" +
                    "						,@xScheduleDate \r\n" +
                    "						,@xPriority \r\n" +
                    "						,1 \r\n" +
                    "						,@xAgentID \r\n" +
                    "						,@xServerIP \r\n" +
                    "						,@xBoardID \r\n" +
                    "						,@xPortNo\r\n" +
                    "						,@xIsMsgPause'\r\n" +
                    "				+ N') ';\r\n" +
                    "	  \r\n" +
                    "	SET @xParam = N'@xMsgTransmitID bigint\r\n" +
                    "					,@xCrDate datetime \r\n" +
                    "					,@xScheduleDate datetime \r\n" +
                    "					,@xPriority int \r\n" +
                    "					,@xAgentID int \r\n" +
                    "					,@xServerIP nvarchar(50) \r\n" +
                    "					,@xBoardID nvarchar(125) \r\n" +
                    "					,@xPortNo int \r\n" +
                    "					,@xIsMsgPause bit'\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "	EXECUTE sp_executesql @xSQL\r\n" +
                    "							,@xParam \r\n" +
                    "							,@xMsgTransmitID \r\n" +
                    "							,@xCrDate \r\n" +
                    "							,@xScheduleDate \r\n" +
                    "							,@xPriority \r\n" +
                    "							,@xAgentID   \r\n" +
                    "							,@xServerIP \r\n" +
                    "							,@xBoardID \r\n" +
                    "							,@xPortNo\r\n" +
                    "							,@xIsMsgPause; \r\n" +
                    "\r\n" +
                    "	RETURN;\r\n" +
                    "END";
        }
        #endregion
    }
}
