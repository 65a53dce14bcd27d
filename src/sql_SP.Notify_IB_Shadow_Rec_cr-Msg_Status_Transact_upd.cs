/*
 * Holds the T-SQL text of CREATE PROCEDURE scripts as static methods of the partial class sql_SP.
 * The scripts cover message documents, contents, barcodes, transactions and notifications, and
 * each method only returns a verbatim string without running it. The procedures work together
 * through shared tables. fxsp_Notify_IB_Shadow_Rec_cr queues rows in fxtb_Notify_Shadow_Rec, some
 * carrying the fixed transaction IDs 9001 or 9002. fxsp_Msg_Notify_Transact_cr deletes those rows
 * for a notify ID once it has inserted a real transaction. Rows created in fxtb_Messages_Transacts
 * by the two _cr transaction procedures are later changed by fxsp_Msg_Status_Transact_upd and
 * fxsp_Msg_Notify_Transact_upd.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {

        /// <summary>
        /// Returns the script that queues inbound notification rows in fxtb_Notify_Shadow_Rec for a
        /// user's own contact addresses. A success row is queued when USER.MSG.RECEIVE.SUCCESS is
        /// 1, and a failure row when USER.MSG.RECEIVE.FAIL is 1. Notify types 'A' and 'F' swap in
        /// the MAR or MFR codes and templates. They also overwrite the passed transaction ID with
        /// 9001 or 9002, the values that fxsp_Msg_Notify_Transact_cr looks for when it clears these
        /// rows.
        /// </summary>
        static public string fxsp_Notify_IB_Shadow_Rec_cr()
        {
            // The cursor walks self-contacts flagged xUseInInboundNotify, skips address type 10
            // and runs in xAddressID order. Company name comes from the user's COMPANY.NAME config
            // through a left join, so it is NULL when that config is absent. For a type other than
            // 'A' or 'F', with both flags at 1, each contact gets two rows: MRS with the success
            // template and MRF with the failure template. For 'A' or 'F' the failure branch is
            // skipped, so each contact gets at most one row, and only when the success flag is 1.
            // Template IDs are read from the user config and converted to bigint.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Notify_IB_Shadow_Rec_cr] 
( 
	@xUserID bigint
	,@xMessageID bigint 
	,@xMsgTransactID bigint 
	,@xNotifyType varchar(2) 
)
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xDisplayName nvarchar(100);
	DECLARE @xCompName nvarchar(200);
	DECLARE @xAddressTypeID tinyint;
	DECLARE @xDisplayAddress nvarchar(255); 
	DECLARE @xCanonicalAddress nvarchar(255);
	DECLARE @xNotifyCursor Cursor; 
	DECLARE @xMRF int; 
	DECLARE @xMRS int;
	DECLARE @xNotifyDefCode1 nvarchar(5);
	DECLARE @xNotifyDefCode2 nvarchar(5);
	DECLARE @xConfigID1 nvarchar(255);
	DECLARE @xConfigID2 nvarchar(255);

	SET @xNotifyDefCode1 = N'MRS';
	SET @xNotifyDefCode2 = N'MRF'; 
	SET @xConfigID1 = N'TEMPLATE.NOTIFY.MRS';
	SET @xConfigID2 = N'TEMPLATE.NOTIFY.MRF';

	IF (@xNotifyType = 'A') begin 
		SET @xNotifyDefCode1 = N'MAR';
		SET @xNotifyDefCode2 = N'MAR'; 
		SET @xConfigID1 = N'TEMPLATE.NOTIFY.MAR';
		SET @xConfigID2 = N'TEMPLATE.NOTIFY.MAR'; 
		SET @xMsgTransactID = 9001;
	end 

	IF (@xNotifyType = 'F') begin 
		SET @xNotifyDefCode1 = N'MFR';
		SET @xNotifyDefCode2 = N'MFR'; 
		SET @xConfigID1 = N'TEMPLATE.NOTIFY.MFR';
		SET @xConfigID2 = N'TEMPLATE.NOTIFY.MFR'; 
		SET @xMsgTransactID = 9002;
	end
	
	SELECT @xMRF = dbo.fxfn_User_Cfg_get(@xUserID,N'USER.MSG.RECEIVE.FAIL');
	SELECT @xMRS = dbo.fxfn_User_Cfg_get(@xUserID,N'USER.MSG.RECEIVE.SUCCESS');

	SET @xNotifyCursor = CURSOR LOCAL FOR 
		SELECT a.xDisplayName 
				,c.xValue AS xCompName
				,a.xAddressTypeID 
				,a.xDisplayAddress 
				,a.xCanonicalAddress 
		FROM fxvw_contacts_private a WITH (NOLOCK)
        LEFT JOIN fxtb_Users_Cfg c ON c.xUserID = @xUserID AND xConfigID = 'COMPANY.NAME'
		WHERE a.xuserid = @xUserID 
--				AND a.xIsPrimary = 1
				AND a.xIsSelfContact = 1 
				AND a.xUseInInboundNotify = 1 
				AND a.xAddressTypeID <> 10
		ORDER BY a.xAddressID

	OPEN @xNotifyCursor 
		FETCH NEXT FROM @xNotifyCursor 
		INTO @xDisplayName 
				,@xCompName 
				,@xAddressTypeID 
				,@xDisplayAddress 
				,@xCanonicalAddress 
		WHILE @@FETCH_STATUS = 0 
		begin
			IF (@xMRS = 1) 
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
					,xAddressTypeID 
				) 
				VALUES 
				( 
					--GETDATE() 
					/* UTC - comment line above and uncomment line below */
					GETUTCDATE() 
					,dbo.fxfn_DomainID_get(@xUserID) 
					,@xUserID 
					,@xNotifyDefCode1 
					,@xMessageID 
					,@xMsgTransactID 
					,CONVERT(bigint,dbo.fxfn_User_Cfg_get(@xUserID,@xConfigID1)) 
					,@xCompName 
					,@xDisplayName 
					,@xDisplayAddress 
					,@xCanonicalAddress 
					,@xAddressTypeID 
				);
			end 

			IF (@xMRF = 1) begin 
				IF (@xNotifyType <> 'A' AND @xNotifyType <> 'F') begin 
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
						,xAddressTypeID 
					) 
					VALUES 
					( 
						--GETDATE() 
						/* UTC - comment line above and uncomment line below */
						GETUTCDATE() 
						,dbo.fxfn_DomainID_get(@xUserID) 
						,@xUserID 
						,@xNotifyDefCode2 
						,@xMessageID 
						,@xMsgTransactID 
						,CONVERT(bigint,dbo.fxfn_User_Cfg_get(@xUserID,@xConfigID2)) 
						,@xCompName 
						,@xDisplayName 
						,@xDisplayAddress 
						,@xCanonicalAddress 
						,@xAddressTypeID 
					);
				end
			end	

			FETCH NEXT FROM @xNotifyCursor 
			INTO @xDisplayName 
					,@xCompName 
					,@xAddressTypeID 
					,@xDisplayAddress 
					,@xCanonicalAddress 
		end
	CLOSE @xNotifyCursor
	DEALLOCATE @xNotifyCursor

	RETURN;
END ";

        }

        /// <summary>
        /// Returns the script that stores one barcode for a message, recording the page it appears
        /// on, its value and its type in fxtb_Messages_Barcodes.
        /// </summary>
        static public string fxsp_Msg_BarCode_cr()
        {

            return
@"CREATE PROCEDURE [dbo].[fxsp_Msg_BarCode_cr] 
(  
	@xMessageID bigint 
	,@xAppearInPage int 
	,@xBarCodeValue nvarchar(3000) 
	,@xBarCodeType nvarchar(50) 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON;

	INSERT INTO dbo.fxtb_Messages_BarCodes 
	( 
		xMessageID 
		,xAppearInPage 
		,xBarCodeValue 
		,xBarCodeType 
	) 
	VALUES 
	( 
		@xMessageID 
		,@xAppearInPage 
		,@xBarCodeValue 
		,@xBarCodeType 
	)

	RETURN;
END";

        }

        static public string fxsp_Msg_Content_cr()
        {

            return
@"CREATE PROCEDURE [dbo].[fxsp_Msg_Content_cr]
(
	@xDocumentID bigint
	,@xPageNo int
	,@xDocContent ntext 	
	,@xResultID int OUTPUT
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
	SET @xResultID = 2101;
	DECLARE @xMessageID bigint;
	SET @xMessageID = -1;
	
	SELECT @xMessageID = xMessageID FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xDocumentID = @xDocumentID;
	
	INSERT INTO dbo.fxtb_Messages_Contents (xDocumentID, xMessageID, xPageNo, xContent) 
		VALUES (@xDocumentID, @xMessageID, @xPageNo, @xDocContent)

	RETURN;
END";
        }

        /// <summary>
        /// Returns the script that adds one to a message's external download count. A NULL count is
        /// treated as 0, so the first call stores 1. When no message matches, no row is changed.
        /// </summary>
        static public string fxsp_Msg_ExtDownloadCount_upd()
        {
            return
@"CREATE PROCEDURE [dbo].[fxsp_Msg_ExtDownloadCount_upd] 
                (	
	                @xMessageID bigint
	                ,@xUserID bigint 
                )
                WITH ENCRYPTION AS
                BEGIN
	                SET NOCOUNT ON;
	
	                UPDATE dbo.fxtb_Messages WITH (ROWLOCK) 
	                SET xExtDownloadCount = ISNULL(xExtDownloadCount,0) + 1 
	                WHERE xMessageID = @xMessageID;
                END";
        }

        static public string fxsp_Msg_IB_Transact_cr()
        {

            // Recipient company name comes from the message owner's self-contact, and stays NULL
            // when that contact is absent. Only address type 2 gets a cleansed fax address; other
            // types store an empty string. When @xPrevMsgID is above 0, the tracking rows of that
            // earlier message are copied to this message under the SYS-RECEIVE user. If no such
            // user exists, @xUserID stays NULL, because the ISNULL only covers a found row whose
            // xUserID is NULL. Otherwise, for address type 11, an empty or NULL sender name is set
            // to 'via Loopback Routing'.
            return
@"CREATE PROCEDURE [dbo].[fxsp_Msg_IB_Transact_cr] 
(
	@xMessageID bigint   
	,@xMsgDisplayAddr nvarchar(255) -- sender fax/email and etc....
	,@xAddressTypeID int 
--	,@xCompressionMode nvarchar(50) 
	,@xDocumentID bigint 
	,@xCrDate datetime 
	,@xPrevMsgID bigint 
	,@xMsgTransactID bigint OUTPUT 
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON;
	DECLARE @xRecpCompName nvarchar(200); 
	DECLARE @xUserID bigint;
	DECLARE @xFaxCleansedAddr nvarchar(50);

	SET @xFaxCleansedAddr = N'';

	SELECT @xRecpCompName = c.xCompName
	FROM dbo.fxtb_Messages m WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (m.xUserID = c.xUserID AND c.xIsSelfContact = 1)
	WHERE m.xMessageID = @xMessageID;  


	IF (@xAddressTypeID = 2) begin 
		SET @xFaxCleansedAddr = dbo.fxfn_Cleaner_Str(@xMsgDisplayAddr);
	end

	INSERT INTO [dbo].[fxtb_Messages_Transacts] 
	( 
		xMessageID 
		,xMsgTransactSeq
		,xCrDate 
		,xTransactStatus 
		,xMsgCompleteDate 
		,xTransactAsTypeID 
		,xRecpCompName 
		,xRecpName 
		,xMsgDisplayAddr 
		,xMsgCanonicalAddr
		,xAddrFormatType	
		,xFaxCleansedAddr
		,xAddressTypeID 
		,xBaseAddrTypeID  
		,xIsNotifyTransaction
		,xLocalCSID 
		,xDocumentID
		,xProcessSignID
	) 
	VALUES 
	(
		@xMessageID 
		,dbo.fxfn_Msg_XSACT_NextSeq_get(@xMessageID)
		,@xCrDate 
		,8  
		,@xCrDate
		,301
		,@xRecpCompName 
		,N'SYS-RECEIVE'
		,@xMsgDisplayAddr 
		,@xMsgDisplayAddr 
		,N'TIF'
		,@xFaxCleansedAddr
		,@xAddressTypeID 
		,dbo.fxfn_BaseAddrTypeID_get(@xAddressTypeID)
		,0
		,N''
		,@xDocumentID
		,1
	);

	SET @xMsgTransactID = @@IDENTITY; 

	IF (@xPrevMsgID > 0) begin 
		SELECT @xUserID = ISNULL(xUserID,-1) FROM dbo.fxtb_Users WITH (NOLOCK) WHERE xUserName = N'SYS-RECEIVE'; 
		INSERT INTO dbo.fxtb_Messages_Track_Rec (xMessageID, xUserID, xDomainID, xTrackCfgID, xDisplayLabel, xTrackValue, xIsRequired, xDictValueID)
			SELECT @xMessageID,@xUserID,dbo.fxfn_DomainID_get(@xUserID),xTrackCfgID,xDisplayLabel,xTrackValue,xIsRequired,xDictValueID 
			FROM dbo.fxtb_Messages_Track_Rec WITH (NOLOCK) 
			WHERE xMessageID = @xPrevMsgID;
	end
	ELSE begin 
		IF (@xAddressTypeID = 11) begin 
			UPDATE dbo.fxtb_Messages WITH (ROWLOCK) SET xSenderName = N'via Loopback Routing' WHERE xMessageID = @xMessageID AND (xSenderName IS NULL OR xSenderName = N'');
		end
	end

	RETURN;
END  ";
        }

        static public string fxsp_Msg_Notify_Transact_cr()
        {

            // Address types 2 and 9 get format TIF and a cleansed copy of the canonical address.
            // Every other type takes its format from fxfn_Split_CanonicalAddr_FMT and keeps an
            // empty cleansed address. After the insert, shadow rows for this notify ID with
            // transaction ID 9001 or 9002 are deleted. These are the rows queued for notify types
            // 'A' and 'F', so they are not left waiting once a transaction exists.
            return
 @"CREATE PROCEDURE [dbo].[fxsp_Msg_Notify_Transact_cr]  
                (
	                @xUserID bigint 
	                ,@xMessageID bigint 
	                ,@xParentMsgTransactID bigint 
	                ,@xTemplateID bigint 
	                ,@xRecpCompName nvarchar(200) 
	                ,@xRecpName nvarchar(100) 
	                ,@xMsgDisplayAddr nvarchar(255) 
	                ,@xMsgCanonicalAddr nvarchar(255) 
	                ,@xAddressTypeID int 
	                ,@xDocumentID bigint
	                ,@xNotifyID bigint 
	                ,@xDomainID bigint
                --	,@xFaxDialString nvarchar(25) 
	                ,@xNotifyByUserID bigint 
	                ,@xMsgTransactID bigint OUTPUT 
	                ,@xIsNotifyTransaction bit OUTPUT 
                )
                WITH ENCRYPTION AS 
                BEGIN
	                SET NOCOUNT ON;
	                DECLARE @xFaxCleansedAddr nvarchar(50); 
	                DECLARE @xAddrFormatType nvarchar(50);
                --	DECLARE @xDocumentID bigint;
	                SET @xIsNotifyTransaction = 1;
	                SET @xFaxCleansedAddr = '';

	                IF (@xAddressTypeID = 2 OR @xAddressTypeID = 9) begin 
		                SET @xAddrFormatType = N'TIF';
		                SET @xFaxCleansedAddr = dbo.fxfn_Cleaner_Str(@xMsgCanonicalAddr); 
	                end
	                ELSE 
		                SET @xAddrFormatType = dbo.fxfn_Split_CanonicalAddr_FMT(@xMsgCanonicalAddr);
                	
	                INSERT INTO dbo.fxtb_Messages_Transacts 
	                ( 
		                xMessageID 
		                ,xCrDate 
		                ,xTemplateID
		                ,xTransactAsTypeID
		                ,xTransactStatus 
		                ,xRecpCompName 
		                ,xRecpName 
		                ,xMsgDisplayAddr 
		                ,xMsgCanonicalAddr
		                ,xAddrFormatType 	
		                ,xAddressTypeID 
		                ,xBaseAddrTypeID
		                ,xIsNotifyTransaction
		                ,xParentMsgTransactID
		                ,xLocalCSID 
		                ,xFaxCleansedAddr
                --		,xFaxDialString
		                ,xDocumentID
		                ,xNotifyID 
		                ,xNotifyUserID 
		                ,xNotifyDomainID 
		                ,xNotifyByUserID 
	                ) 
	                VALUES 
	                (
		                @xMessageID 
		                --,GETDATE()  
										/* UTC - comment line above and uncomment line below */
										,GETUTCDATE()  
		                ,@xTemplateID
		                ,301
		                ,3
		                ,@xRecpCompName 
		                ,@xRecpName 
		                ,@xMsgDisplayAddr 
		                ,@xMsgCanonicalAddr 
		                ,@xAddrFormatType 
		                ,@xAddressTypeID 
		                ,dbo.fxfn_BaseAddrTypeID_get(@xAddressTypeID)
		                ,@xIsNotifyTransaction
		                ,@xParentMsgTransactID
		                ,dbo.fxfn_CfgValue_get(@xUserID,N'FAX.SEND.LOCAL.CSID')
		                ,@xFaxCleansedAddr 
                --		,@xFaxDialString
		                ,@xDocumentID
		                ,@xNotifyID 
		                ,@xUserID 
		                ,@xDomainID 
		                ,@xNotifyByUserID
	                );

	                SET @xMsgTransactID = @@IDENTITY;

	                DELETE FROM dbo.fxtb_Notify_Shadow_Rec WHERE xNotifyID = @xNotifyID AND xMsgTransactID IN (9001,9002);

	                RETURN;
                END ";
        }

        /// <summary>
        /// Returns the script that overwrites the address, document and address type of one
        /// existing transaction. The cleansed fax address is always recomputed from the new
        /// canonical address.
        /// </summary>
        static public string fxsp_Msg_Notify_Transact_upd()
        {
            // Only address types 2 and 9 set a base address type, and both map to 2. For any other
            // type, @xBaseAddrTypeID is never assigned, so the update writes NULL into
            // xBaseAddrTypeID.
            return
@"CREATE PROCEDURE [dbo].[fxsp_Msg_Notify_Transact_upd] 
                (
	                @xMsgTransactID bigint 
	                ,@xMsgDisplayAddr nvarchar(255) 
	                ,@xMsgCanonicalAddr nvarchar(255) 
	                ,@xDocumentID bigint 
	                ,@xAddressTypeID int 
                )
                WITH ENCRYPTION AS 
                BEGIN
	                SET NOCOUNT ON;
	                DECLARE @xBaseAddrTypeID int;

	                IF (@xAddressTypeID = 2) 
		                SET @xBaseAddrTypeID = 2;

	                IF (@xAddressTypeID = 9)
		                SET @xBaseAddrTypeID = 2;

	                UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
	                SET xMsgDisplayAddr = @xMsgDisplayAddr 
		                ,xMsgCanonicalAddr = @xMsgCanonicalAddr 
		                ,xFaxCleansedAddr = dbo.fxfn_Cleaner_Str(@xMsgCanonicalAddr) 
		                ,xDocumentID = @xDocumentID 
		                ,xAddressTypeID = @xAddressTypeID 
		                ,xBaseAddrTypeID = @xBaseAddrTypeID 
	                WHERE xMsgTransactID = @xMsgTransactID;

	                RETURN;
                END ";
        }

        static public string fxsp_Msg_Doc_cr()
        {
            // With a storage ID, the storage root is cut from the source path and one leading
            // backslash is dropped, keeping up to 500 characters after it. A root of 'D:\store'
            // turns 'D:\store\a\b.pdf' into 'a\b.pdf'. For a non ad hoc attachment, that relative
            // path is matched against fxtb_Documents.xUploadPath to find the server document ID.
            // If nothing matches, that ID stays NULL. A NULL source path is stored as an empty
            // string.
            return
            @"CREATE PROCEDURE [dbo].[fxsp_Msg_Doc_cr]  
                (	
	                @xDocumentID bigint
	                ,@xMessageID bigint 
	                ,@xIsMerge bit 
	                ,@xIsAdHocAttach bit 
	                ,@xFileName nvarchar(255) 
	                ,@xFileExt nvarchar(10)
	                ,@xPageCount int 
	                ,@xAttachSourcePath nvarchar(1000) 
	                ,@xStorageID int 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	                DECLARE @xNextSeq int;	
	                DECLARE @xServDocumentID bigint;

	                SELECT @xNextSeq = MAX(a.xSeq) + 1 
	                FROM dbo.fxtb_Messages_Docs a WITH (NOLOCK) 
	                WHERE a.xMessageID = @xMessageID;	

	                IF (@xStorageID IS NOT NULL) begin 
		                SET @xAttachSourcePath = REPLACE(@xAttachSourcePath,ISNULL(dbo.fxfn_Storage_Root_get(@xStorageID),''),N'');
		                IF (SUBSTRING(@xAttachSourcePath,1,1) = '\') 
			                SET @xAttachSourcePath = SUBSTRING(@xAttachSourcePath,2,500);
	                end

	                IF (@xIsAdHocAttach = 0) begin 
		                SELECT @xServDocumentID = xDocumentID 
		                FROM dbo.fxtb_Documents WITH (NOLOCK) 
		                WHERE xUploadPath = @xAttachSourcePath;
	                end
	
	                INSERT INTO dbo.fxtb_Messages_Docs 
	                ( 
		                xDocumentID
		                ,xMessageID 
		                ,xSeq 
		                ,xIsMerge  
		                ,xIsAdHocAttach 
		                ,xServDocumentID  
		                ,xFileName 
		                ,xFileNameExt 
		                ,xPageCount 
		                ,xAttachSourcePath 
		                ,xStorageID 
	                ) 
	                VALUES 
	                ( 
		                @xDocumentID
		                ,@xMessageID 
		                ,ISNULL(@xNextSeq,1) 
		                ,@xIsMerge
		                ,@xIsAdHocAttach 
		                ,@xServDocumentID  
		                ,@xFileName + @xFileExt  
		                ,@xFileExt  
		                ,@xPageCount 
		                ,ISNULL(@xAttachSourcePath,'') 
		                ,@xStorageID 
	                );

	                RETURN;
                END  ";
        }

        static public string fxsp_Msg_Priority_reset()
        {

            return
 @"CREATE PROCEDURE [dbo].[fxsp_Msg_Priority_reset] 
                ( 
	                @xMessageID bigint 
	                ,@xPriority int 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN
	                SET NOCOUNT ON;  
	                SET @xResultID = 961;
                	
	                IF (ISNULL(@xPriority,'') <> '' OR @xPriority > 0) begin 
		                UPDATE dbo.fxtb_Messages WITH (ROWLOCK) 
		                SET xPriority = @xPriority 
		                WHERE xMessageID = @xMessageID;
	                end	
	                ELSE 
		                SET @xResultID = 962;
                	
	                RETURN;
                END ";
        }

        /// <summary>
        /// Returns the script that sets a transaction's status and then, if the message is done,
        /// files the message. The completion date is set only for statuses 0, 1, 15, 16, 21, 28 and
        /// 29, and is NULL for every other status. A row already at status 28 is never updated by
        /// any branch.
        /// </summary>
        static public string fxsp_Msg_Status_Transact_upd()
        {
            // @xXsactCurrStatusFromWFR defaults to -1. The first branch runs for any value other
            // than 9 when the status is not 0. The second branch can then only be reached with -1
            // and status 0, so status 0 is applied only when the parameter is omitted or -1. With
            // a value of 9, only statuses 15, 16 and 29 are written. The assignment @var = col =
            // col reads back the row's notification flag during the update; it stays 0 when no row
            // is updated. For non-notification transactions whose message fxfn_IsMsg_Done_get
            // reports as done, the message and its owners are moved to folder 1003 for type 1 or
            // 1001 for type 2. Any other type yields NULL.
            return
 @"CREATE PROCEDURE [dbo].[fxsp_Msg_Status_Transact_upd] 
                ( 
	                @xMsgTransactID bigint 
	                ,@xStatusID int 
	                ,@xCrDate datetime 
	                ,@xXsactCurrStatusFromWFR int = -1
                ) 
                WITH ENCRYPTION AS 
                BEGIN  
	                SET NOCOUNT ON; 

	                DECLARE @xDate datetime;
	                DECLARE @xIsMsgDone bit; 
	                DECLARE @xIsNotifyTransaction bit;
	                DECLARE @xSysFolderID int; -- 1:out 2:in 
	                DECLARE @xMessageID bigint; 
	                DECLARE @xNormalProc bit;

	                SET @xDate = NULL;
	                SET @xIsNotifyTransaction = 0;

	                IF (@xStatusID = 0 OR @xStatusID = 1 OR @xStatusID = 16 OR @xStatusID = 21 OR @xStatusID = 15 OR @xStatusID = 28 OR @xStatusID = 29) 
	                begin 
		                SET @xDate = @xCrDate; 
	                end

	                -- to handle black listed transaction rendering process
	                IF (@xXsactCurrStatusFromWFR <> 9 AND @xStatusID <> 0) begin 
		                UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
		                SET xTransactStatus = @xStatusID, xMsgCompleteDate = @xDate  
			                ,@xIsNotifyTransaction = xIsNotifyTransaction = xIsNotifyTransaction 
		                WHERE xMsgTransactID = @xMsgTransactID AND xTransactStatus <> 28;
	                end 

	                ELSE IF (@xXsactCurrStatusFromWFR = -1) begin 
		                UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
		                SET xTransactStatus = @xStatusID, xMsgCompleteDate = @xDate  
			                ,@xIsNotifyTransaction = xIsNotifyTransaction = xIsNotifyTransaction 
		                WHERE xMsgTransactID = @xMsgTransactID AND xTransactStatus <> 28;
	                end 
                	
	                ELSE IF (@xXsactCurrStatusFromWFR = 9 AND @xStatusID IN (15,16,29)) begin 
		                UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
		                SET xTransactStatus = @xStatusID, xMsgCompleteDate = @xDate  
			                ,@xIsNotifyTransaction = xIsNotifyTransaction = xIsNotifyTransaction 
		                WHERE xMsgTransactID = @xMsgTransactID AND xTransactStatus <> 28;
	                end 

	                IF (@xIsNotifyTransaction = 0) begin 
		                SET @xIsMsgDone = dbo.fxfn_IsMsg_Done_get(@xMsgTransactID);
		                IF (@xIsMsgDone = 1) begin  
			                SELECT @xSysFolderID = 
					                CASE 
						                WHEN m.xMsgTypeID = 1 THEN 1003 
						                WHEN m.xMsgTypeID = 2 THEN 1001 
					                END  
					                ,@xMessageID = m.xMessageID 
			                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
					                LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) 
			                WHERE t.xMsgTransactID = @xMsgTransactID;				 
                		
			                UPDATE dbo.fxtb_Messages 
			                SET xFolderID = @xSysFolderID 
				                ,xCompleteDate = @xDate 
			                WHERE xMessageID = @xMessageID; 

			                UPDATE dbo.fxtb_Messages_Owners 
			                SET xFolderID = @xSysFolderID 
			                WHERE xMessageID = @xMessageID;
		                end
	                end
                END ";
        }
        
    }
}
