/*
 * Builds, as C# strings, the T-SQL text of seven CREATE PROCEDURE scripts for a caller to execute
 * against SQL Server; each static method on the partial sql_SP class returns one script and keeps
 * no state. The scripts cover four actions on a message transaction (cancel, pause, resume,
 * purge), creating and updating inbound route rules, picking the domains whose automatic sync is
 * due, finding the line used by an earlier fax to the same number, and creating a user's address
 * book. None of these methods runs the SQL itself.
 */
using System.Collections.Generic;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
         public static string fxsp_Xsact_Action_exe()
        {
            // @xBaseAddrTypeID, read from the transaction row, is spliced into table names, so
            // each base type has its own queue, schedule and transmit tables; with base type 2,
            // cancel deletes from fxtb_Schedule_2 and fxtb_Queue_2. Cancel, pause and resume touch
            // only the newest transmit, MAX(xMsgTransmitID), while purge clears the schedule and
            // queue rows of every transmit of the transaction. Cancel reads unpickable rows from
            // fxtb_Queue_2, whatever the base type, and returns them as a result set. Cancel and
            // purge set status 15 or 26 only when the transmit update reports rows. They move the
            // message and its owners to folder 1003 when fxfn_IsMsg_Done_get returns 1.
            return @"CREATE PROCEDURE [dbo].[fxsp_Xsact_Action_exe]
( 
	@xXsactActionID int 
	,@xMsgTransactID bigint
	,@xResultID int OUTPUT
)
WITH ENCRYPTION AS 
BEGIN 
	-- @xXsactActionID = 4 : Cancel outbound Message
	-- @xXsactActionID = 5 : Pause 
	-- @xXsactActionID = 6 : Resume Pause/Hold Message
	-- @xXsactActionID = 7 : Purge outbound messages

	DECLARE @xGetDate datetime;
	DECLARE @xCurrStatus int;
	DECLARE @xSQL1 nvarchar(4000);
	DECLARE @xBaseAddrTypeID nvarchar(2);
	DECLARE @xRowAffected int; 
	DECLARE @xMaxMsgTransmitID bigint;
	DECLARE @xIsMsgDone bit;
	DECLARE @xMessageID bigint;
	DECLARE @xAllowToGo int;
	DECLARE @xTotalRenderedCount int;
	DECLARE @tb_Action4 TABLE (xServerIP varchar(50), xPortNo int, xEFDR bit);
	
	SET @xAllowToGo = 0;
	--SET @xGetDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xGetDate = GETUTCDATE();
	SET @xRowAffected = 0;

	SELECT @xCurrStatus = xTransactStatus 
			,@xBaseAddrTypeID = xBaseAddrTypeID 
			,@xMessageID = xMessageID 
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMsgTransactID = @xMsgTransactID; 

	SELECT @xMaxMsgTransmitID = MAX(xMsgTransmitID)  
	FROM dbo.fxtb_Messages_Transmits_All WITH (NOLOCK) 
	WHERE xMsgTransactID = @xMsgTransactID;

	-- // CANCEL START // --
	IF (@xXsactActionID = 4) begin 
		SET @xResultID = 1088;

		DELETE FROM dbo.fxtb_WF_Render_Jobs 
		WHERE xSourceID = (SELECT xDocumentID FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMsgTransactID = @xMsgTransactID) 
				AND xRenderStatus = 5;

		SET @xSQL1 = N'
			DELETE FROM dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N' 
			WHERE xMsgTransmitID = @xMaxMsgTransmitID';

		EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint', @xMaxMsgTransmitID;
		
		INSERT INTO @tb_Action4 SELECT q2.xServerIP,q2.xPortNo,a.xEFDR 
		FROM dbo.fxtb_Queue_2 q2 WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Agents a WITH(NOLOCK) ON (q2.xAgentID = a.xAgentID) 
		WHERE q2.xMsgTransmitID = @xMaxMsgTransmitID AND q2.xPickable = 0;

		SET @xSQL1 = N'';	
		SET @xSQL1 = N'
			DELETE FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N'  
			WHERE xMsgTransmitID = @xMaxMsgTransmitID  
			AND xPickable = 1';

		EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint' ,@xMaxMsgTransmitID;
	
		SET @xSQL1 = N'';
		SET @xSQL1 = N'
		UPDATE t WITH (ROWLOCK) 
		SET xTransmitStatus = 15 
			,xCompleteDate = @xGetDate 
		FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' t 
		WHERE t.xMsgTransmitID = @xMaxMsgTransmitID 
				AND xTransmitStatus IN (5,6,7)';

		EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint,@xGetdate datetime' ,@xMaxMsgTransmitID,@xGetDate;

		IF (@@ROWCOUNT <> 0) begin 
			UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
			SET xTransactStatus = 15 
				,xMsgCompleteDate = @xGetDate 
			WHERE xMsgTransactID = @xMsgTransactID; 

			SELECT @xIsMsgDone = dbo.fxfn_IsMsg_Done_get(@xMsgTransactID);

			IF (@xIsMsgDone = 1) begin 
				UPDATE dbo.fxtb_Messages WITH (ROWLOCK) 
				SET xFolderID = 1003 
					,xCompleteDate = @xGetDate 
				WHERE xMessageID = @xMessageID; 

				UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
				SET xFolderID = 1003 
				WHERE xMessageID = @xMessageID;
			end
		end
		
		SELECT * FROM @tb_Action4;

			IF (@@ERROR <> 0) 
				SET @xResultID = 1089;
	end 
	-- // CANCEL END // --

	-- // PAUSE START // --
	IF (@xXsactActionID = 5) begin
		SET @xResultID = 1090;
		
		SELECT @xAllowToGo = 1   
		FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
		WHERE xMsgTransactID = @xMsgTransactID 
				AND xTransactStatus NOT IN (0,1,2,7,10,15,16,18,19,20,21,26);

		IF (@xAllowToGo = 1) begin 
			UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
				SET xTransactStatus = 23 WHERE xMessageID = @xMessageID AND xTransactStatus NOT IN (0,1,2,7,10,15,16,18,19,20,21,26);

			-- [Pausing Queue Transmission] --
			SET @xSQL1 = N'';
			SET @xSQL1 = N'
			UPDATE qt WITH (ROWLOCK) 
			SET xIsPause = 1  
			FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N' qt 
			WHERE qt.xMsgTransmitID = @xMaxMsgTransmitID';

			EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint' ,@xMaxMsgTransmitID;

			-- [Pausing Schedule Transmission] --
			SET @xSQL1 = N'';
			SET @xSQL1 = N'
			UPDATE st WITH (ROWLOCK) 
			SET xIsPause = 1  
			FROM dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N' st 
			WHERE st.xMsgTransmitID = @xMaxMsgTransmitID'; 

			EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint' ,@xMaxMsgTransmitID;
			
			-- [Pausing Transmission] --
			SET @xSQL1 = N'';
			SET @xSQL1 = N'
			UPDATE tm WITH (ROWLOCK) 
			SET xTransmitStatus = 23   
			FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' tm 
			WHERE tm.xMsgTransmitID = @xMaxMsgTransmitID AND tm.xTransmitStatus IN (5,6)'; 

			EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint' ,@xMaxMsgTransmitID;

			IF (@@ERROR <> 0) 
				SET @xResultID = 1091;
		end
	end
	-- // PAUSE END // --

	-- // RESUME PAUSE AND HOLD START // --
	IF (@xXsactActionID = 6) begin 
		SET @xResultID = 1092;

		UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
		SET xTransactStatus = 24 
		WHERE xMsgTransactID = @xMsgTransactID 
				AND xTransactStatus = 23;

		SET @xSQL1 = N'';
		SET @xSQL1 = N'
		UPDATE tm WITH (ROWLOCK) 
		SET xTransmitStatus = 24    
		FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' tm 
		WHERE tm.xMsgTransmitID = @xMaxMsgTransmitID AND tm.xTransmitStatus = 23'; 

		EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint' ,@xMaxMsgTransmitID;


		-- [Resume Queue Transmission] --
		SET @xSQL1 = N'';
		SET @xSQL1 = N'
		UPDATE qt WITH (ROWLOCK) 
		SET xIsPause = 0  
		FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N' qt 
		WHERE qt.xMsgTransmitID = @xMaxMsgTransmitID';

		EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint' ,@xMaxMsgTransmitID;
	
		-- [Resume Schedule Transmission] --
		SET @xSQL1 = N'';
		SET @xSQL1 = N'
		UPDATE st WITH (ROWLOCK) 
		SET xIsPause = 0  
		FROM dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N' st 
		WHERE st.xMsgTransmitID = @xMaxMsgTransmitID';

		EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint' ,@xMaxMsgTransmitID;

		SELECT @xTotalRenderedCount = COUNT(r.xRenderingID)   
		FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK)   
			,dbo.fxtb_WF_Render r WITH (NOLOCK) 
		WHERE t.xDocumentID = r.xSourceID 
				AND t.xTransactStatus = 19  
				AND t.xMsgTransactID = @xMsgTransactID;

		IF (@xTotalRenderedCount = 1) begin 
			SET @xResultID = 983;
			UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
			SET xTransactStatus = 24 
			WHERE xMsgTransactID = @xMsgTransactID; 
		--	WHERE xMsgTransactID = @xMsgTransactID AND xIsNotifyTransaction = 0; 

			IF (@@ROWCOUNT <> 0) 
				SET @xResultID = 1093;
		end 
	end
	-- // RESUME PAUSE AND HOLD END // -- 

	-- // PURGE TRANSACTION // --
	IF (@xXsactActionID = 7) begin 
		SET @xResultID = 994;

		SET @xSQL1 = N'
			DELETE FROM dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N' 
			WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Messages_Transmits_All WITH (NOLOCK) WHERE xMsgTransactID = @xMsgTransactID)';

		EXECUTE sp_executesql @xSQL1 ,N'@xMsgTransactID bigint', @xMsgTransactID;
			
		SET @xSQL1 = N'';	
		SET @xSQL1 = N'
			DELETE FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N'  
			WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Messages_Transmits_All WITH (NOLOCK) WHERE xMsgTransactID = @xMsgTransactID)';

		EXECUTE sp_executesql @xSQL1 ,N'@xMsgTransactID bigint' ,@xMsgTransactID;
	
		SET @xSQL1 = N'';
		SET @xSQL1 = N'
		UPDATE t WITH (ROWLOCK) 
		SET xTransmitStatus = 26 
			,xCompleteDate = @xGetDate 
		FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' t 
		WHERE t.xMsgTransmitID = @xMaxMsgTransmitID';

		EXECUTE sp_executesql @xSQL1 ,N'@xMaxMsgTransmitID bigint,@xGetdate datetime' ,@xMaxMsgTransmitID,@xGetDate;

		IF (@@ROWCOUNT <> 0) begin 
			UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
			SET xTransactStatus = 26 
				,xMsgCompleteDate = @xGetDate 
			WHERE xMsgTransactID = @xMsgTransactID; 

			SELECT @xIsMsgDone = dbo.fxfn_IsMsg_Done_get(@xMsgTransactID);

			IF (@xIsMsgDone = 1) begin 
				UPDATE dbo.fxtb_Messages WITH (ROWLOCK) 
				SET xFolderID = 1003 
					,xCompleteDate = @xGetDate 
				WHERE xMessageID = @xMessageID; 

				UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
				SET xFolderID = 1003 
				WHERE xMessageID = @xMessageID;
			end
		end
	end

	RETURN;
END ";
        }
         public static string fxsp_Route_IB_cr()
         {
             // A null valid day, begin time or end time is stored as an empty string, and a null
             // loop-back flag is stored as 0. The other parameters, including @xSyncObjectID, are
             // stored as passed. The new rule's identity is not returned, so a caller that needs
             // it must look the rule up afterwards.
             return @"CREATE PROCEDURE [dbo].[fxsp_Route_IB_cr]  
( 
	@xIsActive bit 
	,@xPriority int 
	,@xDestTypeID tinyint 
	,@xDestExpr nvarchar(255)	
	,@xRouteByString nvarchar(4000) 
	,@xIsRestrict bit 
	,@xSyncObjectID nvarchar(255) --[NOTICE]-- 
	,@xValidDay nvarchar(15)  
	,@xValidBeginTime nvarchar(5) 
	,@xValidEndTime nvarchar(5) 
	,@xAllowLoopBack bit  
	,@xResultID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	SET @xResultID = 710; 	

	INSERT INTO dbo.fxtb_Route_IB_Rules 
	( 
		xCrDate 
		,xIsActive
		,xPriority 
		,xDestTypeID 
		,xDestExpr 
		,xRouteByString 
		,xIsRestrict 
		,xSyncObjectID 
		,xValidDay  
		,xValidBeginTime 
		,xValidEndTime 
		,xAllowLoopBack 
	) 
	VALUES 
	( 
		--GETDATE()
		/* UTC - comment line above and uncomment line below */
		GETUTCDATE()  
		,@xIsActive 
		,@xPriority 
		,@xDestTypeID 
		,@xDestExpr 
		,@xRouteByString  
		,@xIsRestrict 
		,@xSyncObjectID 
		,ISNULL(@xValidDay,'') 
		,ISNULL(@xValidBeginTime,'') 
		,ISNULL(@xValidEndTime,'') 
		,ISNULL(@xAllowLoopBack,0) 
	);

	IF (@@ERROR <> 0) 
		SET @xResultID = 711;

	RETURN;
END";
         }
         public static string fxsp_Route_IB_upd()
         {
             // Unlike the create script, nulls are written as given rather than replaced with
             // defaults, and xSyncObjectID and xCrDate are left untouched. An ID that matches no
             // rule still yields 712, because only @@ERROR is checked, not the row count.
             return @"CREATE PROCEDURE [dbo].[fxsp_Route_IB_upd]  
( 
	@xIBRouteID int
	,@xIsActive bit 
	,@xPriority int 
	,@xDestTypeID tinyint 
	,@xDestExpr nvarchar(255)	
	,@xRouteByString nvarchar(4000) 
	,@xIsRestrict bit 
	,@xValidDay nvarchar(15)  
	,@xValidBeginTime nvarchar(5) 
	,@xValidEndTime nvarchar(5) 
	,@xAllowLoopBack bit  
	,@xResultID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON;
	SET @xResultID = 712; 	
		
	UPDATE dbo.fxtb_Route_IB_Rules WITH (ROWLOCK) 
		SET xIsActive = @xIsActive 
			,xPriority = @xPriority 
			,xDestTypeID = @xDestTypeID 
			,xDestExpr = @xDestExpr 
			,xRouteByString = @xRouteByString  
			,xIsRestrict = @xIsRestrict 
			,xValidDay = @xValidDay  
			,xValidBeginTime = @xValidBeginTime 
			,xValidEndTime = @xValidEndTime 
			,xAllowLoopBack = @xAllowLoopBack 
	WHERE xIBRouteID = @xIBRouteID;
	
	IF (@@ERROR <> 0) 
	begin
		SET @xResultID = 713; 
	END 

	RETURN;
END";
         }
         public static string fxsp_Domain_AutoSync_Profile_get()
         {
             // For each due domain, fxsp_Manipulate_Date, called with the profile's interval type
             // and 1, steps the old next date forward into @xNewDate. If that result is still on
             // an earlier calendar day than now, it jumps past today: a result two days back gives
             // a DATEDIFF of 2, so 3 days are added and it lands on tomorrow. Style 102 then keeps
             // only the date part, and @xIntervalValue is appended as the time of day before the
             // string is converted back. Each processed ID goes into @tb_SyncDomainList so that
             // the final SELECT returns only the rows updated in this call.
             return @"CREATE PROCEDURE [dbo].[fxsp_Domain_AutoSync_Profile_get] 
                (  
	                @xSyncSign nvarchar(255) 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
	                DECLARE @xCurrDate datetime;
	                --SET @xCurrDate = GETDATE();
									/* UTC - comment line above and uncomment line below */
									SET @xCurrDate = GETUTCDATE();
	                DECLARE @xDomainCursor cursor;
	                DECLARE @xSyncDomainID bigint;
	                DECLARE @xIsAutoSyncOn bit;	
	                DECLARE @xIntervalType nvarchar(10);
	                DECLARE @xIntervalValue nvarchar(10);
	                DECLARE @xAutoSyncNextDate datetime;
	                DECLARE @xNewDate datetime;
					DECLARE @xNewDateString nvarchar(100);
	                DECLARE @tb_SyncDomainList TABLE (xNextSyncDomainID bigint);

	                IF (@xSyncSign = N'<SYNC_SIGN>') begin 
		                SET @xDomainCursor = CURSOR LOCAL FOR 
			                SELECT xDomainID 
			                FROM dbo.fxtb_Domains_ExtAuth_Profiles WITH (NOLOCK) 
			                WHERE xIsAutoSyncActive = 1 
					                AND xAutoSyncNextDate < @xCurrDate
			                ORDER BY xDomainID; 

		                OPEN @xDomainCursor 
		                FETCH NEXT FROM @xDomainCursor 
		                INTO @xSyncDomainID 
                		
		                WHILE @@FETCH_STATUS = 0 begin 
			                SELECT @xIsAutoSyncOn = xIsAutoSyncActive 
				                ,@xIntervalType = xIntervalType 
				                ,@xIntervalValue = xIntervalValue 
				                ,@xAutoSyncNextDate = xAutoSyncNextDate 
			                FROM dbo.fxtb_Domains_ExtAuth_Profiles WITH (NOLOCK) 
			                WHERE xDomainID = @xSyncDomainID;

			                EXECUTE dbo.fxsp_Manipulate_Date @xIntervalType,1,@xAutoSyncNextDate,@xNewDate OUTPUT; 
                			
			                IF (DATEDIFF(DAY,@xAutoSyncNextDate,@xCurrDate) > 1) begin 
				                SET @xAutoSyncNextDate = DATEADD(DAY,DATEDIFF(DAY,@xAutoSyncNextDate,@xCurrDate),@xAutoSyncNextDate);
			                end

			                IF (DATEDIFF(DAY,@xNewDate,@xCurrDate) > 0) begin 
				                SET @xNewDate = DATEADD(DAY,DATEDIFF(DAY,@xNewDate,@xCurrDate) + 1,@xNewDate);
			                end

							SET @xNewDateString = CONVERT(VARCHAR(20),@xNewDate,102) + ' ' + @xIntervalValue

							SET @xNewDate = CONVERT(DATETIME, @xNewDateString, 102);

			                UPDATE dbo.fxtb_Domains_ExtAuth_Profiles WITH (ROWLOCK) 
			                SET xAutoSyncNextDate = @xNewDate 
				                ,xAutoSyncLastDate = @xCurrDate  
			                WHERE xDomainID = @xSyncDomainID; 

			                INSERT INTO @tb_SyncDomainList VALUES (@xSyncDomainID)

			                FETCH NEXT FROM @xDomainCursor 
			                INTO @xSyncDomainID  
		                end
		                CLOSE @xDomainCursor
		                DEALLOCATE @xDomainCursor 

		                SELECT xDomainID 
			                ,CONVERT(int,xIsExtAuthOn) xIsExtAuthOn 
			                ,xExtAuthServer 
			                ,xExtAuthDomain
			                ,xExtAuthUserName 
			                ,dbo.fxfn_Decrypt(xExtAuthPwd) xExtAuthPwd
			                ,xExtAuthType 
			                ,xExtAuthProvider 
			                ,xExtAuthOrgUnit
			                ,xExtAuthSecGroup
			                ,xExtAuthFilter
			                ,xSyncMode
			                ,xSyncType
			                ,xDefaultUserPwd
			                ,xDefaultPreferAddrTypeID
			                ,xCustomAttr
			                ,xPriority
			                ,xPrefixAppend
			                ,xMaxLength
			                ,xDelUserHandle
			                ,xExistUserIBRHandle
			                ,xNewUserIBRHandle
			                ,xUserNameFormat 
		                FROM dbo.fxtb_Domains_ExtAuth_Profiles WITH (NOLOCK) 
		                WHERE xDomainID IN (SELECT xNextSyncDomainID FROM @tb_SyncDomainList) 
		                ORDER BY xDomainID; 
	                end

	                RETURN;
                END ";
         }
         /// <summary>
         /// Returns the script for fxsp_Duplicate_FaxAddr. This procedure finds the newest other
         /// fax transaction (base type 2) to the same cleansed number that is in one of the listed
         /// active statuses. It hands back the server, agent, board and port recorded on that
         /// transaction's latest transmit.
         /// </summary>
         public static string fxsp_Duplicate_FaxAddr()
         {
             // The NOT IN subquery excludes the transaction that owns @xMsgTransmitID, so a fax
             // never matches itself. If no such transaction exists, the second SELECT assigns
             // nothing. In that case the outputs are cleared unless the @xAgentID value still held
             // names a row in fxtb_Agents. Whenever the agent is not found, all four outputs are
             // set to NULL together rather than left partly filled.
             return @"CREATE PROCEDURE [dbo].[fxsp_Duplicate_FaxAddr] 
(  
	@xFaxCleansedAddr nvarchar(50) 
	,@xMsgTransmitID bigint
	,@xServerIP nvarchar(50) OUTPUT
	,@xAgentID int OUTPUT
	,@xModuleNo nvarchar(125) OUTPUT
	,@xPortNo int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON;
	
	DECLARE @xMsgTransactID bigint;
	DECLARE @xIsAgentExists bit;

	SET @xIsAgentExists = 0;
	
	SELECT TOP 1 @xMsgTransactID = xMsgTransactID 
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xBaseAddrTypeID = 2 
			AND xFaxCleansedAddr = @xFaxCleansedAddr 
			AND xTransactStatus IN (5,6,7,13,14,19,23,24)
			AND xMsgTransactID NOT IN (SELECT xMsgTransactID FROM dbo.fxtb_Messages_Transmits_2 WITH (NOLOCK) WHERE xMsgTransmitID = @xMsgTransmitID)
	ORDER BY xMsgTransactID DESC;

	SELECT TOP 1 @xServerIP = xServerIP	
			,@xAgentID = xAgentID 
			,@xModuleNo = xBoardID 
			,@xPortNo = xPortNo 
	FROM dbo.fxtb_Messages_Transmits_2 WITH (NOLOCK) 
	WHERE xMsgTransactID = @xMsgTransactID 
	ORDER BY xMsgTransmitID DESC;
	
	IF EXISTS (SELECT * FROM dbo.fxtb_Agents WITH (NOLOCK) WHERE xAgentID = @xAgentID)
		SET @xIsAgentExists = 1;

	IF (@xAgentID = '' OR @xIsAgentExists = 0) begin	
		SET @xServerIP = NULL; 
		SET @xAgentID = NULL; 
		SET @xModuleNo = NULL;
		SET @xPortNo = NULL;
	end

	RETURN;
END";
         }
         /// <summary>
         /// Returns the script for fxsp_Contact_AddrBook_cr as a regular string literal rather than
         /// a verbatim one, so the \t escapes become tabs between its statements and the whole
         /// procedure sits on one line.
         /// </summary>
         public static string fxsp_Contact_AddrBook_cr()
         {
             // Names are unique per user only. If the user already owns a book named
             // @xAddrBookName, the result is 201, nothing is inserted and @xNewAddrBookID is left
             // unset. Otherwise the book is created in the domain returned by fxfn_DomainID_get
             // for the user, with visibility 1, both extension and domain flags 0, and a null
             // description stored as empty. The new identity is returned in @xNewAddrBookID with
             // result 200.
             return "CREATE PROCEDURE [dbo].[fxsp_Contact_AddrBook_cr] ( \t@xUserID bigint \t,@xAddrBookName nvarchar(100) \t,@xAddrBookDesc nvarchar(100) \t,@xNewAddrBookID int OUTPUT \t,@xResultID int OUTPUT ) WITH ENCRYPTION AS BEGIN \tDECLARE @spAddrBookNameExist bit;  \tSET @spAddrBookNameExist = 0;  \tSELECT @spAddrBookNameExist = 1 \tFROM fxtb_Contact_AddrBooks a WITH (NOLOCK) \tWHERE a.xAddrBookName = @xAddrBookName and a.xUserID = @xUserID;  \tIF (@spAddrBookNameExist = 1) begin \t\tSET @xResultID = 201; \tend  \tELSE begin \t\tINSERT INTO dbo.fxtb_Contact_AddrBooks ( \t\t\txDomainID \t\t\t,xUserID \t\t\t,xCrDate \t\t\t,xAddrBookName \t\t\t,xAddrBookDesc            ,xVisibilityID            ,xIsAddrBookExt            ,xIsDomainAddrBook \t\t) VALUES ( \t\t\tdbo.fxfn_DomainID_get(@xUserID) \t\t\t,@xUserID    ,GETUTCDATE() \t\t\t,@xAddrBookName \t\t\t,ISNULL(@xAddrBookDesc,'')            ,1            ,0            ,0 \t\t)  \t\tSET @xNewAddrBookID = @@IDENTITY; \t\tSET @xResultID = 200; \tend  \tRETURN; END ";
         }
    }
}
