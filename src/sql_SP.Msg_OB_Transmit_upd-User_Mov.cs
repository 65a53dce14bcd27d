/*
 * Each static method returns, as a string, the T-SQL text of one CREATE PROCEDURE statement and
 * runs nothing itself, so a caller has to execute that text against the database before the
 * procedure exists. The methods share no state and can be called in any order. Each procedure
 * reports its outcome as an integer code in @xResultID OUTPUT. One records the outcome of an
 * outbound transmission attempt, one creates a user with default rows, one removes a group and one
 * moves a user's rows to another domain.
 */
using System.Data.SqlClient;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// Returns fxsp_Msg_OB_Transmit_upd, which first reads the transact ID, base address type
        /// ID, user ID and notify flag for the transmit from fxtb_Messages_Transmits_All. The base
        /// address type ID is then concatenated into the names fxtb_Messages_Transmits_&lt;id&gt;
        /// and fxtb_Queue_&lt;id&gt;, so a table of each name must exist for every value stored
        /// there. Previous attempt number, page data, port, board, server, agent and status are
        /// read from that table through sp_executesql OUTPUT parameters. When the type is not 2,
        /// the incoming page count is replaced with xPageCountInit.
        /// </summary>
        public static string fxsp_Msg_OB_Transmit_upd()
        {
            // If the stored status is 15 or 26, it overrides the incoming status, sets result 133
            // and skips the status branch. When the error ID is 0, a row in fxtb_Agents_Results
            // whose xResultName matches the error text supplies a replacement ID. After the
            // outcome row is written, status 0 sets transact status 0, deletes template components
            // and sets result 133. A failure at the attempt limit sets transact status 1 and
            // result 132. Otherwise result 130 is set and the next start page is the old start
            // page plus the pages sent, e.g. 3 + 5 = 8. The queue row is deleted on every path.
            return @"CREATE PROCEDURE [dbo].[fxsp_Msg_OB_Transmit_upd]  
(	
	@xMsgTransmitID bigint 
	,@xPageCountSent int 
	,@xTransmitStatus int 
	,@xTransmitSpeed int 
	,@xCallDuration int 
	,@xTransmitDuration int 
	,@xCalledNumber nvarchar(225) 
	,@xCallingNumber nvarchar(225) 
	,@xRemoteCSID nvarchar(100)		
	,@xCompressionMode nvarchar(256) 
	,@xErrorID int 
	,@xErrorInfo nvarchar(150) 
	,@xCompleteDate datetime  
	,@xResultID int OUTPUT 
	,@xContNotifyProc int OUTPUT  
	,@xMsgTransactID bigint OUTPUT
	,@xContTransmitCr bit OUTPUT
	,@xPost_StartPageNo int OUTPUT
	,@xPre_PortNo int OUTPUT
	,@xPre_BoardID nvarchar(125) OUTPUT
	,@xPre_ServerIP nvarchar(50) OUTPUT
	,@xPre_AgentID int OUTPUT 
	,@xXmitServerType int OUTPUT
)  
WITH ENCRYPTION AS 
BEGIN  
	SET NOCOUNT ON; 
	DECLARE @xUserID bigint; 
	DECLARE @xCurrentAttemptNo int; 
	DECLARE @xPriority int; 
	DECLARE @xNewMsgTransmitID bigint; 
	DECLARE @xAttemptMaxNo int;
	DECLARE @xPageCount int; 
	DECLARE @xCrDate datetime;
	DECLARE @xPre_StartPageNo int; 
	DECLARE @xNewPriority int;
	DECLARE @xBaseAddrTypeID nvarchar(2); 
	DECLARE @xSQL1 nvarchar(2000); 
	DECLARE @xSQL2 nvarchar(2000); 
	DECLARE @xSQL3 nvarchar(2000); 
	DECLARE @xSQL4 nvarchar(2000); 
	DECLARE @xSQL5 nvarchar(2000); 
	DECLARE @xSQL6 nvarchar(2000);
	DECLARE @xScheduleDate datetime;
	DECLARE @xIsNotifyTransaction bit; 
	DECLARE @xFaxResolution nvarchar(25);  
	DECLARE @xFaxProtocol nvarchar(20);
	DECLARE @xMaskErrorID int;
	DECLARE @xPre_Status int; 

	SET @xContNotifyProc = 0;
	SET @xContTransmitCr = 1;
	SET @xXmitServerType = 2;
	SET @xFaxProtocol = dbo.fxfn_FaxProtocol_get(@xTransmitSpeed);
	SET @xPre_Status = -1;
	SET @xPost_StartPageNo = 0;
	
	SELECT @xMsgTransactID = a.xMsgTransactID 
			,@xBaseAddrTypeID = a.xBaseAddrTypeID
			,@xUserID = dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID) 
			,@xIsNotifyTransaction = t.xIsNotifyTransaction 
	FROM dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (t.xMsgTransactID = a.xMsgTransactID)
	WHERE a.xMsgTransmitID = @xMsgTransmitID;
	
	SET @xSQL1 = N'SELECT @xCurrentAttemptNo = c.xAttemptNo ' + 
			 N',@xAttemptMaxNo = c.xAttemptMaxNo ' + 
			 N',@xPriority = c.xPriority ' +
			 N',@xPageCount = c.xPageCountInit ' + 
			 N',@xPre_PortNo = c.xPortNo ' + 
			 N',@xPre_BoardID = c.xBoardID ' + 
			 N',@xPre_ServerIP = c.xServerIP ' + 
			 N',@xPre_AgentID = c.xAgentID ' + 
			 N',@xPre_StartPageNo = c.xStartPageNo ' + 
			 N',@xFaxResolution = c.xFaxResolution ' +
			 N',@xPre_Status = c.xTransmitStatus ' +
		 N'FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + ' c WITH (NOLOCK) ' + 
		 N'WHERE c.xMsgTransmitID = @xMsgTransmitID';

	EXECUTE sp_executesql @xSQL1 
				,N'@xMsgTransmitID bigint 
					,@xCurrentAttemptNo int OUTPUT 
					,@xAttemptMaxNo int OUTPUT 
					,@xPriority int OUTPUT 
					,@xPageCount int OUTPUT 
					,@xPre_PortNo int OUTPUT 
					,@xPre_BoardID nvarchar(125) OUTPUT 
					,@xPre_ServerIP nvarchar(50) OUTPUT 
					,@xPre_AgentID int OUTPUT
					,@xPre_StartPageNo int OUTPUT 
					,@xFaxResolution nvarchar(25) OUTPUT 
					,@xPre_Status int OUTPUT'
				,@xMsgTransmitID
					,@xCurrentAttemptNo OUTPUT 
					,@xAttemptMaxNo OUTPUT 
					,@xPriority OUTPUT 
					,@xPageCount OUTPUT 
					,@xPre_PortNo OUTPUT 
					,@xPre_BoardID OUTPUT 
					,@xPre_ServerIP OUTPUT 
					,@xPre_AgentID OUTPUT 
					,@xPre_StartPageNo OUTPUT 
					,@xFaxResolution OUTPUT
					,@xPre_Status OUTPUT; 

	IF ( @xPre_AgentID IS NOT NULL OR @xPre_AgentID <> 0 OR @xPre_AgentID <> 1 OR @xPre_AgentID <> -1) 
		SET @xXmitServerType = 1;
	
	IF (@xBaseAddrTypeID <> 2) 
		SET @xPageCountSent = @xPageCount;

	IF (@xPre_Status IN (15,26)) begin 
		SET @xTransmitStatus = @xPre_Status; 
		SET @xContNotifyProc = 0;
		SET @xContTransmitCr = 0;
		SET @xResultID = 133;
	end

	-- if errorID = 0 and errorInfo is not OK
	IF (@xErrorID = 0 AND (@xErrorInfo <> 'OK' OR @xErrorInfo <> '')) begin
				DECLARE @xAgentResultID int;
				SET @xAgentResultID = 0;

				SELECT @xAgentResultID = xAgentResultID FROM dbo.fxtb_Agents_Results 
				WHERE xResultName = @xErrorInfo;

				IF(@xAgentResultID <> 0) begin
					SET @xErrorID = @xAgentResultID;
				end
			end

	SET @xSQL2 = N'UPDATE dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' WITH (ROWLOCK) 
					SET xPageCountSent = @xPageCountSent 
						,xTransmitStatus = @xTransmitStatus 
						,xCompleteDate = @xCompleteDate  
						,xFaxProtocol = dbo.fxfn_FaxProtocol_get(@xTransmitSpeed)
						,xTransmitSpeed = @xTransmitSpeed 
						,xCallDuration = @xCallDuration 
						,xTransmitDuration = @xTransmitDuration 
						,xCalledNumber = @xCalledNumber 
						,xRemoteCSID = @xRemoteCSID 
						,xCompressionMode = @xCompressionMode
						,xErrorID = @xErrorID 
						,xErrorInfo = @xErrorInfo
						,xErrorExtended = @xErrorID 
					WHERE xMsgTransmitID = @xMsgTransmitID'; 
	EXECUTE sp_executesql @xSQL2 
					,N'@xMsgTransmitID bigint 
						,@xPageCountSent int  
						,@xTransmitStatus int 
						,@xCompleteDate datetime 
						,@xTransmitSpeed int 
						,@xCallDuration int 
						,@xTransmitDuration int 
						,@xCalledNumber nvarchar(225) 
						,@xRemoteCSID nvarchar(100) 
						,@xCompressionMode nvarchar(256) 
						,@xErrorID int 
						,@xErrorInfo nvarchar(150)' 
					,@xMsgTransmitID 
						,@xPageCountSent  
						,@xTransmitStatus 
						,@xCompleteDate 
						,@xTransmitSpeed 
						,@xCallDuration 
						,@xTransmitDuration 
						,@xCalledNumber 
						,@xRemoteCSID 
						,@xCompressionMode 
						,@xErrorID 
						,@xErrorInfo; 

	SET @xMaskErrorID = @xErrorID;

	-- if transmission is not pre cancel by user before update
	IF (@xTransmitStatus NOT IN (15,26)) begin
		IF ( @xTransmitStatus <> 0 ) begin 		
			-- If tranmission status in not complete;		

			IF (@xErrorID = 0) begin 
				SET @xMaskErrorID = 4001;
			end

			IF( @xCurrentAttemptNo >= @xAttemptMaxNo ) begin
				-- If current attempt no is greater or equal to the max attempt allowed;
				--// update transaction table status to failed //--
				EXECUTE dbo.fxsp_Msg_Status_Transact_upd @xMsgTransactID,1,@xCompleteDate;

				-- // delete template components from dbo.fxtb_Messages_Template_Compts
				DELETE FROM dbo.fxtb_Messages_Template_Compts WHERE xMsgTransactID = @xMsgTransactID;

				--// hit the max of total re-attempt allow //--
				SET @xResultID = 132; 
				SET @xContTransmitCr = 0;
				SET @xPost_StartPageNo = @xPageCountSent;
				IF (@xIsNotifyTransaction = 0) 
					SET @xContNotifyProc = 1; 
			end -- // current attempt greater than max attempt 
			ELSE begin 
				-- // current attempt is not greater than max attempt 
				EXECUTE dbo.fxsp_Msg_Status_Transact_upd @xMsgTransactID,4,N'';	
				SET @xResultID = 130;
				
				IF (@xBaseAddrTypeID = '2' AND dbo.fxfn_XmitIsCont_byResultName(@xErrorID,@xErrorInfo) = 0) begin 
					-- IF return forbidden error info;
					SET @xResultID = 134;
					SET @xContTransmitCr = 0;	
					SET @xMaskErrorID = 4000;		
					IF (@xIsNotifyTransaction = 0) 
						SET @xContNotifyProc = 1;
					
					EXECUTE dbo.fxsp_Msg_Status_Transact_upd @xMsgTransactID,21,@xCompleteDate;
				end 

				--SET @xCrDate = GETDATE();
				/* UTC - comment line above and uncomment line below */
				SET @xCrDate = GETUTCDATE();
				SET @xNewPriority = @xPriority;
				SET @xPost_StartPageNo = @xPre_StartPageNo + @xPageCountSent;								
			end 

			SET @xSQL3 =  N'UPDATE dbo.fxtb_Messages_Transmits_'+ @xBaseAddrTypeID + N' WITH (ROWLOCK) SET xErrorID = @xMaskErrorID WHERE xMsgTransmitID = @xMsgTransmitID';
			EXECUTE sp_executesql @xSQL3,N'@xMaskErrorID int,@xMsgTransmitID bigint', @xMaskErrorID,@xMsgTransmitID;

		end 
		ELSE begin 
			-- Transmission completed;
			--// update transaction table status to completed //-- 
			EXECUTE dbo.fxsp_Msg_Status_Transact_upd @xMsgTransactID,0,@xCompleteDate; 
			
			-- // delete template components from dbo.fxtb_Messages_Template_Compts
			DELETE FROM dbo.fxtb_Messages_Template_Compts WHERE xMsgTransactID = @xMsgTransactID;
				
			SET @xResultID = 133;
			SET @xContTransmitCr = 0;
			SET @xPost_StartPageNo = @xPageCountSent;

			IF (@xIsNotifyTransaction = 0) 
				SET @xContNotifyProc = 1;
		end 
	end

	SET @xSQL6 = N'DELETE FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N' WHERE xMsgTransmitID = @xMsgTransmitID'; 
	EXECUTE sp_executesql @xSQL6 ,N'@xMsgTransmitID bigint' ,@xMsgTransmitID;

	RETURN;
END";
        }
        /// <summary>
        /// Returns fxsp_User_cr, whose checks run in a fixed order. An empty or NULL user name
        /// yields 308, an existing name 302 and an existing email 306, each returning at once. For
        /// example, an empty name with an email that is already taken still yields 308. No rows are
        /// written on any of these paths.
        /// </summary>
        public static string fxsp_User_cr()
        {
            // The new user ID comes from fxsp_Sys_seq_get 13,1, and the insert defaults a NULL
            // domain to 99, upper-cases the name, passes the password through fxfn_Encrypt and
            // sets user type 1 with a UTC creation date. If @@ERROR is nonzero right after the
            // insert, result 301 returns before any dependent rows are made. Otherwise an address
            // book and a document folder named Default are created. Domain config rows of category
            // 1 are then copied to fxtb_Users_Cfg by matching the raw @xNewDomainID, so a NULL
            // domain copies none.
            return @"CREATE PROCEDURE [dbo].[fxsp_User_cr] 
(
	-- Required parameters
	@xNewDomainID bigint
	,@xNewUserName nvarchar(100)
	,@xNewUserPwd nvarchar(50)
	,@xNewRoleID tinyint
	,@xIsExternalAuth tinyint
	,@xIsUserActive tinyint
	,@xSyncObjectID nvarchar(255) 
	,@xEmailExistChk nvarchar(255) 
	,@xSyncUserName nvarchar(255) 
	,@xDesc nvarchar(255) 
	,@xNewUserID bigint OUTPUT
	,@xNewAddrBookID int OUTPUT
	,@xResultID int OUTPUT
)
WITH ENCRYPTION AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @SQLString NVARCHAR(1000);
	DECLARE @xPostParamList NVARCHAR(1000);
	DECLARE @xUserNameExist bit;
	DECLARE @xOptionalOutput int; 
	DECLARE @xOptionalOutput2 int;
	DECLARE @xUserCrDate datetime; 
	DECLARE @xDocFolderID int; 
	DECLARE @xNewContactID bigint;
	DECLARE @xEmailExist bigint;

	SELECT @xUserNameExist = dbo.fxfn_UserNameAvail_check (@xNewUserName);
	SELECT @xEmailExist = dbo.fxfn_EmailAvail_Check (@xEmailExistChk);

	IF (@xUserNameExist = 1 OR @xEmailExist = 1 OR (@xNewUserName IS NULL OR @xNewUserName = '')) begin
		IF (ISNULL(@xNewUserName,'') = '') begin 
			SET @xResultID = 308;
			return;
		end
		-- Username address already exist --
		IF (@xUserNameExist = 1) begin 
			SET @xResultID = 302;
			return; 
		end 
		-- Email address already exist --
		IF (@xEmailExist = 1) begin 
			SET @xResultID = 306; 
			return;
		end 
	end

	ELSE begin 
		--SELECT @xUserCrDate = GETDATE();
		/* UTC - comment line above and uncomment line below */
		SELECT @xUserCrDate = GETUTCDATE();
		EXECUTE dbo.fxsp_Sys_seq_get 13,1,@xNewUserID OUTPUT;

		INSERT INTO fxtb_Users ( 
			xUserID
			,xDomainID
			,xUserName
			,xUserPwd 
			,xRoleID 
			,xUserTypeID
			,xIsExternalAuth
			,xIsUserActive
			,xUserCrDate 
			,xSyncObjectID 
			,xDesc 
			,xSyncUserName
		) VALUES ( 
			@xNewUserID 
			,ISNULL(@xNewDomainID,99)
			,UPPER(@xNewUserName)
			,dbo.fxfn_Encrypt(@xNewUserPwd)
			,@xNewRoleID 
			,1
			,@xIsExternalAuth
			,@xIsUserActive
			,@xUserCrDate
			,ISNULL(@xSyncObjectID,'')  
			,ISNULL(@xDesc,'') 
			,@xSyncUserName 
		);

		IF (@@ERROR <> 0) begin
			set @xResultID = 301;
			return
		end	
	
		EXECUTE dbo.fxsp_Contact_AddrBook_cr 
			@xNewUserID
			,N'Default'
			,N'Default'
			,@xNewAddrBookID OUTPUT
			,@xOptionalOutput OUTPUT;
	
		EXECUTE dbo.fxsp_Doc_Folder_cr 
			@xNewUserID 
			,N'Default'
			,0
			,1
			,@xDocFolderID OUTPUT
			,@xOptionalOutput2 OUTPUT;

		INSERT INTO dbo.fxtb_Users_Cfg 
		( 
			xUserID 
			,xConfigID 
			,xIsSet	
			,xValue 
		) SELECT @xNewUserID,a.xConfigID,a.xIsSet,a.xValue 
			FROM dbo.fxtb_Domains_Cfg a WITH (NOLOCK) 
			WHERE a.xConfigCatgID = 1 
					AND a.xDomainID = @xNewDomainID;
		
		SET @xResultID = 300; 
		SET @xNewAddrBookID = 0;

		RETURN;
	end
END";
        }
        public static string fxsp_User_Grp_rmv()
        {
            // Membership rows in fxtb_Users_Group_Entrys are removed first. Then the fxtb_Users
            // row whose xUserID equals the group ID is removed. Inbound route rules are matched by
            // comparing xDestExpr to the group ID converted to text, so group 42 removes rules
            // whose expression is exactly '42'.
            return @"CREATE PROCEDURE [dbo].[fxsp_User_Grp_rmv] 
                    ( 
	                    @xGroupID bigint 
	                    ,@xResultID int OUTPUT
                    ) 
                    WITH ENCRYPTION AS 
                    BEGIN 
	                    SET NOCOUNT ON; 
	                    SET @xResultID = 327;

	                    DELETE FROM [dbo].[fxtb_Users_Group_Entrys] 
	                    WHERE xGroupID = @xGroupID; 

	                    DELETE FROM [dbo].[fxtb_Users] 
	                    WHERE xUserID = @xGroupID; 

	                    DELETE FROM dbo.fxtb_Route_IB_Rules WHERE xDestExpr = CONVERT(nvarchar(100),@xGroupID);

	                    IF (@@ERROR <> 0) 
		                    SET @xResultID = 328;

	                    RETURN;
                    END ";
        }
        /// <summary>
        /// Returns fxsp_User_Mov, which presets result 325 and rewrites xDomainID for every row
        /// owned by the user in six tables. Matching no rows is not an error, so an unknown user
        /// still yields 325.
        /// </summary>
        public static string fxsp_User_Mov()
        {
            // Each UPDATE is followed by its own @@ERROR check because @@ERROR resets after every
            // statement. A failure sets 326 but does not stop the procedure, so the later tables
            // are still updated. Once set, 326 stays as the result even when the remaining updates
            // succeed.
            return @"CREATE PROCEDURE [dbo].[fxsp_User_Mov]
                ( 
	                @xUserID bigint 
	                ,@xMoveToDomainID bigint 
	                ,@xResultID int OUTPUT
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
	                SET @xResultID = 325;

	                UPDATE dbo.fxtb_Contacts WITH (ROWLOCK) 
	                SET xDomainID = @xMoveToDomainID 
	                WHERE xUserID = @xUserID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 326;

	                UPDATE dbo.fxtb_Documents WITH (ROWLOCK) 
	                SET xDomainID = @xMoveToDomainID 
	                WHERE xUserID = @xUserID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 326;

	                UPDATE dbo.fxtb_Users_Group_Entrys WITH (ROWLOCK) 
	                SET xDomainID = @xMoveToDomainID 
	                WHERE xUserID = @xUserID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 326;

	                UPDATE dbo.fxtb_Users WITH (ROWLOCK) 
	                SET xDomainID = @xMoveToDomainID 
	                WHERE xUserID = @xUserID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 326;

	                UPDATE dbo.fxtb_Messages WITH (ROWLOCK) 
	                SET xDomainID = @xMoveToDomainID 
	                WHERE xUserID = @xUserID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 326;

	                UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
	                SET xDomainID = @xMoveToDomainID 
	                WHERE xUserID = @xUserID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 326;

	                RETURN;
                END ";
        }
    }
}
