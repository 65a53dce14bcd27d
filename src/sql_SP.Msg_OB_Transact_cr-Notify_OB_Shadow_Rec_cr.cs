/*
 * Supplies the T-SQL text of six stored procedures, each returned by a parameterless static method
 * as a verbatim CREATE PROCEDURE string, with no shared state and no call order between the
 * methods. The procedures create an outbound transaction row for a message, create a message-owner
 * row, change an owner's process sign for read or unread marking, move a message between folders,
 * update an agent's settings and its outbound route rules, and write notification shadow rows for
 * the sender and recipient. Several of them work on the same tables: fxtb_Messages,
 * fxtb_Messages_Owners, fxtb_Messages_Transacts and fxtb_Notify_Shadow_Rec.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {
        public static string fxsp_Msg_OB_Transact_cr()
        {
            // Address types 2 and 9 force format TIF and store a cleaned copy of the canonical
            // address. Any other type takes its format from fxfn_Split_CanonicalAddr_FMT and keeps
            // an empty cleaned address, and the format is upper-cased on insert. If the message's
            // xIsPause is 1, the passed status is replaced by 23 before the insert. A status
            // passed as 20 therefore gets no completion date for a paused message, because only
            // statuses 20 and 28 trigger the follow-up update. @xIsNotifyTransaction is always
            // returned as 0, and @xTemplateID comes from the user's TEMPLATE.DELIVERY setting.
            return @"CREATE PROCEDURE [dbo].[fxsp_Msg_OB_Transact_cr] 
(
	@xUserID bigint 
	,@xMessageID bigint 
	,@xTransactStatus int 
	,@xTransactAsTypeID int   
	,@xRecpCompName nvarchar(200) 
	,@xRecpName nvarchar(100) 
	,@xMsgDisplayAddr nvarchar(255) 
	,@xMsgCanonicalAddr nvarchar(255) 
	,@xAddressTypeID int 
	,@xIncludeRawDoc bit 
	,@xFaxDialString nvarchar(50) 
	,@xDocumentID bigint 
	,@xMsgTransactID bigint OUTPUT 
	,@xIsNotifyTransaction bit OUTPUT 
	,@xTemplateID bigint OUTPUT
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON;
	DECLARE @xFaxCleansedAddr nvarchar(50);
	DECLARE @xAddrFormatType nvarchar(10);
	DECLARE @xIsMsgPause bit;
	SET @xFaxCleansedAddr = '';	

	IF (@xAddressTypeID = 2 OR @xAddressTypeID = 9) begin 
		SET @xAddrFormatType = N'TIF';
		SET @xFaxCleansedAddr = dbo.fxfn_Cleaner_Str(@xMsgCanonicalAddr); 
	end
	ELSE 
		SET @xAddrFormatType = dbo.fxfn_Split_CanonicalAddr_FMT(@xMsgCanonicalAddr);

	SET @xIsNotifyTransaction = 0;
	SET @xTemplateID = dbo.fxfn_User_Cfg_get(@xUserID,N'TEMPLATE.DELIVERY');

	SELECT @xIsMsgPause = xIsPause 
	FROM dbo.fxtb_Messages WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID; 

	IF (@xIsMsgPause = 1) 
		SET @xTransactStatus = 23;

	INSERT INTO dbo.fxtb_Messages_Transacts 
	( 
		xMessageID 
		,xMsgTransactSeq
		,xCrDate 
		,xTemplateID
		,xTransactStatus 
		,xTransactAsTypeID
		,xRecpCompName 
		,xRecpName 
		,xMsgDisplayAddr 
		,xMsgCanonicalAddr	
		,xAddrFormatType
		,xAddressTypeID 
		,xBaseAddrTypeID
		,xIncludeRawDoc 
		,xIsNotifyTransaction
		,xLocalCSID 
		,xFaxCleansedAddr
		,xFaxDialString 
		,xDocumentID 
		,xProcessSignID 
	) 
	VALUES 
	(
		@xMessageID
		,dbo.fxfn_Msg_XSACT_NextSeq_get(@xMessageID) 
		--,GETDATE()  
		/* UTC - comment line above and uncomment line below */
		,GETUTCDATE()  
		,@xTemplateID 
		,@xTransactStatus  
		,@xTransactAsTypeID
		,@xRecpCompName 
		,@xRecpName 
		,@xMsgDisplayAddr 
		,@xMsgCanonicalAddr 
		,UPPER(@xAddrFormatType)
		,@xAddressTypeID 
		,dbo.fxfn_BaseAddrTypeID_get(@xAddressTypeID)
		,@xIncludeRawDoc 
		,@xIsNotifyTransaction 
		,ISNULL(dbo.fxfn_CfgValue_get(@xUserID,N'FAX.SEND.LOCAL.CSID'),N'WELSARIX') 
		,@xFaxCleansedAddr
		,@xFaxDialString 
		,@xDocumentID 
		,1
	);

	SET @xMsgTransactID = @@IDENTITY; 

	IF (@xTransactStatus IN (20,28)) begin 
		--UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) SET xMsgCompleteDate = GETDATE() WHERE xMsgTransactID = @xMsgTransactID;
		/* UTC - comment line above and uncomment line below */
		UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) SET xMsgCompleteDate = GETUTCDATE() WHERE xMsgTransactID = @xMsgTransactID;
	end
		
	RETURN;
END";
        }
        /// <summary>
        /// Returns the script that creates fxsp_Msg_Owner_cr, which records one user's ownership of
        /// a message and hands back the new row's identity.
        /// </summary>
        public static string fxsp_Msg_Owner_cr()
        {
            // The new identity is returned as a one-row result set from SELECT, not as an OUTPUT
            // parameter, so callers must read it from the result. The domain falls back to 0 when
            // fxfn_DomainID_get yields NULL, and a missing granting user is stored as -1. Every
            // new owner row starts with process sign 1, which is one of the values
            // fxsp_Msg_Read_upd maps. The creation date is stored in UTC.
            return @"CREATE PROCEDURE [dbo].[fxsp_Msg_Owner_cr] 
( 
	@xUserID bigint 
	,@xMessageID bigint 
	,@xGrantOwnerType int -- 1:Own , 2: assign 3: forward
	,@xFolderID int 
	,@xGrantByUserID bigint = NULL 
) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xProcessSignID int;
	DECLARE @xMsgTypeID int;
	DECLARE @xInitOwner bigint;
	DECLARE @xIsNew bit;
	DECLARE @xOwnProcessSignID int;
	DECLARE @xUserMsgID bigint; 

	SET NOCOUNT ON;
	SET @xProcessSignID = 1;
	SET @xUserMsgID = -1;

	INSERT INTO [dbo].[fxtb_Messages_Owners] 
	( 
		xUserID 
		,xDomainID 
		,xMessageID 
		,xGrantOwnerType
		,xProcessSignID 
		,xFolderID 
		,xGrantByUserID 
		,xCrDate
	) 
	VALUES 
	( 
		@xUserID 
		,ISNULL(dbo.fxfn_DomainID_get(@xUserID),0)
		,@xMessageID 
		,@xGrantOwnerType  
		,@xProcessSignID 	
		,@xFolderID 
		,ISNULL(@xGrantByUserID,-1) 
		--,GETDATE() 
		/* UTC - comment line above and uncomment line below */
		,GETUTCDATE() 
	); 
	
	SET @xUserMsgID = @@IDENTITY;
	SELECT @xUserMsgID;

	RETURN;
END ";
        }
        /// <summary>
        /// Returns the script that creates fxsp_Msg_Read_upd, which rewrites an owner row's
        /// xProcessSignID to mark the message as read or unread.
        /// </summary>
        public static string fxsp_Msg_Read_upd()
        {
            // The owner row is located by @xUserMsgID unless that value is -1; otherwise it is
            // located by message and user, and the update uses the same key as the lookup. Mark
            // types 1 and 2 map signs 1, 2, 5 and 6 to 2, and signs 3 and 4 to 4. Mark type 3 maps
            // them to 1 and 3. For example, sign 5 marked unread becomes 1, with result 964. The
            // result is 960 for type 1 and for any unlisted type, and 963 for type 2. With the
            // message-and-user key, the update applies to every matching owner row.
            return @"CREATE PROCEDURE [dbo].[fxsp_Msg_Read_upd] 
                (  
	                @xUserID bigint 
	                ,@xMessageID bigint 
	                ,@xUserMsgID bigint 
	                ,@xMarkType int 
	                ,@xResultID int OUTPUT
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                --@xMarkType = 1 : normal open message
	                --@xMartType = 2 : Mark read
	                --@xMartType = 3 : Mark unread	
	                DECLARE @xInitProcessSignID int;
	                DECLARE @xNewProcessSignID int;

	                SET NOCOUNT ON;
	                SET @xResultID = 960; 

	                IF (@xUserMsgID <> -1) begin 
		                SELECT @xInitProcessSignID = xProcessSignID 
		                FROM dbo.fxtb_Messages_Owners WITH (NOLOCK) 
		                WHERE xUserMsgID = @xUserMsgID;
	                end 
	                ELSE begin 
		                SELECT @xInitProcessSignID = xProcessSignID 
		                FROM dbo.fxtb_Messages_Owners WITH (NOLOCK) 
		                WHERE xMessageID = @xMessageID AND xUserID = @xUserID;
	                end	

	                --# normal open message, mark as read
	                IF (@xMarkType = 1) begin 
		                IF (@xInitProcessSignID IN (1,2,5,6)) 
			                SET @xNewProcessSignID = 2; 

		                IF (@xInitProcessSignID IN (3,4)) 
			                SET @xNewProcessSignID = 4;
			
		                SET @xResultID = 960;	
	                end 

	                --# mark as read
	                IF (@xMarkType = 2) begin
                        IF (@xInitProcessSignID IN (1,2,5,6))
			                SET @xNewProcessSignID = 2; 
                        
		                IF (@xInitProcessSignID IN (3,4))
			                SET @xNewProcessSignID = 4;

	                    SET @xResultID = 963;
	                end

	                --# mark as unread
	                IF (@xMarkType = 3) begin 
		                IF (@xInitProcessSignID IN (1,2,5,6))
			                SET @xNewProcessSignID = 1; 
                        
		                IF (@xInitProcessSignID IN (3,4))
			                SET @xNewProcessSignID = 3;
		                
                        SET @xResultID = 964;
	                end

	                IF (@xUserMsgID <> -1) begin
		                UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
		                SET xProcessSignID = @xNewProcessSignID 
		                WHERE xUserMsgID = @xUserMsgID;
	                end
	                ELSE begin 
		                UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
		                SET xProcessSignID = @xNewProcessSignID 
		                WHERE xMessageID = @xMessageID 
				                AND xUserID = @xUserID; 
	                end		

	                RETURN; 
                END ";
        }
        /// <summary>
        /// Returns the script that creates fxsp_Msg_Folder_mov, which sets the folder of a user's
        /// owner row for a message and can first trigger a message action.
        /// </summary>
        public static string fxsp_Msg_Folder_mov()
        {
            // A message counts as coming from hold if any of its transactions has status 19. With
            // move type SYS, the passed folder is ignored and replaced by the message's own
            // xFolderID. If the owner row found by @xUserMsgID has grant type 3 (forward, per
            // fxsp_Msg_Owner_cr), the folder is 1001 instead. A held message moved to folder 1007
            // first runs fxsp_Msg_Action_exe with action 4, passing the user for both user
            // arguments, and that call may overwrite the preset result 92. The folder update then
            // uses @xUserMsgID, or user plus message when it is -1.
            return @"CREATE PROCEDURE [dbo].[fxsp_Msg_Folder_mov]
                ( 
	                @xMessageID bigint 
	                ,@xFolderID int 
	                ,@xMoveType nvarchar(3) 
	                ,@xUserID bigint 
	                ,@xUserMsgID bigint 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xApproverUserID bigint; 
	                DECLARE @xIsFromHoldFolder bit; 
	                SET NOCOUNT ON; 
	                SET @xResultID = 92;
	                SET @xIsFromHoldFolder = 0;
                	
	                IF EXISTS (SELECT * FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMessageID = @xMessageID AND xTransactStatus = 19) 
		                SET @xIsFromHoldFolder = 1;

	                IF (@xMoveType = N'SYS') begin 
		                SELECT @xFolderID = xFolderID 
		                FROM dbo.fxtb_Messages WITH (NOLOCK) 
		                WHERE xMessageID = @xMessageID;

		                IF EXISTS (SELECT * FROM dbo.fxtb_Messages_Owners WITH (NOLOCK) WHERE xUserMsgID = @xUserMsgID AND xGrantOwnerType = 3) 
			                SET @xFolderID = 1001;
	                end

	                IF (@xIsFromHoldFolder = 1 AND  @xFolderID = 1007) begin 
		                EXECUTE dbo.fxsp_Msg_Action_exe 4,@xMessageID,@xUserID,@xUserID,@xUserMsgID,@xApproverUserID OUTPUT,@xResultID OUTPUT;
	                end

	                IF (@xUserMsgID <> -1) begin 
		                UPDATE [dbo].[fxtb_Messages_Owners] WITH (ROWLOCK) 
		                SET xFolderID = @xFolderID 
		                WHERE xuserMsgID = @xUserMsgID; 
	                end 
	                ELSE begin 
		                UPDATE [dbo].[fxtb_Messages_Owners] WITH (ROWLOCK) 
		                SET xFolderID = @xFolderID 
		                WHERE xUserID = @xUserID AND xMessageID = @xMessageID; 
	                end

	                RETURN;
                END ";
        }
        /// <summary>
        /// Returns the script that creates fxsp_Agent_Norm_upd, which saves an agent's label,
        /// location codes, IP and fax pooling flag.
        /// </summary>
        public static string fxsp_Agent_Norm_upd()
        {
            // The agent row's xLastUpdateDate is set in UTC. The result is 812 even when no agent
            // row matches the ID. The second UPDATE copies the new server IP into every
            // fxtb_Route_OB_Rules row for the same agent, keeping route rules in step with the
            // agent record. It runs whatever result was set.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Norm_upd] 
( 
	@xAgentID int 
	,@xServerLabel nvarchar(256) 
	,@xCountryCode nvarchar(5) 
	,@xAreaCode nvarchar(5) 
	,@xServerIP nvarchar(50) 
	,@xIsFaxPoolingOn bit 
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN	
	SET NOCOUNT ON; 

	UPDATE dbo.fxtb_Agents WITH (ROWLOCK) 
	SET xServerLabel = @xServerLabel
		,xCountryCode = @xCountryCode 
		,xAreaCode = @xAreaCode 
		,xServerIP = @xServerIP 
		,xIsFaxPoolingOn = @xIsFaxPoolingOn 
		--,xLastUpdateDate = GETDATE()
		/* UTC - comment line above and uncomment line below */
		,xLastUpdateDate = GETUTCDATE()
	WHERE xAgentID = @xAgentID; 
	SET @xResultID = 812; 

	IF (@@ERROR <> 0) 
		SET @xResultID = 813; 

	UPDATE dbo.fxtb_Route_OB_Rules SET xServerIP = @xServerIP WHERE xAgentID = @xAgentID;

	RETURN;
END";
        }
        /// <summary>
        /// Returns the script that creates fxsp_Notify_OB_Shadow_Rec_cr, which writes
        /// fxtb_Notify_Shadow_Rec rows for each notification kind whose flag is 1.
        /// </summary>
        public static string fxsp_Notify_OB_Shadow_Rec_cr()
        {
            // Sender rows are addressed to the user's own contacts that are flagged for outbound
            // notification, excluding address type 10, in address-ID order. Their names come from
            // the message's sender fields. MSB rows are written once per message: if any MSB row
            // already exists, none are added, and they carry an empty transaction ID. MSS and MSF
            // rows are not deduplicated, so two qualifying contacts with both flags set add four
            // rows per call. RRF and RRS rows use the passed recipient address and are skipped
            // when the address type is 0. A cleaned fax address is filled only when the base
            // address type is 2, and is otherwise empty. Each row's template ID is the user's
            // TEMPLATE.NOTIFY setting for its code, converted to bigint.
            return @"CREATE PROCEDURE [dbo].[fxsp_Notify_OB_Shadow_Rec_cr] 
( 
	@xUserID bigint
	,@xMessageID bigint 
	,@xMsgTransactID bigint 
	,@xRecpName nvarchar(100) 
	,@xRecpCompName nvarchar(200)
	,@xAddressTypeID int 
	,@xNotifyDisplayAddr nvarchar(255) 
	,@xNotifyCanonicalAddr nvarchar(255) 
	,@xMSF int 
	,@xMSS int
	,@xRRF int 
	,@xRRS int
	,@xMSB int 
)
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xSenderName nvarchar(100); 
	DECLARE @xSenderCompName nvarchar(200);
	DECLARE @xSenderAddressTypeID int;
	DECLARE @xSenderDisplayAddress nvarchar(255); 
	DECLARE @xSenderCanonicalAddress nvarchar(255); 
	DECLARE @xSenderFaxCleansedAddr nvarchar(255); 
	DECLARE @xNotifyFaxCleansedAddr nvarchar(255);
	DECLARE @xNotifyCursor Cursor;
	DECLARE @xMSBNotifyCursor Cursor;

	SET @xNotifyFaxCleansedAddr = '';

	-- // get sender name and company name // -- 

	SELECT @xSenderName = a.xSenderName 
			,@xSenderCompName = a.xSenderCompName 
	FROM dbo.fxtb_Messages a WITH (NOLOCK) 
	WHERE a.xMessageID = @xMessageID;
	
	IF (@xMSB = 1) begin 
		IF NOT EXISTS (SELECT 1 FROM dbo.fxtb_Notify_Shadow_Rec WITH (NOLOCK) WHERE xMessageID = @xMessageID AND xNotifyDefCode = N'MSB') begin 
			SET @xMSBNotifyCursor = CURSOR LOCAL FOR 
				SELECT a.xAddressTypeID 
						,a.xDisplayAddress 
						,a.xCanonicalAddress 
						,CASE 
							WHEN dbo.fxfn_BaseAddrTypeID_get(a.xAddressTypeID) = 2 THEN dbo.fxfn_Cleaner_Str(a.xCanonicalAddress) 
							ELSE ''
						 END AS xFaxCleansedAddr
				FROM fxvw_contacts_private a WITH (NOLOCK) 
				WHERE a.xuserid = @xUserID 
						AND a.xIsSelfContact = 1 
						AND a.xUseInOutboundNotify = 1 
						AND a.xAddressTypeID <> 10 
				ORDER BY a.xAddressID;
		
			OPEN @xMSBNotifyCursor 
			FETCH NEXT FROM @xMSBNotifyCursor 
			INTO @xSenderAddressTypeID 
					,@xSenderDisplayAddress 
					,@xSenderCanonicalAddress 
					,@xSenderFaxCleansedAddr
			WHILE @@FETCH_STATUS = 0 begin
				INSERT INTO dbo.fxtb_Notify_Shadow_Rec ( 
					xCrDate 
					,xDomainID 
					,xUserID 
					,xNotifyDefCode 
					,xMessageID  
					,xMsgTransactID
					,xTemplateID 
					,xRecpCompName
					,xRecpName 
					,xDisplayAddress 
					,xCanonicalAddress 
					,xFaxCleansedAddr
					,xAddressTypeID 
				) 
				VALUES 
				( 
					--GETDATE() 
					/* UTC - comment line above and uncomment line below */
					GETUTCDATE()
					,dbo.fxfn_DomainID_get(@xUserID) 
					,@xUserID 
					,N'MSB' 
					,@xMessageID 
					,''
					,CONVERT(bigint,dbo.fxfn_User_Cfg_get(@xUserID,N'TEMPLATE.NOTIFY.MSB')) 
					,@xSenderCompName 
					,@xSenderName  
					,@xSenderDisplayAddress 
					,@xSenderCanonicalAddress 
					,@xSenderFaxCleansedAddr
					,@xSenderAddressTypeID 
				);
				
				FETCH NEXT FROM @xMSBNotifyCursor 
				INTO @xSenderAddressTypeID 
						,@xSenderDisplayAddress 
						,@xSenderCanonicalAddress 
						,@xSenderFaxCleansedAddr
			end				
		end 
	end
	

	-- // CREATE sender notification // --
	SET @xNotifyCursor = CURSOR LOCAL FOR 
		SELECT a.xAddressTypeID 
				,a.xDisplayAddress 
				,a.xCanonicalAddress 
				,CASE 
					WHEN dbo.fxfn_BaseAddrTypeID_get(a.xAddressTypeID) = 2 THEN dbo.fxfn_Cleaner_Str(a.xCanonicalAddress) 
					ELSE ''
				 END AS xFaxCleansedAddr
		FROM fxvw_contacts_private a WITH (NOLOCK) 
		WHERE a.xuserid = @xUserID 
				AND a.xIsSelfContact = 1 
				AND a.xUseInOutboundNotify = 1 
				AND a.xAddressTypeID <> 10 
		ORDER BY a.xAddressID

	OPEN @xNotifyCursor 
		FETCH NEXT FROM @xNotifyCursor 
		INTO @xSenderAddressTypeID 
				,@xSenderDisplayAddress 
				,@xSenderCanonicalAddress 
				,@xSenderFaxCleansedAddr
		WHILE @@FETCH_STATUS = 0 
		begin
			IF (@xMSS = 1) 
			begin 
				INSERT INTO dbo.fxtb_Notify_Shadow_Rec 
				( 
					xCrDate 
					,xDomainID 
					,xUserID 
					,xNotifyDefCode 
					,xMessageID  
					,xMsgTransactID
					,xTemplateID 
					,xRecpCompName
					,xRecpName 
					,xDisplayAddress 
					,xCanonicalAddress 
					,xFaxCleansedAddr
					,xAddressTypeID 
				) 
				VALUES 
				( 
					--GETDATE() 
					/* UTC - comment line above and uncomment line below */
					GETUTCDATE() 
					,dbo.fxfn_DomainID_get(@xUserID) 
					,@xUserID 
					,N'MSS' 
					,@xMessageID 
					,@xMsgTransactID
					,CONVERT(bigint,dbo.fxfn_User_Cfg_get(@xUserID,N'TEMPLATE.NOTIFY.MSS')) 
					,@xSenderCompName 
					,@xSenderName  
					,@xSenderDisplayAddress 
					,@xSenderCanonicalAddress 
					,@xSenderFaxCleansedAddr
					,@xSenderAddressTypeID 
				);
			end 

			IF (@xMSF = 1) 
			begin 
				INSERT INTO dbo.fxtb_Notify_Shadow_Rec 
				( 
					xCrDate 
					,xDomainID 
					,xUserID 
					,xNotifyDefCode 
					,xMessageID 
					,xMsgTransactID
					,xTemplateID 
					,xRecpCompName
					,xRecpName 
					,xDisplayAddress 
					,xCanonicalAddress 
					,xFaxCleansedAddr
					,xAddressTypeID 
				) 
				VALUES 
				( 
					--GETDATE() 
					/* UTC - comment line above and uncomment line below */
					GETUTCDATE() 
					,dbo.fxfn_DomainID_get(@xUserID) 
					,@xUserID 
					,N'MSF' 
					,@xMessageID 
					,@xMsgTransactID
					,CONVERT(bigint,dbo.fxfn_User_Cfg_get(@xUserID,N'TEMPLATE.NOTIFY.MSF')) 
					,@xSenderCompName 
					,@xSenderName 
					,@xSenderDisplayAddress 
					,@xSenderCanonicalAddress 
					,@xSenderFaxCleansedAddr
					,@xSenderAddressTypeID 
				);
			end				

			FETCH NEXT FROM @xNotifyCursor 
			INTO @xSenderAddressTypeID 
					,@xSenderDisplayAddress 
					,@xSenderCanonicalAddress 
					,@xSenderFaxCleansedAddr
		end
	CLOSE @xNotifyCursor
	DEALLOCATE @xNotifyCursor

	-- // CREATE recipient notification // -- 
	IF (dbo.fxfn_BaseAddrTypeID_get(@xAddressTypeID) = 2) begin 
		SET @xNotifyFaxCleansedAddr = dbo.fxfn_Cleaner_Str(@xNotifyCanonicalAddr); 
	end

	IF (@xRRF = 1 AND @xAddressTypeID <> 0) 
	begin
		INSERT INTO dbo.fxtb_Notify_Shadow_Rec 
		( 
			xCrDate 
			,xDomainID 
			,xUserID 
			,xNotifyDefCode 
			,xMessageID 
			,xMsgTransactID 
			,xTemplateID 
			,xRecpCompName
			,xRecpName 
			,xDisplayAddress 
			,xCanonicalAddress 
			,xFaxCleansedAddr
			,xAddressTypeID 
		) 
		VALUES 
		( 
			--GETDATE() 
			/* UTC - comment line above and uncomment line below */
			GETUTCDATE() 
			,dbo.fxfn_DomainID_get(@xUserID) 
			,@xUserID 
			,N'RRF' 
			,@xMessageID 
			,@xMsgTransactID 
			,CONVERT(bigint,dbo.fxfn_User_Cfg_get(@xUserID,N'TEMPLATE.NOTIFY.RRF')) 
			,@xRecpCompName 
			,@xRecpName 
			,@xNotifyDisplayAddr
			,@xNotifyCanonicalAddr 
			,@xNotifyFaxCleansedAddr
			,@xAddressTypeID 
		); 
	end

	IF (@xRRS = 1 AND @xAddressTypeID <> 0) 
	begin
		INSERT INTO dbo.fxtb_Notify_Shadow_Rec 
		( 
			xCrDate 
			,xDomainID 
			,xUserID 
			,xNotifyDefCode 
			,xMessageID 
			,xMsgTransactID 
			,xTemplateID 
			,xRecpCompName
			,xRecpName 
			,xDisplayAddress 
			,xCanonicalAddress 
			,xFaxCleansedAddr
			,xAddressTypeID 
		) 
		VALUES 
		( 
			--GETDATE() 
			/* UTC - comment line above and uncomment line below */
			 GETUTCDATE() 
			,dbo.fxfn_DomainID_get(@xUserID) 
			,@xUserID 
			,N'RRS' 
			,@xMessageID 
			,@xMsgTransactID 
			,CONVERT(bigint,dbo.fxfn_User_Cfg_get(@xUserID,N'TEMPLATE.NOTIFY.RRS')) 
			,@xRecpCompName 
			,@xRecpName 
			,@xNotifyDisplayAddr 
			,@xNotifyCanonicalAddr 
			,@xNotifyFaxCleansedAddr
			,@xAddressTypeID 
		);
	end

	RETURN;
END ";
        }
    }
}
