/*
 * Supplies the text of six SQL Server stored procedures as C# verbatim string literals, each
 * returned by a parameterless static method with no shared state and no side effects. Three
 * procedures maintain the ordered attempt rows of an outbound route: renumber them, swap one with
 * a neighbour, and update one row's settings. The other three claim the next queued transmission
 * from queue tables 1, 2 or 3 and return its details through OUTPUT parameters. Inside the
 * literals, doubled quotes would be needed for any literal quote character, so the SQL is written
 * with single quotes only.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {

        /// <summary>
        /// Builds the script for a procedure that renumbers every attempt of one outbound route by
        /// its current attempt order.
        /// </summary>
        public static string fxsp_OBRR_Attempt_SeqReset()
        {
            // The derived table ranks the route's attempts by xAttemptNo and adds one, so
            // numbering starts at 2, not 1. For example, attempts numbered 1, 5 and 9 become 2, 3
            // and 4, keeping their relative order. The UPDATE then joins back on xAttemptID, so
            // only that route's rows change. Ties in xAttemptNo get distinct numbers in an order
            // the ranking does not define.
            return(@"CREATE PROCEDURE [dbo].[fxsp_OBRR_Attempt_SeqReset] 
                ( 
	                @xOBRouteID int 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;  
	
	                UPDATE dbo.fxtb_Route_OB_Rules_Attempts WITH (ROWLOCK) 
	                SET xAttemptNo = a.xRowNum 
	                FROM dbo.fxtb_ROute_OB_Rules_Attempts c 
		                ,(SELECT xAttemptID, ROW_NUMBER() OVER (ORDER BY xAttemptNo) + 1 AS xRowNum 
		                FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) WHERE xOBRouteID = @xOBRouteID) a 
	                WHERE c.xAttemptID = a.xAttemptID; 
	
	                RETURN;
                END ");
             
        }

        /// <summary>
        /// Builds the script for a procedure that exchanges an attempt's number with the adjacent
        /// attempt on the same route. A move command of 1 targets the number one higher, and 2
        /// targets the number one lower.
        /// </summary>
        public static string fxsp_OBRR_Attempt_swap()
        {
            // Both second-attempt variables start as copies of the first attempt's values. The two
            // updates run only when a neighbour was found and its number therefore differs. So no
            // row changes in four cases: a move command other than 1 or 2, no neighbour at the
            // target number, or an unknown attempt ID. With an unknown ID the numbers stay NULL,
            // and NULL <> NULL is not true. For example, moving attempt number 3 down finds number
            // 4; the first row then gets 4 and the neighbour gets 3. The result is set to 756
            // before the work, and 757 replaces it only when @@ERROR is nonzero after the final
            // statement.
            return (@"CREATE PROCEDURE [dbo].[fxsp_OBRR_Attempt_swap] 
(  
	@xAttemptID int 
	,@xMoveCmd int -- 1: DOWN, 2: UP 
	,@xResultID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xAttemptNo1 int; 
	DECLARE @xAttemptNo2 int; 
	DECLARE @xAttemptID2 int;
	DECLARE @xIsDestExist bit;
	DECLARE @xOBRouteID int;

	SET NOCOUNT ON;
	SET @xIsDestExist = 0;
	SET @xResultID = 756;
	SET @xOBRouteID = -1;
	
	SELECT @xAttemptNo1 = xAttemptNo, @xOBRouteID = xOBRouteID FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) WHERE xAttemptID = @xAttemptID; 

	SET @xAttemptNo2 = @xAttemptNo1; -- initialize the seq2
	SET @xAttemptID2 = @xAttemptID; -- initialize the attemptID2

	IF (@xMoveCmd = 1) begin -- Move down
		IF EXISTS (SELECT * FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) WHERE xOBRouteID  = @xOBRouteID AND xAttemptNo = @xAttemptNo1 + 1) 
			SET @xIsDestExist = 1;

		IF (@xIsDestExist = 1) begin 
			SELECT @xAttemptNo2 = xAttemptNo, @xAttemptID2 = xAttemptID FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) WHERE xOBRouteID  = @xOBRouteID AND xAttemptNo = @xAttemptNo1 + 1;
		end
	end

	IF (@xMoveCmd = 2) begin -- Move up
		IF EXISTS (SELECT * FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) WHERE xOBRouteID  = @xOBRouteID AND xAttemptNo = @xAttemptNo1 - 1) 
			SET @xIsDestExist = 1;

		IF (@xIsDestExist = 1) begin 
			SELECT @xAttemptNo2 = xAttemptNo, @xAttemptID2 = xAttemptID FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) WHERE xOBRouteID = @xOBRouteID AND xAttemptNo = @xAttemptNo1 - 1;
		end
	end
 
	IF (@xAttemptNo1 <> @xAttemptNo2) begin 
		UPDATE dbo.fxtb_Route_OB_Rules_Attempts WITH (ROWLOCK) 
		SET xAttemptNo = @xAttemptNo2 
		WHERE xAttemptID = @xAttemptID; 

		UPDATE dbo.fxtb_Route_OB_Rules_Attempts WITH (ROWLOCK) 
		SET xAttemptNo = @xAttemptNo1 
		WHERE xAttemptID = @xAttemptID2;
	end

	IF (@@ERROR <> 0) 
		SET @xResultID = 757;

	RETURN;
END");
        }

        /// <summary>
        /// Builds the script for a procedure that overwrites one attempt row's server, agent, port
        /// and remote-credential settings. It stamps the row with the current UTC time.
        /// </summary>
        public static string fxsp_OBRR_Attempt_upd()
        {
            // The server address is chosen by server type. Type 2 takes the fax server IP passed
            // in. Any other type reads the agent's server IP and the channel's module number for
            // the given port. A port ID of 9999 or more rereads the IP from the agent alone and
            // forces an empty board ID. If no agent row matches, the server IP stays NULL. NULL
            // text inputs are stored as empty strings. A NULL port is stored as 0, because ''
            // converts to int zero. Both passwords pass through dbo.fxfn_Encrypt before storage.
            // The result starts at 752 and becomes 753 if the final UPDATE raises an error.
            return(@"CREATE PROCEDURE [dbo].[fxsp_OBRR_Attempt_upd] 
( 
	@xAttemptID int 
	,@xIsActive bit 
	,@xServerType int 
	,@xFaxServerIP nvarchar(50)
	,@xAgentID int 
	,@xPortAssignMethod nvarchar(15)
	,@xPortID int 	
	,@xRmtUsn1 nvarchar(100) 
	,@xRmtPwd1 nvarchar(50)
	,@xRmtUsn2 nvarchar(100) 
	,@xRmtPwd2 nvarchar(50) 
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	SET @xResultID = 752;
	
	DECLARE @xServerIP nvarchar(50); 
	DECLARE @xBoardID varchar(125);
	DECLARE @xCurrDate datetime;
	DECLARE @xCurrSeq int;

	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();

	IF (@xServerType = 2) begin 
		SET @xServerIP = @xFaxServerIP; 
	end 
	ELSE begin 
		SELECT @xServerIP = a.xServerIP 
				,@xBoardID = c.xModuleNo 
		FROM dbo.fxtb_Agents a WITH (NOLOCK) 
				LEFT JOIN dbo.fxtb_Agents_Channels c WITH (NOLOCK) ON (a.xAgentID = c.xAgentID) 
		WHERE a.xAgentID = @xAgentID 
				AND c.xPortNo = @xPortID; 
	
		IF (@xPortID >= 9999) begin 
			SELECT @xServerIP = a.xServerIP 
			FROM dbo.fxtb_Agents a WITH (NOLOCK) 
			WHERE a.xAgentID = @xAgentID;

			SET @xBoardID = N'';
		end
	end	

	UPDATE dbo.fxtb_Route_OB_Rules_Attempts WITH (ROWLOCK) 
	SET xLastUpdDate = @xCurrDate 
		,xIsActive = @xIsActive 
		,xServerType = @xServerType
		,xServerIP = @xServerIP
		,xAgentID = @xAgentID
		,xPortAssignMethod = ISNULL(@xPortAssignMethod,'')
		,xBoardID = ISNULL(@xBoardID,'')
		,xPortID = ISNULL(@xPortID,'') 		
		,xRmtUsn1 = ISNULL(@xRmtUsn1,'')
		,xRmtPwd1 = ISNULL(dbo.fxfn_Encrypt(@xRmtPwd1),NULL) 
		,xRmtUsn2 = ISNULL(@xRmtUsn2,'')
		,xRmtPwd2 = ISNULL(dbo.fxfn_Encrypt(@xRmtPwd2),NULL) 
	WHERE xAttemptID = @xAttemptID;
	

	IF (@@ERROR <> 0) 
		SET @xResultID = 753;
END");
        }


        /// <summary>
        /// Builds the script for the dequeue procedure of queue 1. It claims one pickable, unpaused
        /// entry and returns the message, recipient, file and owner details through OUTPUT
        /// parameters.
        /// </summary>
        public static string fxsp_QP_1() 
        {
            // The candidate is the lowest transmit ID among entries at the highest pickable
            // priority. The outer WHERE rechecks xPickable and xIsPause, because the subqueries
            // read with NOLOCK. If another caller claimed the row first, nothing updates and
            // @xMsgTransmitID stays NULL. The later statements then match no row. The SET clause
            // `@var = column = column` captures the ID of the row it claimed. Priority maps to a
            // level as follows: below 50 gives 0, 50 to 59 gives 1, 60 to 69 gives 2, and 70 or
            // more gives 3. For example, 65 yields 2. For notification transactions, the domain
            // and user come from the notify columns instead of the message. Finally, the transmit
            // row gets status 7 and its attempt number is captured, and the transact status is
            // updated to match.
            return (@"CREATE PROCEDURE [dbo].[fxsp_QP_1]  
( 
	@xMsgTransmitID bigint OUTPUT 
	,@xMsgTransactID bigint OUTPUT 
	,@xMsgCanonicalAddr nvarchar(255) OUTPUT 
	,@xDomainID bigint OUTPUT 
	,@xSenderName nvarchar(100) OUTPUT
	,@xRecpName nvarchar(100) OUTPUT 
	,@xPrioLevel int OUTPUT 
	,@xCurrAttemptNo int OUTPUT 
	,@xFinalFileName nvarchar(255) OUTPUT
	,@xFinalFilePath nvarchar(255) OUTPUT 
	,@xUserID bigint OUTPUT 
	,@xStorageID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xCurrDate datetime; 
	DECLARE @xDocumentID bigint;
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
	SET @xMsgTransmitID = NULL;

	UPDATE dbo.fxtb_Queue_1 WITH (ROWLOCK) 
	SET xPickable = 0 
		,@xMsgTransmitID = xMsgTransmitID = xMsgTransmitID 
		,xPickedDate = @xCurrDate 
	WHERE xMsgTransmitID = 
			( 
				SELECT TOP 1 q.xMsgTransmitID 
				FROM dbo.fxtb_Queue_1 q WITH (NOLOCK) 
				WHERE q.xPickable = 1 
						AND q.xIsPause = 0
						AND q.xPriority = 
							( 
								SELECT MAX(b.xPriority) 
								FROM fxtb_Queue_1 b WITH (NOLOCK) 
								WHERE b.xPickable = 1 
										AND b.xIsPause = 0
							) 
				ORDER BY q.xMsgTransmitID ASC 
			) AND xPickable = 1 AND xIsPause = 0;

	SELECT @xFinalFileName = r.xOpFileName 
			,@xFinalFilePath = dbo.fxfn_Store_AddrPath_get(r.xStorageID,r.xFullPath) 
			,@xMsgCanonicalAddr = t.xMsgCanonicalAddr
			,@xMsgTransactID = ta.xMsgTransactID 
			,@xRecpName = t.xRecpName 
			,@xSenderName = m.xSenderName 
			,@xDomainID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyDomainID ELSE m.xDomainID END 
			,@xPrioLevel = CASE 
				WHEN m.xPriority < 50 THEN 0 
				WHEN m.xPriority >= 50 AND m.xPriority < 60 THEN 1
				WHEN m.xPriority >= 60 AND m.xPriority < 70 THEN 2 
				WHEN m.xPriority >= 70 THEN 3 END 
			,@xUserID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyUserID ELSE m.xUserID END 
			,@xStorageID = r.xStorageID 
	FROM dbo.fxtb_Messages_Transmits_All ta WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (ta.xMsgTransactID = t.xMsgTransactID) 
			LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) 
			LEFT JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (t.xDocumentID = r.xSourceID) 
	WHERE ta.xMsgTransmitID = @xMsgTransmitID; 

	UPDATE dbo.fxtb_Messages_Transmits_1 WITH (ROWLOCK) 
	SET xTransmitStatus = 7 
		,@xCurrAttemptNo = xAttemptNo = xAttemptNo 
	WHERE xMsgTransmitID = @xMsgTransmitID;

	EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 7;
	
	RETURN;
END ");
        }

        /// <summary>
        /// Builds the script for the dequeue procedure of queue 2. It is scoped to one agent and
        /// module, and it returns dialing details plus a trailing result set of sender, user and
        /// configuration values.
        /// </summary>
        public static string fxsp_QP_2()
        {
            // The claim picks the highest-priority, lowest-ID pickable entry for this agent and
            // board, and captures its port number alongside the ID. Unlike queues 1 and 3, the
            // status is set to 7 before the details are read, and the details come from
            // fxtb_Messages_Transmits_2. The locals start at -1, empty string, or a start page of
            // 1. So when nothing is claimed, the final SELECT still returns one row of those
            // defaults. A NULL parent transact ID becomes 0, because ISNULL converts '' to bigint.
            // The header string, time zone and auto-resume flag are read from per-user
            // configuration. The auto-resume flag defaults to 0 when it is absent.
            return (@"CREATE PROCEDURE [dbo].[fxsp_QP_2]  
( 
	@xAgentID int 
	,@xModuleNo varchar(125)
	,@xMsgTransmitID bigint OUTPUT 
	,@xMsgTransactID bigint OUTPUT
 	,@xPortNo int OUTPUT 
	,@xFaxDialString nvarchar(100) OUTPUT 
	,@xLocalCSID nvarchar(100) OUTPUT 
	,@xFaxResolution nvarchar(25) OUTPUT 
	,@xCurrAttemptNo int OUTPUT 
	,@xFinalFileName nvarchar(255) OUTPUT
	,@xFinalFilePath nvarchar(255) OUTPUT 
	--,@xUserID bigint OUTPUT 
	,@xStorageID int OUTPUT 
	,@xLocalCallerID nvarchar(100) OUTPUT 
	,@xMsgCreateDate datetime OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xCurrDate datetime; 
	DECLARE @xDocumentID bigint; 
	DECLARE @xFaxCleansedAddr nvarchar(255);
	DECLARE @xHeaderCustomStr nvarchar(255);
	DECLARE @xSenderName nvarchar(100);
	DECLARE @xRecpName nvarchar(100);
	DECLARE @xMessageID bigint;
	DECLARE @xUserID bigint;
	DECLARE @xDomainID bigint;
	DECLARE @xParentMsgTransactID bigint;
	DECLARE @xStartPageNo int; 
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
/* 7/20/2017 by XY add timezone to FaxJob object to pass timezone to etherfax */
	DECLARE @xTimeZone nvarchar(256);
	SET @xTimeZone = '';
	SET @xMsgTransmitID = NULL;
	SET @xHeaderCustomStr = '';
	SET @xSenderName = '';
	SET @xRecpName = '';
	SET @xMessageID = -1;
	SET @xUserID = -1;
	SET @xDomainID = -1;
	SET @xParentMsgTransactID = -1;
	SET @xStartPageNo = 1;

	UPDATE dbo.fxtb_Queue_2 WITH (ROWLOCK) 
	SET xPickable = 0 
		,@xMsgTransmitID = xMsgTransmitID = xMsgTransmitID 
		,@xPortNo = xPortNo = xPortNo 
		,xPickedDate = @xCurrDate 
	WHERE xMsgTransmitID = 
			( 
				SELECT TOP 1 q.xMsgTransmitID 
				FROM dbo.fxtb_Queue_2 q WITH (NOLOCK) 
				WHERE q.xAgentID = @xAgentID 
						AND q.xBoardID = @xModuleNo
						AND q.xPickable = 1 
						AND q.xIsPause = 0
						AND q.xPriority = 
							( 
								SELECT MAX(b.xPriority) 
								FROM fxtb_Queue_2 b WITH (NOLOCK) 
								WHERE b.xAgentID = @xAgentID 
										AND b.xBoardID = @xModuleNo
										AND b.xPickable = 1 
										AND b.xIsPause = 0  
							)
				ORDER BY q.xMsgTransmitID ASC 
			);

	UPDATE dbo.fxtb_Messages_Transmits_2 WITH (ROWLOCK) 
	SET xTransmitStatus = 7 
		,@xFaxResolution = xFaxResolution = xFaxResolution 
		,@xCurrAttemptNo = xAttemptNo = xAttemptNo 
	WHERE xMsgTransmitID = @xMsgTransmitID;

	EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 7;		
	
	SELECT @xFinalFileName = r.xOpFileName 
			,@xFinalFilePath = dbo.fxfn_Store_AddrPath_get(r.xStorageID,r.xFullPath) 
			,@xFaxDialString = t.xFaxDialString 
			,@xLocalCSID = t.xLocalCSID 
			,@xMsgTransactID = ta.xMsgTransactID 
			,@xLocalCallerID = ta.xCallingNumber
			,@xStorageID = r.xStorageID 
			,@xFaxCleansedAddr = t.xFaxCleansedAddr 
			,@xMsgCreateDate = m.xCrDate 
			,@xSenderName = m.xSenderName 
			,@xRecpName = t.xRecpName 
			,@xMessageID = m.xMessageID 
			,@xUserID = m.xUserID 
			,@xDomainID = m.xDomainID 
			,@xParentMsgTransactID = ISNULL(t.xParentMsgTransactID,'') 
			,@xStartPageNo = ta.xStartPageNo
	FROM dbo.fxtb_Messages_Transmits_2 ta WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (ta.xMsgTransactID = t.xMsgTransactID) 
			LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) 
			LEFT JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (t.xDocumentID = r.xSourceID) 
	WHERE ta.xMsgTransmitID = @xMsgTransmitID; 
	
	SELECT @xHeaderCustomStr = ISNULL(dbo.fxfn_User_Cfg_get(@xUserID,N'FAX.SEND.XMIT.HEADER'),''),
    @xTimeZone = ISNULL(dbo.fxfn_User_Cfg_get(@xUserID,N'CULTURE.TIME.ZONE'),'');	/* 7/20/2017 by XY add timezone to FaxJob object to pass timezone to etherfax */
	
	SELECT @xFaxCleansedAddr AS xFaxCleansedAddr
		,@xSenderName AS xSenderName 
		,@xRecpName AS xRecpName 
		,@xHeaderCustomStr AS xHeaderCustomStr 
		,@xUserID AS xUserID 
		,@xDomainID AS xDomainID 
		,@xParentMsgTransactID AS xParentMsgTransactID 
		,@xMessageID AS xMessageID 
		,@xStartPageNo AS xStartPageNo

		,CONVERT(bit,ISNULL(dbo.fxfn_User_Cfg_get(@xUserID,N'USER.MSG.AUTO_RESUME.ON'),0)) AS xIsAutoResumeOn
    ,@xTimeZone AS xTimeZone; /* 7/20/2017 by XY add timezone to FaxJob object to pass timezone to etherfax */
	
	RETURN;
END ");
        }

        /// <summary>
        /// Builds the script for the dequeue procedure of queue 3. Apart from the tables it reads,
        /// it has the same parameters and steps as the queue 1 procedure.
        /// </summary>
        public static string fxsp_QP_3()
        {
            // The steps match queue 1, with two differences: the claim uses fxtb_Queue_3 and the
            // status update targets fxtb_Messages_Transmits_3. Details are still read through
            // fxtb_Messages_Transmits_All. So a claimed ID that has no row there returns no
            // message details, but the queue 3 transmit row is still marked with status 7.
            return (@"CREATE PROCEDURE [dbo].[fxsp_QP_3]  
( 
	@xMsgTransmitID bigint OUTPUT 
	,@xMsgTransactID bigint OUTPUT 
	,@xMsgCanonicalAddr nvarchar(255) OUTPUT 
	,@xDomainID bigint OUTPUT 
	,@xSenderName nvarchar(100) OUTPUT
	,@xRecpName nvarchar(100) OUTPUT 
	,@xPrioLevel int OUTPUT 
	,@xCurrAttemptNo int OUTPUT 
	,@xFinalFileName nvarchar(255) OUTPUT
	,@xFinalFilePath nvarchar(255) OUTPUT 
	,@xUserID bigint OUTPUT 
	,@xStorageID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xCurrDate datetime; 
	DECLARE @xDocumentID bigint;
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
	SET @xMsgTransmitID = NULL;


	UPDATE dbo.fxtb_Queue_3 WITH (ROWLOCK) 
	SET xPickable = 0 
		,@xMsgTransmitID = xMsgTransmitID = xMsgTransmitID 
		,xPickedDate = @xCurrDate 
	WHERE xMsgTransmitID = 
			( 
				SELECT TOP 1 q.xMsgTransmitID 
				FROM dbo.fxtb_Queue_3 q WITH (NOLOCK) 
				WHERE q.xPickable = 1 
						AND q.xIsPause = 0
						AND q.xPriority = 
							( 
								SELECT MAX(b.xPriority) 
								FROM fxtb_Queue_3 b WITH (NOLOCK) 
								WHERE b.xPickable = 1 
										AND b.xIsPause = 0
							)
				ORDER BY q.xMsgTransmitID ASC 
			) AND xPickable = 1 AND xIsPause = 0;

	SELECT @xFinalFileName = r.xOpFileName 
			,@xFinalFilePath = dbo.fxfn_Store_AddrPath_get(r.xStorageID,r.xFullPath) 
			,@xMsgCanonicalAddr = t.xMsgCanonicalAddr 
			,@xMsgTransactID = ta.xMsgTransactID 
			,@xRecpName = t.xRecpName 
			,@xSenderName = m.xSenderName 
			,@xDomainID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyDomainID ELSE m.xDomainID END 
			,@xPrioLevel = CASE 
				WHEN m.xPriority < 50 THEN 0 
				WHEN m.xPriority >= 50 AND m.xPriority < 60 THEN 1
				WHEN m.xPriority >= 60 AND m.xPriority < 70 THEN 2 
				WHEN m.xPriority >= 70 THEN 3 END 
			,@xUserID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyUserID ELSE m.xUserID END 
			,@xStorageID = r.xStorageID 
	FROM dbo.fxtb_Messages_Transmits_All ta WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (ta.xMsgTransactID = t.xMsgTransactID) 
			LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) 
			LEFT JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (t.xDocumentID = r.xSourceID) 
	WHERE ta.xMsgTransmitID = @xMsgTransmitID; 

	UPDATE dbo.fxtb_Messages_Transmits_3 WITH (ROWLOCK) 
	SET xTransmitStatus = 7 
		,@xCurrAttemptNo = xAttemptNo = xAttemptNo 
	WHERE xMsgTransmitID = @xMsgTransmitID;

	EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 7;

	RETURN;
END ");
        }

    }
}
