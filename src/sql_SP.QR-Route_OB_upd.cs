/*
 * Builds the T-SQL text of five stored procedures: two act on queued transmissions and three
 * create, change or remove outbound route rules. Each method only returns one fixed CREATE
 * PROCEDURE string joined with CRLF line ends and touches no database, so the caller must run the
 * text. Because the text uses CREATE rather than ALTER, running it where a procedure of that name
 * already exists fails. The two queue procedures choose per-address-type tables at run time by
 * appending a type number to names such as dbo.fxtb_Queue_ and running the result through
 * sp_executesql. The route procedures work on dbo.fxtb_Route_OB_Rules directly.
 */
namespace dbUpdatePatch {
    partial class sql_SP {
        /// <summary>
        /// Returns the text of fxsp_QR, which resets or reschedules one transmission. It first
        /// reads the transaction ID and the message's pause flag by joining the all-transmits view
        /// to the messages table on transmit ID and base address type, so a wrong type leaves both
        /// NULL. The int address type is copied into an nvarchar(2) so that it can be appended to
        /// table names; type 3, for example, targets dbo.fxtb_Queue_3. The output code starts at
        /// 991 and changes only when a queue row was actually claimed: 990 or 995 after a reset,
        /// 992 or 996 after a reschedule. Any other reset type keeps 991.
        /// </summary>
        public static string fxsp_QR() {
            // In the reset branch, setting xPickable to 0 claims the row first, and types 1 and 2
            // claim it only while it is still pickable, so a row already taken elsewhere makes
            // @@ROWCOUNT zero and nothing else happens. After a claim, both status procedures get
            // 5, the row becomes pickable again, and xIsPause is cleared only if the parent
            // message is not paused. In the reschedule branch the delay is the per-user config
            // value for the address type in seconds, added to UTC now; for example, 300 at
            // 10:00:00 gives 10:05:00. The queue row is copied into the schedule table before it
            // is deleted, because the INSERT reads it.
            return "CREATE PROCEDURE [dbo].[fxsp_QR] \r\n" +
                    "(  \r\n" +
                    "	@xMsgTransmitID bigint \r\n" +
                    "	,@xResetType int \r\n" +
                    "	,@xAddrTypeID int \r\n" +
                    "	,@xResultID int OUTPUT \r\n" +
                    ") \r\n" +
                    "WITH ENCRYPTION AS \r\n" +
                    "BEGIN \r\n" +
                    "	-- // @xResetType = 1 >> Reset Transmission IsReady Properties // --\r\n" +
                    "	-- // @xResetType = 2 >> Reschedule Transmission // -- \r\n" +
                    "	-- // @xResetType = 3 >> Force to RESET Transmission IsReady Properties // -- \r\n" +
                    "	-- // @xResetType = 4 >> Force to Reschedule Transmission // -- \r\n" +
                    "\r\n" +
                    "	DECLARE @xMsgTransactID bigint;\r\n" +
                    "	DECLARE @xDate datetime;\r\n" +
                    "	DECLARE @xScheduleDate datetime;\r\n" +
                    "	DECLARE @xIsMsgPause bit;\r\n" +
                    "	DECLARE @xAddrTypeID_char nvarchar(2);\r\n" +
                    "	DECLARE @xQueryStr nvarchar(2000);\r\n" +
                    "\r\n" +
                    "	SET NOCOUNT ON;\r\n" +
                    "	SET @xResultID = 991;\r\n" +
                    "	--SET @xDate = GETDATE();\r\n" +
                    "	/* UTC - comment line above and uncomment line below */\r\n" +
                    "	SET @xDate = GETUTCDATE();\r\n" +
                    "	SET @xQueryStr = N'';\r\n" +
                    "	SET @xAddrTypeID_char = @xAddrTypeID;\r\n" +
                    "\r\n" +
                    "	SELECT @xMsgTransactID = a.xMsgTransactID, @xIsMsgPause = m.xIsPause \r\n" +
                    "	FROM dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) \r\n" +
                    "		,dbo.fxtb_Messages m WITH (NOLOCK) \r\n" +
                    "	WHERE a.xMsgTransmitID = @xMsgTransmitID \r\n" +
                    "			AND a.xBaseAddrTypeID = @xAddrTypeID  \r\n" +
                    "			AND a.xMessageID = m.xMessageID;\r\n" +
                    "\r\n" +
                    "	IF (@xResetType = 1 OR @xResetType = 3) begin \r\n" +
                    "		IF (@xResetType = 3) begin 		\r\n" +
                    "			SET @xQueryStr = N'UPDATE dbo.fxtb_Queue_' + @xAddrTypeID_char + N' WITH (ROWLOCK) \r\n" +
                    "			SET xPickable = 0 \r\n" +
                    "			WHERE xMsgTransmitID = @xMsgTransmitID';	\r\n" +
                    "		end\r\n" +
                    "		ELSE begin \r\n" +
                    "			SET @xQueryStr = N'UPDATE dbo.fxtb_Queue_' + @xAddrTypeID_char + N' WITH (ROWLOCK) \r\n" +
                    "			SET xPickable = 0 \r\n" +
                    "			WHERE xMsgTransmitID = @xMsgTransmitID AND xPickable = 1';\r\n" +
                    "		end\r\n" +
                    "		\r\n" +
                    "		EXECUTE sp_executesql @xQueryStr,N'@xMsgTransmitID bigint',@xMsgTransmitID;\r\n" +
                    "\r\n" +
                    "		IF (@@ROWCOUNT <> 0) begin \r\n" +
                    "			EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 5;\r\n" +
                    "			EXECUTE dbo.fxsp_Msg_Status_Transmit_upd @xMsgTransmitID, 5, 0;\r\n" +
                    "\r\n" +
                    "			SET @xQueryStr = N'';			\r\n" +
                    "			SET @xQueryStr = N'UPDATE dbo.fxtb_Queue_' + @xAddrTypeID_char + N' WITH (ROWLOCK) \r\n" +
                    "			SET xPickable = 1 \r\n" +
                    "			WHERE xMsgTransmitID = @xMsgTransmitID';\r\n" +
                    "			\r\n" +
                    "			EXECUTE sp_executesql @xQueryStr,N'@xMsgTransmitID bigint',@xMsgTransmitID;\r\n" +
                    "\r\n" +
                    "			IF (@xIsMsgPause = 0) begin \r\n" +
                    "				SET @xQueryStr = N'';\r\n" +
                    "				SET @xQueryStr = N'UPDATE dbo.fxtb_Queue_' + @xAddrTypeID_char + N' WITH (ROWLOCK) \r\n" +
                    "				SET xIsPause = 0 \r\n" +
                    "				WHERE xMsgTransmitID = @xMsgTransmitID';\r\n" +
                    "\r\n" +
                    "				EXECUTE sp_executesql @xQueryStr,N'@xMsgTransmitID bigint',@xMsgTransmitID; \r\n" +
                    "			end	\r\n" +
                    "			\r\n" +
                    "			IF (@xResetType = 1) \r\n" +
                    "				SET @xResultID = 990; \r\n" +
                    "\r\n" +
                    "			IF (@xResetType = 3) \r\n" +
                    "				SET @xResultID = 995;\r\n" +
                    "		end \r\n" +
                    "	end \r\n" +
                    "	\r\n" +
                    "	IF (@xResetType = 2 OR @xResetType = 4) begin \r\n" +
                    "		IF (@xResetType = 4) begin \r\n" +
                    "			SET @xQueryStr = N'UPDATE dbo.fxtb_Queue_' + @xAddrTypeID_char + N' WITH (ROWLOCK) \r\n" +
                    "			SET xPickable = 0 \r\n" +
                    "			WHERE xMsgTransmitID = @xMsgTransmitID';\r\n" +
                    "		end \r\n" +
                    "		ELSE begin \r\n" +
                    "			SET @xQueryStr = N'UPDATE dbo.fxtb_Queue_' + @xAddrTypeID_char + N' WITH (ROWLOCK) \r\n" +
                    "			SET xPickable = 0 \r\n" +
                    "			WHERE xMsgTransmitID = @xMsgTransmitID AND xPickable = 1';\r\n" +
                    "		end\r\n" +
                    "		\r\n" +
                    "		EXECUTE sp_executesql @xQueryStr,N'@xMsgTransmitID bigint',@xMsgTransmitID;\r\n" +
                    "\r\n" +
                    "		IF (@@ROWCOUNT <> 0) begin \r\n" +
                    "			SET @xScheduleDate = DATEADD(second,CONVERT(int,dbo.fxfn_CfgValue_get(dbo.fxfn_UserID_frm_TransactID_get(@xMsgTransactID), N'SEND.XMIT.RETRY.DELAY_' + @xAddrTypeID_char)),@xDate);\r\n" +
                    "\r\n" +
                    "			EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 6;\r\n" +
                    "			EXECUTE dbo.fxsp_Msg_Status_Transmit_upd @xMsgTransmitID, 6, 0;\r\n" +
                    "\r\n" +
                    "			SET @xQueryStr = N'';\r\n" +
                    "			SET @xQueryStr = N'INSERT INTO dbo.fxtb_Schedule_' + @xAddrTypeID_char + N' \r\n" +
                    "			(xMsgTransmitID,xCrDate,xScheduleDate,xPriority,xPickable,xAgentID,xServerIP,xBoardID,xPortNo,xIsPause) \r\n" +
                    "			SELECT @xMsgTransmitID,xCrDate,@xScheduleDate,xPriority,1,xAgentID,xServerIP,xBoardID,xPortNo,xIsPause \r\n" +
                    "			FROM dbo.fxtb_Queue_' + @xAddrTypeID_char + N' WITH (NOLOCK) \r\n" +
                    "			WHERE xMsgTransmitID = @xMsgTransmitID';\r\n" +
                    "\r\n" +
                    "			EXECUTE sp_executesql @xQueryStr,N'@xMsgTransmitID bigint OUTPUT,@xScheduleDate datetime OUTPUT',@xMsgTransmitID OUTPUT,@xScheduleDate OUTPUT;\r\n" +
                    "\r\n" +
                    "			SET @xQueryStr = N'UPDATE dbo.fxtb_Messages_Transmits_' + @xAddrTypeID_char + N' WITH (ROWLOCK) \r\n" +
                    "			SET xScheduleDate = @xScheduleDate \r\n" +
                    "			WHERE xMsgTransmitID = @xMsgTransmitID';\r\n" +
                    "\r\n" +
                    "			EXECUTE sp_executesql @xQueryStr,N'@xMsgTransmitID bigint,@xScheduleDate datetime',@xMsgTransmitID,@xScheduleDate;\r\n" +
                    "\r\n" +
                    "			SET @xQueryStr = N'DELETE FROM dbo.fxtb_Queue_' + @xAddrTypeID_char + N' WHERE xMsgTransmitID = @xMsgTransmitID'; \r\n" +
                    "\r\n" +
                    "			EXECUTE sp_executesql @xQueryStr,N'@xMsgTransmitID bigint',@xMsgTransmitID;\r\n" +
                    "		\r\n" +
                    "			IF (@xResetType = 2) \r\n" +
                    "				SET @xResultID = 992;\r\n" +
                    "\r\n" +
                    "			IF (@xResetType = 4) \r\n" +
                    "				SET @xResultID = 996;\r\n" +
                    "		end\r\n" +
                    "	end	\r\n" +
                    "\r\n" +
                    "	RETURN;\r\n" +
                    "END ";
        }

        /// <summary>
        /// Returns the text of fxsp_Queue_Action, which applies one action code (1 to 5) to a
        /// queued transmission. The base address type and transaction ID come from
        /// dbo.fxtb_Messages_Transmits_All, and the type string is appended to table names as-is.
        /// Pause sets xIsPause only on rows that are still pickable, while resume clears xIsPause
        /// without that condition, so a claimed row can be resumed but not paused. Code 5 returns a
        /// one-row result set holding 1 and changes nothing. Codes outside 1 to 5 match no branch
        /// and do nothing. The procedure has no output code, so callers learn nothing about whether
        /// a row matched.
        /// </summary>
        public static string fxsp_Queue_Action() {
            // Cancel and reschedule both start by deleting the pickable queue row, and they go on
            // only when @@ROWCOUNT shows that a row was removed, so a transmission already taken
            // from the queue is left as it is. Cancel then sets both the transmit row and the
            // transaction row to status 15 and stamps UTC now as the completion time. Reschedule
            // cannot read the deleted queue row, so it takes port, board, server, agent, priority
            // and creation date from the transmit table, and the user ID through two LEFT JOINs.
            // It adds that user's retry delay to now, stores the result, and hands everything to
            // dbo.fxsp_Msg_QS_cr.
            return "CREATE PROCEDURE [dbo].[fxsp_Queue_Action] \r\n" +
                    "(  \r\n" +
                    "	@xMsgTransmitID bigint \r\n" +
                    "	,@xQActionTypeID int  \r\n" +
                    ") \r\n" +
                    "WITH ENCRYPTION AS \r\n" +
                    "BEGIN \r\n" +
                    "	DECLARE @xSQL1 nvarchar(4000); \r\n" +
                    "	DECLARE @xSQL2 nvarchar(4000); \r\n" +
                    "	DECLARE @xBaseAddrTypeID nvarchar(2);\r\n" +
                    "	DECLARE @xCurrDate datetime; \r\n" +
                    "	DECLARE @xMsgTransactID bigint;\r\n" +
                    "	DECLARE @xPortNo int;\r\n" +
                    "	DECLARE @xBoardID nvarchar(125);\r\n" +
                    "	DECLARE @xServerIP nvarchar(50);\r\n" +
                    "	DECLARE @xAgentID int;\r\n" +
                    "	DECLARE @xPriority int;\r\n" +
                    "	DECLARE @xCrDate datetime;\r\n" +
                    "	DECLARE @xScheduleDate datetime; \r\n" +
                    "	DECLARE @xUserID bigint;\r\n" +
                    "\r\n" +
                    "--	@xQActionTypeID = 1 : pause;\r\n" +
                    "--	@xQActionTypeID = 2 : resume;\r\n" +
                    "--	@xQActionTypeID = 3 : cancel;\r\n" +
                    "--	@xQActionTypeID = 4 : reschedule;\r\n" +
                    "--	@xQActionTypeID = 5 : reset;\r\n" +
                    "\r\n" +
                    "	--SET @xCurrDate = GETDATE();\r\n" +
                    "	/* UTC - comment line above and uncomment line below */\r\n" +
                    "	SET @xCurrDate = GETUTCDATE();\r\n" +
                    "\r\n" +
                    "	SELECT @xBaseAddrTypeID = xBaseAddrTypeID \r\n" +
                    "			,@xMsgTransactID = xMsgTransactID \r\n" +
                    "	FROM dbo.fxtb_Messages_Transmits_All WITH (NOLOCK) \r\n" +
                    "	WHERE xMsgTransmitID = @xMsgTransmitID;\r\n" +
                    "\r\n" +
                    "	-- # PAUSE # --\r\n" +
                    "	IF (@xQActionTypeID = 1) begin \r\n" +
                    "		-- pause the queue --\r\n" +
                    "		SET @xSQL1 = \r\n" +
                    "			N'UPDATE dbo.fxtb_Queue_' + @xBaseAddrTypeID + N' \r\n" +
                    "				SET xIsPause = 1 \r\n" +
                    "				WHERE xMsgTransmitID = @xMsgTransmitID \r\n" +
                    "						AND xPickable = 1';\r\n" +
                    "\r\n" +
                    "		EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint', @xMsgTransmitID;			\r\n" +
                    "	end \r\n" +
                    "\r\n" +
                    "	-- # RESUME # --\r\n" +
                    "	IF (@xQActionTypeID = 2) begin \r\n" +
                    "		-- up-pause the queue --\r\n" +
                    "		SET @xSQL1 = \r\n" +
                    "			N'UPDATE dbo.fxtb_Queue_' + @xBaseAddrTypeID + N'  \r\n" +
                    "				SET xIsPause = 0  \r\n" +
                    "				WHERE xMsgTransmitID = @xMsgTransmitID';\r\n" +
                    "\r\n" +
                    "		EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint', @xMsgTransmitID;		\r\n" +
                    "	end \r\n" +
                    "\r\n" +
                    "	-- # CANCEL # --\r\n" +
                    "	IF (@xQActionTypeID = 3) begin \r\n" +
                    "		-- delete from queue --\r\n" +
                    "		SET @xSQL1 = \r\n" +
                    "			N'DELETE FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N'  \r\n" +
                    "				WHERE xMsgTransmitID = @xMsgTransmitID \r\n" +
                    "						AND xPickable = 1'; \r\n" +
                    "\r\n" +
                    "		EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint', @xMsgTransmitID; \r\n" +
                    "\r\n" +
                    "		IF (@@ROWCOUNT > 0) begin \r\n" +
                    "			-- update transmission to cancel status -- \r\n" +
                    "			SET @xSQL1 = \r\n" +
                    "				N'UPDATE dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' WITH (ROWLOCK) \r\n" +
                    "					SET xTransmitStatus = 15 \r\n" +
                    "						,xCompleteDate = @xCurrDate \r\n" +
                    "					WHERE xMsgTransmitID = @xMsgTransmitID';\r\n" +
                    "		\r\n" +
                    "			EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint, @xCurrDate datetime', @xMsgTransmitID, @xCurrDate; \r\n" +
                    "\r\n" +
                    "			-- update transaction to cancel status -- \r\n" +
                    "			SET @xSQL1 = \r\n" +
                    "				N'UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) \r\n" +
                    "					SET xTransactStatus = 15 \r\n" +
                    "						,xMsgCompleteDate = @xCurrDate \r\n" +
                    "				  WHERE xMsgTransactID = @xMsgTransactID'; \r\n" +
                    "\r\n" +
                    "			EXECUTE sp_executesql @xSQL1, N'@xMsgTransactID bigint, @xCurrDate datetime',@xMsgTransactID, @xCurrDate;\r\n" +
                    "		end\r\n" +
                    "	end \r\n" +
                    "\r\n" +
                    "	-- # RESCHEDULE # -- \r\n" +
                    "	IF (@xQActionTypeID = 4) begin \r\n" +
                    "		-- delete from queue --\r\n" +
                    "		SET @xSQL1 = \r\n" +
                    "			N'DELETE FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N'  \r\n" +
                    "				WHERE xMsgTransmitID = @xMsgTransmitID \r\n" +
                    "						AND xPickable = 1'; \r\n" +
                    "\r\n" +
                    "		EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint', @xMsgTransmitID; \r\n" +
                    "\r\n" +
                    "		IF (@@ROWCOUNT > 0) begin \r\n" +
                    "			-- obtain needed info to reschedule tranmission --\r\n" +
                    "			SET @xSQL1 = N'SELECT @xPortNo = a.xPortNo ' +\r\n" +
                    "							N',@xBoardID = a.xBoardID ' +\r\n" +
                    "							N',@xServerIP = a.xServerIP ' + \r\n" +
                    "							N',@xAgentID = a.xAgentID ' +\r\n" +
                    "							N',@xPriority = a.xPriority ' + \r\n" +
                    "							N',@xCrDate = a.xCrDate ' + \r\n" +
                    "							N',@xUserID = m.xUserID ' + \r\n" +
                    "					 N'FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' a WITH (NOLOCK) ' + \r\n" +
                    "					 N'		LEFT JOIN dbo.fxtb_Messages_Transacts t ON (a.xMsgTransactID = t.xMsgTransactID) ' +  \r\n" +
                    "					 N'		LEFT JOIN dbo.fxtb_Messages m ON (t.xMessageID = m.xMessageID) ' +\r\n" +
                    "					 N'WHERE xMsgTransmitID = @xMsgTransmitID';\r\n" +
                    "\r\n" +
                    "			EXECUTE sp_executesql @xSQL1 \r\n" +
                    "								,N'@xPortNo int OUTPUT \r\n" +
                    "									,@xBoardID nvarchar(125) OUTPUT \r\n" +
                    "									,@xServerIP nvarchar(50) OUTPUT \r\n" +
                    "									,@xAgentID int OUTPUT\r\n" +
                    "									,@xPriority int OUTPUT\r\n" +
                    "									,@xCrDate datetime OUTPUT\r\n" +
                    "									,@xUserID bigint OUTPUT\r\n" +
                    "									,@xMsgTransmitID bigint' 													\r\n" +
                    "								,@xPortNo OUTPUT \r\n" +
                    "								,@xBoardID OUTPUT\r\n" +
                    "								,@xServerIP OUTPUT \r\n" +
                    "								,@xAgentID OUTPUT\r\n" +
                    "								,@xPriority OUTPUT \r\n" +
                    "								,@xCrDate OUTPUT\r\n" +
                    "								,@xUserID OUTPUT\r\n" +
                    "								,@xMsgTransmitID;\r\n" +
                    "\r\n" +
                    "			-- obtain new schedule date --\r\n" +
                    "			SET @xScheduleDate = DATEADD(second,CONVERT(int,dbo.fxfn_CfgValue_get(@xUserID, N'SEND.XMIT.RETRY.DELAY_' + @xBaseAddrTypeID)),@xCurrDate);\r\n" +
                    "	\r\n" +
                    "			-- update tranmission record with new schedule date --\r\n" +
                    "			SET @xSQL1 = \r\n" +
                    "				N'UPDATE dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' WITH (ROWLOCK) ' + \r\n" +
                    "				N'SET xScheduleDate = @xScheduleDate ' + \r\n" +
                    "				N'WHERE xMsgTransmitID = @xMsgTransmitID';\r\n" +
                    "\r\n" +
                    "			EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint, @xScheduleDate datetime', @xMsgTransmitID, @xScheduleDate; 					 \r\n" +
                    "\r\n" +
                    "			-- create re-scheduling record --\r\n" +
                    "			EXECUTE dbo.fxsp_Msg_QS_cr @xMsgTransmitID,@xBaseAddrTypeID,@xAgentID,@xServerIP,@xBoardID,@xPortNo,@xCrDate,@xScheduleDate,@xPriority;\r\n" +
                    "		end\r\n" +
                    "	end \r\n" +
                    "\r\n" +
                    "	IF (@xQActionTypeID = 5) begin \r\n" +
                    "		select 1;\r\n" +
                    "	end\r\n" +
                    "\r\n" +
                    "	RETURN;\r\n" +
                    "END";
        }

        public static string fxsp_Route_OB_cr() {
            // The route type, expression and search-expression columns are always written as empty
            // strings because this procedure takes no parameters for them; only fxsp_Route_OB_upd
            // fills them. NULL inputs are replaced with defaults: '' for text, 0 for override
            // enable and 50 for override priority. A NULL port becomes '', which SQL Server
            // converts to int 0. Passwords go through dbo.fxfn_Encrypt, and a NULL password stays
            // NULL. The output code is 730, or 731 if the INSERT raised an error. The new identity
            // is returned both ways: @@IDENTITY is read right after the insert into the -1
            // placeholder and sent back as a one-row result set.
            return "CREATE PROCEDURE [dbo].[fxsp_Route_OB_cr] \r\n" +
"( \r\n" +
"	@xIsActive bit \r\n" +
"	,@xPriority int \r\n" +
"	,@xRouteByString nvarchar(1000) \r\n" +
"	,@xServerType int \r\n" +
"	,@xFaxServerIP nvarchar(50)\r\n" +
"	,@xAgentID int \r\n" +
"	,@xPortAssignMethod nvarchar(15)\r\n" +
"	,@xPortID int \r\n" +
"	,@xIsRestrict bit \r\n" +
"	,@xValidDay nvarchar(15) \r\n" +
"	,@xValidBeginTime nvarchar(5) \r\n" +
"	,@xValidEndTime nvarchar(5) \r\n" +
"	,@xRmtUsn1 nvarchar(100) \r\n" +
"	,@xRmtPwd1 nvarchar(50)\r\n" +
"	,@xRmtUsn2 nvarchar(100) \r\n" +
"	,@xRmtPwd2 nvarchar(50) \r\n" +
"	,@xOverridePriorityEnable bit \r\n" +
"	,@xOverridePriority int\r\n" +
"	,@xResultID int OUTPUT\r\n" +
") \r\n" +
"WITH ENCRYPTION AS \r\n" +
"BEGIN \r\n" +
"	SET NOCOUNT ON; \r\n" +
"	SET @xResultID = 730;\r\n" +
"	DECLARE @xRouteExprSrch1 nvarchar(255); \r\n" +
"	DECLARE @xServerIP nvarchar(50); \r\n" +
"	DECLARE @xBoardID varchar(125);\r\n" +
"	DECLARE @xOBRouteID int;\r\n" +
"\r\n" +
"	SET @xOBRouteID = -1;\r\n" +
"	\r\n" +
"	IF (@xServerType = 2) begin \r\n" +
"		SET @xServerIP = @xFaxServerIP; \r\n" +
"	end \r\n" +
"	ELSE begin \r\n" +
"		SELECT @xServerIP = a.xServerIP \r\n" +
"				,@xBoardID = c.xModuleNo \r\n" +
"		FROM dbo.fxtb_Agents a WITH (NOLOCK) \r\n" +
"				LEFT JOIN dbo.fxtb_Agents_Channels c WITH (NOLOCK) ON (a.xAgentID = c.xAgentID) \r\n" +
"		WHERE a.xAgentID = @xAgentID \r\n" +
"				AND c.xPortNo = @xPortID; \r\n" +
"	\r\n" +
"		IF (@xPortID >= 9999) begin \r\n" +
"			SELECT @xServerIP = a.xServerIP \r\n" +
"			FROM dbo.fxtb_Agents a WITH (NOLOCK) \r\n" +
"			WHERE a.xAgentID = @xAgentID;\r\n" +
"\r\n" +
"			SET @xBoardID = N'';\r\n" +
"		end\r\n" +
"	end\r\n" +
"\r\n" +
"	--SET @xRouteExprSrch1 = @xRouteExpr1; \r\n" +
"\r\n" +
"	--IF (@xRouteTypeID1 = N'RDIGITS') \r\n" +
"	--	SET @xRouteExprSrch1 = REPLACE(@xRouteExpr1,'*','%'); \r\n" +
"\r\n" +
"	INSERT INTO dbo.fxtb_Route_OB_Rules \r\n" +
"	( \r\n" +
"		xCrDate\r\n" +
"		,xIsActive\r\n" +
"		,xPriority \r\n" +
"		,xRouteTypeID1 \r\n" +
"		,xRouteExpr1 \r\n" +
"		,xRouteExprSrch1\r\n" +
"		,xRouteByString  \r\n" +
"		,xServerType \r\n" +
"		,xAgentID \r\n" +
"		,xServerIP \r\n" +
"		,xPortAssignMethod\r\n" +
"		,xBoardID\r\n" +
"		,xPortID\r\n" +
"		,xIsRestrict \r\n" +
"		,xValidDay \r\n" +
"		,xValidBeginTime \r\n" +
"		,xValidEndTime \r\n" +
"		,xRmtUsn1 \r\n" +
"		,xRmtPwd1\r\n" +
"		,xRmtUsn2\r\n" +
"		,xRmtPwd2 \r\n" +
"		,xOverridePriorityEnable \r\n" +
"		,xOverridePriority\r\n" +
"	) \r\n" +
"	VALUES \r\n" +
"	(	\r\n" +
"		--GETDATE() \r\n" +
"		/* UTC - comment line above and uncomment line below */\r\n" +
"		GETUTCDATE() \r\n" +
"		,@xIsActive\r\n" +
"		,@xPriority \r\n" +
"		,'' \r\n" +
"		,'' \r\n" +
"		,''\r\n" +
"		,@xRouteByString   \r\n" +
"		,@xServerType \r\n" +
"		,@xAgentID \r\n" +
"		,@xServerIP \r\n" +
"		,ISNULL(@xPortAssignMethod,'')\r\n" +
"		,ISNULL(@xBoardID,'') \r\n" +
"		,ISNULL(@xPortID,'')  \r\n" +
"		,@xIsRestrict \r\n" +
"		,ISNULL(@xValidDay,'') \r\n" +
"		,ISNULL(@xValidBeginTime,'') \r\n" +
"		,ISNULL(@xValidEndTime,'') \r\n" +
"		,ISNULL(@xRmtUsn1,'')\r\n" +
"		,ISNULL(dbo.fxfn_Encrypt(@xRmtPwd1),NULL) \r\n" +
"		,ISNULL(@xRmtUsn2,'') \r\n" +
"		,ISNULL(dbo.fxfn_Encrypt(@xRmtPwd2),NULL) \r\n" +
"		,ISNULL(@xOverridePriorityEnable,0) \r\n" +
"		,ISNULL(@xOverridePriority,50)\r\n" +
"	);\r\n" +
"\r\n" +
"	IF (@@ERROR <> 0) \r\n" +
"		SET @xResultID = 731;\r\n" +
"	\r\n" +
"	SET @xOBRouteID = @@IDENTITY;\r\n" +
"	SELECT @xOBRouteID;\r\n" +
"	\r\n" +
"	RETURN;\r\n" +
"END";
        }

        /// <summary>
        /// Returns the text of fxsp_Route_OB_rmv, which deletes a route rule by ID. The rule's
        /// attempt rows in dbo.fxtb_Route_OB_Rules_Attempts are removed first, so no attempt rows
        /// are left pointing at a rule ID that is gone. The output code starts at 734 and becomes
        /// 735 if either DELETE raises an error. Deleting zero rows raises no error, so an ID that
        /// matches nothing still reports 734, and callers cannot tell a real removal from a missing
        /// rule by this code.
        /// </summary>
        public static string fxsp_Route_OB_rmv() {
            // The two DELETE statements run one after the other with no enclosing transaction in
            // this text, and @@ERROR is checked after each one. If the second delete fails, the
            // attempt rows removed by the first stay removed, while the rule row remains and the
            // output code is 735. Each @@ERROR check must come directly after its DELETE, because
            // @@ERROR is reset by every statement that follows, including the IF that tests it.
            return "CREATE PROCEDURE [dbo].[fxsp_Route_OB_rmv]   \r\n" +
"( \r\n" +
"	@xOBRouteID int \r\n" +
"	,@xResultID int OUTPUT\r\n" +
")\r\n" +
"WITH ENCRYPTION AS \r\n" +
"BEGIN \r\n" +
"	SET NOCOUNT ON;\r\n" +
"	SET @xResultID = 734;\r\n" +
"	\r\n" +
"	DELETE FROM dbo.fxtb_Route_OB_Rules_Attempts WHERE xOBRouteID = @xOBRouteID;\r\n" +
"		\r\n" +
"	IF (@@ERROR <> 0) \r\n" +
"		SET @xResultID = 735; \r\n" +
"		\r\n" +
"	DELETE FROM dbo.fxtb_Route_OB_Rules WHERE xOBRouteID = @xOBRouteID;\r\n" +
"	\r\n" +
"	IF (@@ERROR <> 0) \r\n" +
"		SET @xResultID = 735;	\r\n" +
"\r\n" +
"	RETURN;\r\n" +
"END";
        }

        /// <summary>
        /// Returns the text of fxsp_Route_OB_upd, which overwrites every editable column of the
        /// rule with the given ID. Unlike fxsp_Route_OB_cr, it applies no ISNULL defaults, so a
        /// NULL argument writes NULL into its column. This is also the only procedure here that
        /// sets the route type and expressions. When the type is N'RDIGITS', each '*' in the
        /// expression becomes '%' in the stored search copy; for example, '44*' is saved as '44%'
        /// while xRouteExpr1 keeps '44*'. Any other route type copies the expression unchanged into
        /// the search column.
        /// </summary>
        public static string fxsp_Route_OB_upd() {
            // Server IP and board are resolved exactly as in fxsp_Route_OB_cr: type 2 uses the
            // given fax IP with a NULL board, other types use the agent and channel lookup, and
            // ports of 9999 or more use the agent's IP with an empty board. Both passwords pass
            // through dbo.fxfn_Encrypt on every call, so callers must send the plain values again
            // even when they have not changed. The output code starts at 732 and becomes 733 only
            // if the UPDATE raises an error. An ID that matches no rule updates zero rows without
            // error and still reports 732.
            return "CREATE PROCEDURE [dbo].[fxsp_Route_OB_upd]   \r\n" +
"( \r\n" +
"	@xOBRouteID int \r\n" +
"	,@xIsActive bit \r\n" +
"	,@xPriority int \r\n" +
"	,@xRouteTypeID1 nvarchar(50)  \r\n" +
"	,@xRouteExpr1 nvarchar(255) \r\n" +
"	,@xRouteByString nvarchar(1000)  \r\n" +
"	,@xServerType int \r\n" +
"	,@xFaxServerIP nvarchar(50) \r\n" +
"	,@xAgentID int\r\n" +
"	,@xPortAssignMethod nvarchar(15)\r\n" +
"	,@xPortID int\r\n" +
"	,@xIsRestrict bit \r\n" +
"	,@xValidDay nvarchar(15) \r\n" +
"	,@xValidBeginTime nvarchar(5) \r\n" +
"	,@xValidEndTime nvarchar(5) \r\n" +
"	,@xRmtUsn1 nvarchar(100) \r\n" +
"	,@xRmtPwd1 nvarchar(50)\r\n" +
"	,@xRmtUsn2 nvarchar(100) \r\n" +
"	,@xRmtPwd2 nvarchar(50) \r\n" +
"	,@xOverridePriorityEnable bit \r\n" +
"	,@xOverridePriority int \r\n" +
"	,@xResultID int OUTPUT \r\n" +
") \r\n" +
"WITH ENCRYPTION AS \r\n" +
"BEGIN \r\n" +
"	SET NOCOUNT ON; \r\n" +
"	SET @xResultID = 732; \r\n" +
"	DECLARE @xRouteExprSrch1 nvarchar(255); \r\n" +
"--	DECLARE @xRouteExprSrch2 nvarchar(255); \r\n" +
"	DECLARE @xServerIP varchar(50);\r\n" +
"	DECLARE @xBoardID nvarchar(125);\r\n" +
"\r\n" +
"	SET @xRouteExprSrch1 = @xRouteExpr1; \r\n" +
"--	SET @xRouteExprSrch2 = @xRouteExpr2;\r\n" +
"\r\n" +
"	IF (@xRouteTypeID1 = N'RDIGITS') \r\n" +
"		SET @xRouteExprSrch1 = REPLACE(@xRouteExpr1,'*','%'); \r\n" +
"	IF (@xServerType = 2) begin \r\n" +
"		SET @xServerIP = @xFaxServerIP; \r\n" +
"	end\r\n" +
"	ELSE begin\r\n" +
"		SELECT @xServerIP = a.xServerIP \r\n" +
"				,@xBoardID = c.xModuleNo \r\n" +
"		FROM dbo.fxtb_Agents a WITH (NOLOCK) \r\n" +
"				LEFT JOIN dbo.fxtb_Agents_Channels c WITH (NOLOCK) ON (a.xAgentID = c.xAgentID) \r\n" +
"		WHERE a.xAgentID = @xAgentID \r\n" +
"				AND c.xPortNo = @xPortID; \r\n" +
"		\r\n" +
"		IF (@xPortID >= 9999) begin \r\n" +
"			SELECT @xServerIP = a.xServerIP \r\n" +
"			FROM dbo.fxtb_Agents a WITH (NOLOCK) \r\n" +
"			WHERE a.xAgentID = @xAgentID;\r\n" +
"\r\n" +
"			SET @xBoardID = N'';\r\n" +
"		end\r\n" +
"	end\r\n" +
"\r\n" +
"--	IF (@xRouteTypeID2 = N'RDIGITS') \r\n" +
"--		SET @xRouteExprSrch2 = REPLACE(@xRouteExpr2,'*','%');\r\n" +
"	\r\n" +
"\r\n" +
"	UPDATE dbo.fxtb_Route_OB_Rules WITH (ROWLOCK) \r\n" +
"		SET xIsActive = @xIsActive \r\n" +
"			,xPriority = @xPriority \r\n" +
"			,xRouteTypeID1 = @xRouteTypeID1 \r\n" +
"			,xRouteExpr1 = @xRouteExpr1 \r\n" +
"			,xRouteExprSrch1 = @xRouteExprSrch1\r\n" +
"			,xRouteByString = @xRouteByString  \r\n" +
"			,xServerType = @xServerType \r\n" +
"			,xAgentID = @xAgentID\r\n" +
"			,xServerIP = @xServerIP \r\n" +
"			,xPortAssignMethod = @xPortAssignMethod\r\n" +
"			,xBoardID = @xBoardID \r\n" +
"			,xPortID = @xPortID \r\n" +
"			,xIsRestrict = @xIsRestrict\r\n" +
"			,xValidDay = @xValidDay \r\n" +
"			,xValidBeginTime = @xValidBeginTime \r\n" +
"			,xValidEndTime = @xValidEndTime \r\n" +
"			,xRmtUsn1 = @xRmtUsn1 \r\n" +
"			,xRmtPwd1 = dbo.fxfn_Encrypt(@xRmtPwd1) \r\n" +
"			,xRmtUsn2 = @xRmtUsn2 \r\n" +
"			,xRmtPwd2 = dbo.fxfn_Encrypt(@xRmtPwd2) \r\n" +
"			,xOverridePriorityEnable = @xOverridePriorityEnable \r\n" +
"			,xOverridePriority = @xOVerridePriority \r\n" +
"		WHERE xOBRouteID = @xOBRouteID;\r\n" +
"\r\n" +
"	IF (@@ERROR <> 0) \r\n" +
"	begin \r\n" +
"		SET @xResultID = 733; \r\n" +
"	end\r\n" +
"\r\n" +
"	RETURN;\r\n" +
"END";
        }
    }
}
