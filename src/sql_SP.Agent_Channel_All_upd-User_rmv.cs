/*
 * Each static method of sql_SP returns the text of one T-SQL CREATE PROCEDURE statement as a
 * string and runs none of it; whatever executes that text against SQL Server installs the
 * procedure. The procedures update fax agent channel settings, create and edit domain address
 * books, map an email address to a user ID, reset or reschedule a queued or scheduled
 * transmission, and remove a user with the rows keyed to it. Most report their outcome through an
 * @xResultID OUTPUT code rather than a result set, and every script sets NOCOUNT ON. Because each
 * script begins with CREATE, running it where the procedure already exists raises an error unless
 * the old one is dropped first.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {
        public static string fxsp_Agent_Channel_All_upd()
        {
            // The verbatim string keeps the double-dash lines as SQL comments, so those parameters
            // and columns are absent from the created procedure; a caller passing
            // @xToneWaitTimeOut, @xGreetingType or @xGreetingWavFile by name gets an error.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Channel_All_upd] 
                ( 
	                @xChannelID int 
	                ,@xAgentID int 
	                ,@xIsActive bit 
	                ,@xEnabled bit 
	                ,@xSendEnabled bit 
	                ,@xReceiveEnabled bit 
	                ,@xDialTimeOut int 
	                ,@xHeaderStyle nvarchar(50) 
	                ,@xAnswerRings int 
	                ,@xToneDetectDigits int 
	                ,@xToneDetectEnabled bit 
                --	,@xToneWaitTimeOut int --[NOTICE]--
	                ,@xLocalCSID nvarchar(50) 
	                ,@xDIDDigit int 
	                ,@xDTMFDigit int 
	                ,@xDTMFTimeOut int 
	                ,@xIntlDialPrefix nvarchar(50) 
	                ,@xDomsDialPrefix nvarchar(50) 
	                ,@xCustomDialPrefix nvarchar(50) 
	                ,@xRawDialPrefix nvarchar(50) 
	                ,@xIntlDialSuffix nvarchar(50) 
	                ,@xDomsDialSuffix nvarchar(50) 
	                ,@xCustomDialSuffix nvarchar(50) 
	                ,@xRawDialSuffix nvarchar(50) 
	                ,@xHeaderCustomStr nvarchar(255) 
                --	,@xGreetingType nvarchar(50) --[NOTICE]--
                --	,@xGreetingWavFile nvarchar(255)  --[NOTICE]--
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 

	                UPDATE dbo.fxtb_Agents_Channels WITH (ROWLOCK) 
	                SET xIsActive = @xIsActive 
		                ,xSendEnabled = @xSendEnabled 
		                ,xReceiveEnabled = @xReceiveEnabled 
		                ,xDialTimeOut = @xDialTimeOut 
		                ,xHeaderStyle = @xHeaderStyle 
		                ,xAnswerRings = @xAnswerRings 
		                ,xToneDetectDigits = @xToneDetectDigits 
		                ,xToneDetectEnabled = @xToneDetectEnabled 
                --		,xToneWaitTimeOut = @xToneWaitTimeOut --[NOTICE]--
		                ,xLocalCSID = @xLocalCSID 
		                ,xDIDDigit = @xDIDDigit 
		                ,xDTMFDigit = @xDTMFDigit 
		                ,xDTMFTimeOut = @xDTMFTimeOut 
		                ,xIntlDialPrefix = @xIntlDialPrefix 
		                ,xDomsDialPrefix = @xDomsDialPrefix 
		                ,xCustomDialPrefix = @xCustomDialPrefix 
		                ,xRawDialPrefix = @xRawDialPrefix 
		                ,xIntlDialSuffix = @xIntlDialSuffix 
		                ,xDomsDialSuffix = @xDomsDialSuffix 
		                ,xCustomDialSuffix = @xCustomDialSuffix
		                ,xRawDialSuffix = @xRawDialSuffix 
		                ,xHeaderCustomStr = @xHeaderCustomStr 
                --		,xGreetingType = @xGreetingType --[NOTICE]--
                --		,xGreetingWavFile = @xGreetingWavFile --[NOTICE]-- 
	                WHERE xAgentID = @xAgentID;
                	
	                RETURN;
                END";
        }

        /// <summary>
        /// Builds the single-channel counterpart: it updates only the row whose xChannelID matches
        /// and, unlike the per-agent version, also sets xChannelGrpID, which moves the channel into
        /// another group.
        /// </summary>
        public static string fxsp_Agent_Channel_upd()
        {
            // Dial prefix and suffix parameters here are nvarchar(20), not 50 as in the per-agent
            // script, so SQL Server cuts longer values to 20 characters when they are bound.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Channel_upd] 
                ( 
	                @xChannelID int 
	                ,@xIsActive bit 
	                ,@xEnabled bit 
	                ,@xSendEnabled bit 
	                ,@xReceiveEnabled bit 
	                ,@xDialTimeOut int 
	                ,@xHeaderStyle nvarchar(50) 
	                ,@xAnswerRings int 
	                ,@xToneDetectDigits int 
	                ,@xToneDetectEnabled bit 
                --	,@xToneWaitTimeOut int --[NOTICE]--
	                ,@xLocalCSID nvarchar(50) 
	                ,@xDIDDigit int 
	                ,@xDTMFDigit int 
	                ,@xDTMFTimeOut int 
	                ,@xIntlDialPrefix nvarchar(20) 
	                ,@xDomsDialPrefix nvarchar(20) 
	                ,@xCustomDialPrefix nvarchar(20) 
	                ,@xRawDialPrefix nvarchar(20) 
	                ,@xIntlDialSuffix nvarchar(20) 
	                ,@xDomsDialSuffix nvarchar(20) 
	                ,@xCustomDialSuffix nvarchar(20) 
	                ,@xRawDialSuffix nvarchar(20) 
	                ,@xChannelGrpID int 
	                ,@xHeaderCustomStr nvarchar(255) 
                --	,@xGreetingType nvarchar(50) --[NOTICE]--
                --	,@xGreetingWavFile nvarchar(255) --[NOTICE]--	
                --	,@xRemarks nvarchar(100) 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 

	                UPDATE dbo.fxtb_Agents_Channels WITH (ROWLOCK) 
	                SET xIsActive = @xIsActive 
		                ,xSendEnabled = @xSendEnabled 
		                ,xReceiveEnabled = @xReceiveEnabled 
		                ,xDialTimeOut = @xDialTimeOut 
		                ,xHeaderStyle = @xHeaderStyle 
		                ,xAnswerRings = @xAnswerRings 
		                ,xToneDetectDigits = @xToneDetectDigits 
		                ,xToneDetectEnabled = @xToneDetectEnabled 
                --		,xToneWaitTimeOut = @xToneWaitTimeOut --[NOTICE]--
		                ,xLocalCSID = @xLocalCSID 
		                ,xDIDDigit = @xDIDDigit 
		                ,xDTMFDigit = @xDTMFDigit 
		                ,xDTMFTimeOut = @xDTMFTimeOut 
		                ,xIntlDialPrefix = @xIntlDialPrefix 
		                ,xDomsDialPrefix = @xDomsDialPrefix 
		                ,xCustomDialPrefix = @xCustomDialPrefix 
		                ,xRawDialPrefix = @xRawDialPrefix 
		                ,xIntlDialSuffix = @xIntlDialSuffix 
		                ,xDomsDialSuffix = @xDomsDialSuffix 
		                ,xCustomDialSuffix = @xCustomDialSuffix
		                ,xRawDialSuffix = @xRawDialSuffix 
		                ,xChannelGrpID = @xChannelGrpID 
		                ,xHeaderCustomStr = @xHeaderCustomStr 
                --		,xGreetingType = @xGreetingType --[NOTICE]-- 
                --		,xGreetingWavFile = @xGreetingWavFile --[NOTICE]-- 
                --		,xRemarks = @xRemarks 
	                WHERE xChannelID = @xChannelID;
                	
	                RETURN;
                END";
        }

        public static string fxsp_Contact_AddrBook_Dm_cr()
        {
            // Ordinary string pieces joined with +, using \t escapes; each piece ends in a space
            // so adjacent keywords stay separated. The insert stamps xCrDate in UTC, fixes
            // xIsDomainAddrBook to 1, turns a NULL description into an empty string, and stores
            // the connection string only after passing it through dbo.fxfn_Encrypt.
            return "CREATE PROCEDURE [dbo].[fxsp_Contact_AddrBook_Dm_cr] ( \t@xDomainID bigint \t,@xUserID bigint \t,@xAddrBookName nvarchar(100) \t,@xAddrBookDesc nvarchar(100) \t,@xVisibilityID int    ,@xIsAddrBookExt bit \t,@xAddrBookConnTypeID int \t,@xAddrBookConnStr nvarchar(1000) \t,@xQueryExpr nvarchar(3000) \t,@xNewAddrBookID int OUTPUT \t,@xResultID int OUTPUT ) WITH ENCRYPTION AS BEGIN "
                + "\tSET NOCOUNT ON;  \tDECLARE @xIsAddrBookNameExist bit;  \tSET @xIsAddrBookNameExist = 0;  "
                + "\tIF EXISTS (SELECT * FROM fxtb_Contact_AddrBooks a WITH (NOLOCK) \t\tWHERE a.xAddrBookName = @xAddrBookName and a.xDomainID = @xDomainID) \t\tSET @xIsAddrBookNameExist = 1;  "
                + "\tIF (@xIsAddrBookNameExist = 1) begin \t\tSET @xResultID = 201; \tend  "
                + "\tELSE begin \t\tINSERT INTO dbo.fxtb_Contact_AddrBooks ( \t\t\txDomainID \t\t\t,xUserID \t\t\t,xCrDate \t\t\t,xAddrBookName \t\t\t,xAddrBookDesc \t\t\t,xVisibilityID \t\t\t,xIsAddrBookExt            ,xIsDomainAddrBook \t\t\t,xAddrBookConnTypeID \t\t\t,xAddrBookConnString \t\t\t,xQueryExpr "
                + "\t\t) VALUES ( \t\t\t@xDomainID \t\t\t,@xUserID    ,GETUTCDATE() \t\t\t,@xAddrBookName \t\t\t,ISNULL(@xAddrBookDesc,'') \t\t\t,@xVisibilityID \t\t\t,@xIsAddrBookExt            ,1 \t\t\t,@xAddrBookConnTypeID \t\t\t,dbo.fxfn_Encrypt(@xAddrBookConnStr) \t\t\t,@xQueryExpr "
                + "\t\t)  \t\tSET @xNewAddrBookID = @@IDENTITY; \t\tSET @xResultID = 200; \tend  \tRETURN; END ";
        }

        /// <summary>
        /// Builds a procedure that edits an address book, refusing a name already used by a
        /// different book in the same domain. Example: book 7 is "Sales" in domain 5; renaming book
        /// 9 to "Sales" finds the name but not as book 9's own, giving 203 and no update. Saving
        /// book 7 with "Sales" unchanged finds the name belongs to book 7, so the update runs and
        /// the result stays 202.
        /// </summary>
        public static string fxsp_Contact_AddrBook_Dm_upd()
        {
            // The name check also matches the book being edited, which is why @xIsOrigin does a
            // second lookup by ID and name. The description is stored as passed, without the
            // ISNULL used on create. xUserID is never changed, and the connection string is
            // encrypted again on every save.
            return "CREATE PROCEDURE [dbo].[fxsp_Contact_AddrBook_Dm_upd] ( \t@xAddrBookID int \t,@xDomainID bigint \t,@xAddrBookName nvarchar(100) \t,@xAddrBookDesc nvarchar(100) \t,@xVisibilityID int \t,@xIsAddrBookExt bit \t,@xAddrBookConnTypeID int \t,@xAddrBookConnStr nvarchar(1000) \t,@xQueryExpr nvarchar(3000) \t,@xResultID int OUTPUT ) WITH ENCRYPTION AS BEGIN "
                + "\tSET NOCOUNT ON;  \tDECLARE @xIsAddrBookNameExist bit; \tDECLARE @xIsOrigin bit;  \tSET @xResultID = 202; \tSET @xIsAddrBookNameExist = 0; \tSET @xIsOrigin = 0;  "
                + "\tIF EXISTS (SELECT * FROM fxtb_Contact_AddrBooks a WITH (NOLOCK) \t\tWHERE a.xAddrBookName = @xAddrBookName and a.xDomainID = @xDomainID) \t\tSET @xIsAddrBookNameExist = 1;  "
                + "\tIF (@xIsAddrBookNameExist = 1) begin \t\tSELECT @xIsOrigin = 1 \t\tFROM dbo.fxtb_Contact_AddrBooks WITH (NOLOCK) \t\tWHERE xAddrBookID = @xAddrBookID AND xAddrBookName = @xAddrBookName; \tend\t "
                + "\tIF (@xIsAddrBookNameExist = 1 AND @xIsOrigin = 0) begin \t\tSET @xResultID = 203; \tend  "
                + "\tELSE begin \t\tUPDATE dbo.fxtb_Contact_AddrBooks WITH (ROWLOCK) \t\t\tSET xDomainID = @xDomainID \t\t\t\t,xAddrBookName = @xAddrBookName \t\t\t\t,xAddrBookDesc = @xAddrBookDesc \t\t\t\t,xVisibilityID = @xVisibilityID \t\t\t\t,xIsAddrBookExt = @xIsAddrBookExt \t\t\t\t,xAddrBookConnTypeID = @xAddrBookConnTypeID \t\t\t\t,xAddrBookConnString = dbo.fxfn_encrypt(@xAddrBookConnStr) \t\t\t\t,xQueryExpr = @xQueryExpr "
                + "\t\tWHERE xAddrBookID = @xAddrBookID; \tend  \tRETURN; END ";
        }

        public static string fxsp_Domain_EmlMap_chk()
        {
            // The WHERE test on a.xDisplayAddress drops rows the LEFT JOIN left unmatched, so only
            // contacts that have such an address can match. When several rows match, SELECT
            // assignment takes one of them with no ORDER BY deciding which. When none match,
            // @xUserID keeps its incoming value, so the final ISNULL gives -1 only if that value
            // was NULL.
            return "CREATE PROCEDURE [dbo].[fxsp_Domain_EmlMap_chk] ( \t@xEmailUserName nvarchar(100) \t,@xEmailAddr nvarchar(255) \t,@xDomainID bigint \t,@xIsAllowSubDomainSrch bit \t,@xUserID bigint OUTPUT ) WITH ENCRYPTION AS BEGIN "
                + "\tSET NOCOUNT ON;  "
                + "\tIF (@xIsAllowSubDomainSrch = 0) begin \t\t\tSELECT @xUserID = c.xUserID \t\t\tFROM dbo.fxtb_Contacts c WITH (NOLOCK) \t\t\t\t\tLEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID AND a.xAddressTypeID = 1 AND a.xIsPrimary = 1) \t\t\tWHERE c.xDomainID = @xDomainID \t\t\t\t\tAND c.xIsSelfContact = 1 \t\t\t\t\tAND a.xDisplayAddress = @xEmailAddr; \tend  "
                + "\tELSE begin \t\t\tSELECT @xUserID = c.xUserID \t\t\tFROM dbo.fxtb_Domains_Joints j WITH (NOLOCK) \t\t\t\t\tLEFT JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (j.xJntChildDomainID = c.xDomainID AND c.xIsSelfContact = 1) \t\t\t\t\tLEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID AND a.xAddressTypeID = 1 AND a.xIsPrimary = 1) \t\t\tWHERE j.xJntParentDomainID = @xDomainID \t\t\t\t\tAND a.xDisplayAddress = @xEmailAddr; \tend  "
                + "\tSET @xUserID = ISNULL(@xUserID,-1);  \tRETURN; END ";
        }

        /// <summary>
        /// Builds a procedure acting on a transmission held in fxtb_Queue_2. Types 1 and 3 reassign
        /// it to another agent, server, board and port and release it again; types 2 and 4 move it
        /// into fxtb_Schedule_2 with a retry delay. Types 1 and 2 act only while the queue row is
        /// pickable, while 3 and 4 act regardless. Results: 990 or 995 after a reassign, 992 or 996
        /// after a reschedule, and 991 when nothing matched or the type is any other value.
        /// </summary>
        public static string fxsp_QR_2()
        {
            // The first lookup accepts only transmissions with xBaseAddrTypeID 2; with no match,
            // @xMsgTransactID and @xIsMsgPause stay NULL, and because NULL = 0 is not true the
            // queue pause flag is then left alone. Each branch first sets xPickable to 0 as a
            // claim, and @@ROWCOUNT is read right after that UPDATE, so adding a statement between
            // them would change what it reports. A reassign marks both transmit and transact
            // status 5, then releases the queue row with xPickable 1 and xPickedDate NULL. A
            // reschedule reads the SEND.XMIT.RETRY.DELAY_2 setting for the message's user as
            // seconds added to UTC now: with "300" at 10:00:00 the new schedule time is 10:05:00.
            // The INSERT copies priority, agent and pause data from the queue row, so the DELETE
            // of that row must come after it.
            return @"CREATE PROCEDURE [dbo].[fxsp_QR_2] 
(  
	@xMsgTransmitID bigint 
	,@xResetType int 
	,@xFaxDialString nvarchar(100) 
	,@xAgentID int 
	,@xServerIP nvarchar(50) 
	,@xBoardID nvarchar(125) 
	,@xPortNo int 
	,@xResultID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	-- // @xResetType = 1 >> Reset Transmission Agent Properties // --
	-- // @xResetType = 2 >> Reschedule Transmission // -- 
	-- // @xResetType = 3 >> Reset Transmission Agent Properties // --
	-- // @xResetType = 4 >> Reschedule Transmission // --

	DECLARE @xMsgTransactID bigint;
	DECLARE @xDate datetime;
	DECLARE @xScheduleDate datetime;
	DECLARE @xIsMsgPause bit;

	SET NOCOUNT ON;
	SET @xResultID = 991;
	--SET @xDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xDate = GETUTCDATE();

	SELECT @xMsgTransactID = a.xMsgTransactID, @xIsMsgPause = m.xIsPause 
	FROM dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) 
		,dbo.fxtb_Messages m WITH (NOLOCK) 
	WHERE a.xMsgTransmitID = @xMsgTransmitID 
			AND a.xBaseAddrTypeID = 2 
			AND a.xMessageID = m.xMessageID;

	IF (@xResetType = 1 OR @xResetType = 3) begin 
		IF (@xResetType = 1) begin 
			UPDATE dbo.fxtb_Queue_2 WITH (ROWLOCK) 
			SET xPortNo = @xPortNo 
					,xBoardID = @xBoardID 
					,xServerIP = @xServerIP 
					,xAgentID = @xAgentID 
					,xPickable = 0	
			WHERE xMsgTransmitID = @xMsgTransmitID AND xPickable = 1; 
		end 
		ELSE begin -- force --
			UPDATE dbo.fxtb_Queue_2 WITH (ROWLOCK) 
			SET xPortNo = @xPortNo 
					,xBoardID = @xBoardID 
					,xServerIP = @xServerIP 
					,xAgentID = @xAgentID 
					,xPickable = 0				
			WHERE xMsgTransmitID = @xMsgTransmitID; 
		end

		IF (@@ROWCOUNT <> 0) begin 
			UPDATE dbo.fxtb_Messages_Transmits_2 WITH (ROWLOCK) 
			SET xPortNo = @xPortNo 
				,xBoardID = @xBoardID 
				,xServerIP = @xServerIP 
				,xAgentID = @xAgentID 
				,xFaxDialString = @xFaxDialString 
				,xTransmitStatus = 5 
			WHERE xMsgTransmitID = @xMsgTransmitID; 

			UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
			SET xFaxDialString = @xFaxDialString 
				,xTransactStatus = 5 
			WHERE xMsgTransactID = @xMsgTransactID;

			UPDATE dbo.fxtb_Queue_2 WITH (ROWLOCK) 
			SET xPickable = 1 
				,xPickedDate = NULL 
			WHERE xMsgTransmitID = @xMsgTransmitID;

			IF (@xIsMsgPause = 0) begin 
				UPDATE dbo.fxtb_Queue_2 WITH (ROWLOCK) 
				SET xIsPause = 0 
				WHERE xMsgTransmitID = @xMsgTransmitID; 
			end			
			
			IF (@xResetType = 1) 
				SET @xResultID = 990; 
	
			IF (@xResetType = 3) 
				SET @xResultID = 995;
		end
	end 
	
	IF (@xResetType = 2 OR @xResetType = 4) begin 
		IF (@xResetType = 2) begin 
			UPDATE dbo.fxtb_Queue_2 WITH (ROWLOCK) 
			SET xPickable = 0
			WHERE xMsgTransmitID = @xMsgTransmitID AND xPickable = 1;
		end 
		ELSE begin -- force --
			UPDATE dbo.fxtb_Queue_2 WITH (ROWLOCK) 
			SET xPickable = 0
			WHERE xMsgTransmitID = @xMsgTransmitID;
		end

		IF (@@ROWCOUNT <> 0) begin 			
			SET @xScheduleDate = DATEADD(second,CONVERT(int,dbo.fxfn_CfgValue_get(dbo.fxfn_UserID_frm_TransactID_get(@xMsgTransactID), N'SEND.XMIT.RETRY.DELAY_2')),@xDate);

			EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 6;
			EXECUTE dbo.fxsp_Msg_Status_Transmit_upd @xMsgTransmitID, 6, 0;

			INSERT INTO dbo.fxtb_Schedule_2 
			(xMsgTransmitID,xCrDate,xScheduleDate,xPriority,xPickable,xAgentID,xServerIP,xBoardID,xPortNo,xIsPause)
			SELECT @xMsgTransmitID,xCrDate,@xScheduleDate,xPriority,1,xAgentID,xServerIP,xBoardID,xPortNo,xIsPause 	
			FROM dbo.fxtb_Queue_2 WITH (NOLOCK) 
			WHERE xMsgTransmitID = @xMsgTransmitID;

			UPDATE dbo.fxtb_Messages_Transmits_2 WITH (ROWLOCK) 
			SET xScheduleDate = @xScheduleDate 			
			WHERE xMsgTransmitID = @xMsgTransmitID;

			DELETE FROM dbo.fxtb_Queue_2 WHERE xMsgTransmitID = @xMsgTransmitID; 

			IF (@xResetType = 2) 
				SET @xResultID = 992; 

			IF (@xResetType = 4)
				SET @xResultID = 996;
		end
	end

	RETURN;
END";
        }

        /// <summary>
        /// Builds the same kind of reset for a transmission waiting in fxtb_Schedule_2, acting only
        /// on a row that is pickable and has no xBatchNo yet. Type 1 reassigns agent, server, board
        /// and port and returns 1000; type 2 pushes the schedule time back and returns 992;
        /// anything else, or no matching row, leaves 1001. There are no forced variants, no status
        /// changes, and the row stays in the schedule table.
        /// </summary>
        public static string fxsp_SR_2()
        {
            // As in the queue version, setting xPickable to 0 claims the row and @@ROWCOUNT tells
            // whether the claim succeeded. The row is made pickable again only after the transmit
            // and transact rows are updated. A reschedule writes the same computed UTC time into
            // both fxtb_Messages_Transmits_2 and fxtb_Schedule_2, so the two stay in step.
            return @"CREATE PROCEDURE [dbo].[fxsp_SR_2] 
(  
	@xMsgTransmitID bigint 
	,@xResetType int 
	,@xFaxDialString nvarchar(100) 
	,@xAgentID int 
	,@xServerIP nvarchar(50) 
	,@xBoardID nvarchar(125) 
	,@xPortNo int 
	,@xResultID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	-- // @xResetType = 1 >> Reset Transmission Agent Properties // --
	-- // @xResetType = 2 >> Reschedule Transmission // --

	DECLARE @xMsgTransactID bigint;
	DECLARE @xDate datetime;
	DECLARE @xScheduleDate datetime; 
	DECLARE @xIsMsgPause bit; 

	SET NOCOUNT ON;
	SET @xResultID = 1001;
	--SET @xDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xDate = GETUTCDATE();

	SELECT @xMsgTransactID = a.xMsgTransactID, @xIsMsgPause = m.xIsPause 
	FROM dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) 
		,dbo.fxtb_Messages m WITH (NOLOCK) 
	WHERE a.xMsgTransmitID = @xMsgTransmitID 
			AND a.xBaseAddrTypeID = 2 
			AND a.xMessageID = m.xMessageID;

	IF (@xResetType = 1) begin
		UPDATE dbo.fxtb_Schedule_2 WITH (ROWLOCK) 
		SET xPortNo = @xPortNo 
				,xBoardID = @xBoardID 
				,xServerIP = @xServerIP 
				,xAgentID = @xAgentID 
				,xPickable = 0
		WHERE xMsgTransmitID = @xMsgTransmitID AND xPickable = 1 AND xBatchNo IS NULL; 

		IF (@@ROWCOUNT <> 0) begin 
			UPDATE dbo.fxtb_Messages_Transmits_2 WITH (ROWLOCK) 
			SET xPortNo = @xPortNo 
				,xBoardID = @xBoardID 
				,xServerIP = @xServerIP 
				,xAgentID = @xAgentID 
				,xFaxDialString = @xFaxDialString 
			WHERE xMsgTransmitID = @xMsgTransmitID; 

			UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
			SET xFaxDialString = @xFaxDialString 
			WHERE xMsgTransactID = @xMsgTransactID;

			UPDATE dbo.fxtb_Schedule_2 WITH (ROWLOCK) 
			SET xPickable = 1 
			WHERE xMsgTransmitID = @xMsgTransmitID;

			IF (@xIsMsgPause = 0) begin 
				UPDATE dbo.fxtb_Schedule_2 WITH (ROWLOCK) 
				SET xIsPause = 0 
				WHERE xMsgTransmitID = @xMsgTransmitID;
			end

			SET @xResultID = 1000;
		end
	end 
	
	IF (@xResetType = 2) begin 
		UPDATE dbo.fxtb_Schedule_2 WITH (ROWLOCK) 
		SET xPickable = 0
		WHERE xMsgTransmitID = @xMsgTransmitID AND xPickable = 1 AND xBatchNo IS NULL;

		IF (@@ROWCOUNT <> 0) begin 
			
			SET @xScheduleDate = 
				DATEADD(second,CONVERT(int,dbo.fxfn_CfgValue_get(dbo.fxfn_UserID_frm_TransactID_get(@xMsgTransactID), N'SEND.XMIT.RETRY.DELAY_2')),@xDate);

			UPDATE dbo.fxtb_Messages_Transmits_2 WITH (ROWLOCK) 
			SET xScheduleDate = @xScheduleDate 
			WHERE xMsgTransmitID = @xMsgTransmitID;

			UPDATE dbo.fxtb_Schedule_2 WITH (ROWLOCK) 
			SET xScheduleDate = @xScheduleDate 
				,xPickable = 1 
			WHERE xMsgTransmitID = @xMsgTransmitID;

			SET @xResultID = 992; 
		end
	end

	RETURN;
END";
        }

        public static string fxsp_User_rmv()
        {
            // The cursor visits each contact of the user and deletes that contact's addresses,
            // since addresses are keyed by contact rather than user; this runs before the contacts
            // themselves are deleted. Inbound route rules are matched on xDestExpr equal to the
            // user ID as text, e.g. user 10025 matches '10025'. A domain-0
            // FAX.RECV.UNASSIGNED.USER setting that names this user is set to 2006. @@ERROR
            // reflects only the UPDATE directly before it.
            return @"CREATE PROCEDURE [dbo].[fxsp_User_rmv] 
                (
	                @xUserID bigint 
	                ,@xResultID int OUTPUT
                )
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xContractAddrCursor cursor;
	                DECLARE @xContactID bigint;

	                SET NOCOUNT ON;
	                SET @xResultID = 310;

	                IF (@xUserID > 10000) begin
		                SET @xContractAddrCursor = CURSOR LOCAL FOR SELECT xContactID  
		                FROM dbo.fxtb_Contacts WITH (NOLOCK)
		                WHERE xUserID = @xUserID;

		                OPEN @xContractAddrCursor
			                FETCH NEXT FROM @xContractAddrCursor
			                INTO @xContactID 
			                WHILE (@@FETCH_STATUS = 0) begin
                	  			
				                DELETE FROM dbo.fxtb_Contact_Addresses WHERE xContactID = @xContactID;
                					
				                FETCH NEXT FROM @xContractAddrCursor
				                INTO @xContactID
			                end
		                CLOSE @xContractAddrCursor;
		                DEALLOCATE @xContractAddrCursor;

		                DELETE FROM dbo.fxtb_Contacts WHERE xUserID = @xUserID;
		                DELETE FROM dbo.fxtb_Contact_AddrBooks WHERE xUserID = @xUserID;
		                DELETE FROM dbo.fxtb_Documents WHERE xUserID = @xUserID;
		                DELETE FROM dbo.fxtb_Documents_Folders WHERE xUserID = @xUserID;
		                DELETE FROM dbo.fxtb_PersonalFolder WHERE xUserID = @xUserID;
		                DELETE FROM dbo.fxtb_Users_Cfg WHERE xUserID = @xUserID;
		                DELETE FROM dbo.fxtb_Users WHERE xUserID = @xUserID; 
		                DELETE FROM dbo.fxtb_Users_Group_Entrys WHERE xUserID = @xUserID;
		                DELETE FROM dbo.fxtb_Route_IB_Rules WHERE xDestExpr = CONVERT(nvarchar(100),@xUserID);
		                DELETE FROM dbo.fxtb_BlackList_Subscriptions WHERE xSubscriberID = @xUserID; 
		                DELETE FROM dbo.fxtb_Delg_Assign WHERE xDelegatee = @xUserID OR xDelegator = @xUserID;
		                DELETE FROM dbo.fxtb_Delg_Profile_Cfg WHERE xUserID = @xUserID;

										UPDATE dbo.fxtb_Domains_Cfg 
										SET xValue = 2006
										WHERE xDomainID = 0 AND xConfigID = N'FAX.RECV.UNASSIGNED.USER' AND xValue = @xUserID;										

		                IF (@@ERROR <> 0) 
			                SET @xResultID = 311;
	                end
	                ELSE begin 
		                SET @xResultID = 312;
	                end
                	
	                RETURN;
                END ";
        }
    }
}
