/*
 * Supplies T-SQL CREATE PROCEDURE statements as verbatim strings, one per static method. The
 * methods run nothing themselves, so whichever caller executes the strings decides when each
 * procedure is created. The procedures manage group rows and memberships, look up and update
 * users, and record render jobs and their output files in fxtb_WF_Render_Jobs and fxtb_WF_Render.
 * fxsp_WF_Render_Job_byPass inserts a job row and then executes fxsp_WF_Render_cr, which reads
 * that row's source type back. For that reason, fxsp_WF_Render_cr has to exist before byPass is
 * executed. Several procedures report their outcome through an integer @xResultID output.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {

        /// <summary>
        /// Builds the script for fxsp_User_Grp_cr, which stores a group as an fxtb_Users row with
        /// xUserTypeID 2 and returns its new ID and a result code.
        /// </summary>
        public static string fxsp_User_Grp_cr() {
            // The result starts at 303. It becomes 304 when a type-2 row already has the name, or
            // 305 when the INSERT sets @@ERROR. The check compares @xGroupName as given, but the
            // row stores UPPER(@xGroupName), so a match between 'Sales' and 'SALES' depends on the
            // column collation. The ID is drawn from fxsp_Sys_seq_get with 13 and 1 only when no
            // such row exists; otherwise @xGroupID is left unset.
            return (@"CREATE PROCEDURE [dbo].[fxsp_User_Grp_cr] 
                ( 
	                @xDomainID bigint
	                ,@xGroupName nvarchar(255) 
	                ,@xGroupDesc nvarchar(255) 
	                ,@xGroupID bigint OUTPUT 
	                ,@xResultID int OUTPUT
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xIsExist bit;
	                SET NOCOUNT ON; 
	                SET @xIsExist = 0;
	                SET @xResultID = 303;

	                IF EXISTS (SELECT xUserID FROM dbo.fxtb_Users WITH (NOLOCK) WHERE xUserName = @xGroupName AND xUserTypeID = 2)
		                SET @xIsExist = 1;
                	
	                IF (@xIsExist = 0) begin 
		                EXECUTE dbo.fxsp_Sys_seq_get 13,1,@xGroupID OUTPUT;

		                INSERT INTO fxtb_Users 
		                (
			                xDomainID
			                ,xUserID 
			                ,xUserName
			                ,xUserPwd 
			                ,xRoleID 
			                ,xUserTypeID
			                ,xIsExternalAuth
			                ,xIsUserActive
			                ,xUserCrDate 
			                ,xSyncObjectID 
			                ,xDesc
		                )
		                VALUES 
		                (
			                @xDomainID 
			                ,@xGroupID
			                ,UPPER(@xGroupName)
			                ,dbo.fxfn_Encrypt(N'group')
			                ,4 
			                ,2
			                ,0
			                ,1
			                --,GETDATE()
											/* UTC - comment line above and uncomment line below */
											,GETUTCDATE() 
			                ,''  
			                ,ISNULL(@xGroupDesc,'')
		                );

		                IF (@@ERROR <> 0) 
			                SET @xResultID = 305;
	                end
	                ELSE 
		                SET @xResultID = 304;

	                RETURN;
                END " );

    }

        public static string fxsp_User_Grp_upd() {
            // The duplicate check runs only when the stored name differs from @xGroupName, so
            // resaving under the same name always reaches the UPDATE. If no row has @xGroupID,
            // @xPrevGroupName stays NULL and the <> test is not true. The UPDATE then changes
            // nothing and the result stays 322. A name held by another type-2 row gives 323, and
            // an UPDATE error gives 324. Unlike the create script, the name is stored without
            // UPPER.
            return (@"CREATE PROCEDURE [dbo].[fxsp_User_Grp_upd]
( 
	@xGroupID bigint
	,@xGroupName nvarchar(255)
	,@xGroupDesc nvarchar(255)
	,@xDomainID bigint
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON;
	DECLARE @xIsExist bit; 
	DECLARE @xPrevGroupName nvarchar(150);
	SET @xIsExist = 0;
	SET @xResultID = 322;

	SELECT @xPrevGroupName = xUserName 
	FROM dbo.fxtb_Users WITH (NOLOCK) 
	WHERE xUserID = @xGroupID;

	IF (@xPrevGroupName <> @xGroupName) begin 
		SELECT @xIsExist = 1 
		FROM dbo.fxtb_Users WITH (NOLOCK) 
		WHERE xUserTypeID = 2 AND xUserName = @xGroupName; 
	end

	IF (@xIsExist = 0) begin 
		UPDATE dbo.fxtb_Users WITH (ROWLOCK) 
			SET xUserName = @xGroupName 
				,xDesc = @xGroupDesc 
				,xDomainID = @xDomainID 
		WHERE xUserID = @xGroupID;

		IF (@@ERROR <> 0) 
			SET @xResultID = 324;
	end 
	ELSE 
		SET @xResultID = 323;

	RETURN;
END ");

        }

        /// <summary>
        /// Builds the script for fxsp_User_Grp_Entry_cr, which adds one user to one group.
        /// </summary>
        public static string fxsp_User_Grp_Entry_cr() {
            // The entry's domain comes from the user through fxfn_DomainID_get, not from the
            // group. @xResultID is set to 330 before the INSERT and left as is.
            return
            (@"CREATE PROCEDURE [dbo].[fxsp_User_Grp_Entry_cr] 
( 
	@xGroupID bigint 
	,@xUserID bigint 
	,@xResultID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	SET @xResultID = 330;

	INSERT INTO [dbo].[fxtb_Users_Group_Entrys] 
	( 
		xGroupID 
		,xUserID 
		,xDomainID 
	) 
	VALUES 
	( 
		@xGroupID 
		,@xUserID 
		,dbo.fxfn_DomainID_get(@xUserID) 
	); 

	RETURN; 
END ");
        }
        
        /// <summary>
        /// Builds the script for fxsp_User_Grp_Entry_rmv, which deletes a membership row by its
        /// xRecUID rather than by group and user IDs.
        /// </summary>
        public static string fxsp_User_Grp_Entry_rmv() {
            // An xRecUID with no row deletes nothing and still returns 331, so the result alone
            // does not show whether a row was removed.
            return
            (@"CREATE PROCEDURE [dbo].[fxsp_User_Grp_Entry_rmv] 
( 
	@xGrpEntryID int
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	SET @xResultID = 331;

	DELETE FROM [dbo].[fxtb_Users_Group_Entrys] 
	WHERE xRecUID = @xGrpEntryID

	RETURN;
END ");
        }

        /// <summary>
        /// Builds the script for fxsp_User_Profile_get_byListUserID, which returns one row per user
        /// whose ID appears in a comma-separated list.
        /// </summary>
        public static string fxsp_User_Profile_get_byListUserID() {
            // Spaces, tabs, carriage returns and line feeds are stripped, and the list is wrapped
            // in commas so each ID matches as ',ID,' through CHARINDEX. For example, '12, 7'
            // becomes ',12,7,', and user 2 does not match inside 12. The variable is two
            // characters longer than the input to hold the added commas. xName reads 'Display (
            // USER )' when the self-contact has a display name. It reads '( USER )' otherwise,
            // including when the LEFT JOIN finds no contact.
            return
            (@"CREATE PROCEDURE [dbo].[fxsp_User_Profile_get_byListUserID] 
(
	@xListUserID varchar(1000)
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
		
	DECLARE @xList varchar(1002);
	
	SET @xList = ',' + REPLACE(REPLACE(REPLACE(REPLACE(@xListUserID, ' ', ''), CHAR(9), ''), CHAR(13), ''), CHAR(10), '') + ',';
		
	SELECT CASE WHEN ISNULL(c.xDisplayName, '') = '' THEN '' ELSE c.xDisplayName + ' ' END + '( ' + u.xUserName + ' )' AS xName, u.xUserID, u.xUserName, u.xUserTypeID, c.xCompName, u.xDomainID, c.xDisplayName 
		FROM dbo.fxtb_Users u WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (u.xUserID = c.xUserID AND c.xIsSelfContact = 1) 
		WHERE CHARINDEX(',' + CAST(u.xUserID AS varchar(20)) + ',', @xList) > 0;	

	RETURN;
END ");
        }

        /// <summary>
        /// Builds the script for fxsp_User_upd, which changes a user's role, flags, description and
        /// names, and copies the active flag onto routing rules.
        /// </summary>
        public static string fxsp_User_upd()
        {
            // The update runs when the new name equals the current one or no row of any user type
            // holds it. Users 2001 and 3001 are forced to role 1 and active, whatever the caller
            // passes. Routing rules whose xDestExpr equals the user ID follow the new active flag.
            // On a clash, the result becomes 319 and the clashing row's IDs are read. One row of
            // xExistedUserID and xExistedSyncObjectID is always returned, holding -1 and '' when
            // nothing clashed.
            return(
                @"CREATE PROCEDURE [dbo].[fxsp_User_upd] 
(
	@xUserID bigint
	,@xRoleID int 
	,@xIsMultipleLogin bit 
	,@xIsExternalAuth int  
	,@xIsUserActive int 
	,@xDesc nvarchar(255) 
	,@xNewUserName nvarchar (100) 
	,@xNewSyncUserName nvarchar (255) 
	,@xIsSyncUpdate bit 
	,@xResultID int OUTPUT
)
WITH ENCRYPTION AS
BEGIN 
	SET NOCOUNT ON; 
	SET @xResultID = 320; 
	DECLARE @xCurrUserName nvarchar(100);
	DECLARE @xIsNewUserNameExist bit; 
	DECLARE @xExistedUserID bigint; 
	DECLARE @xExistedSyncObjectID nvarchar(255);
	SET @xCurrUserName = N'';
	SET @xIsNewUserNameExist = 0;
	SET @xExistedUserID = -1;
	SET @xExistedSyncObjectID = '';

	SELECT @xCurrUserName = xUserName FROM dbo.fxtb_Users WITH (NOLOCK) WHERE xUserID = @xUserID;

	IF EXISTS (SELECT * FROM dbo.fxtb_Users WITH (NOLOCK) WHERE xUserName = @xNewUserName) 
		SET @xIsNewUserNameExist = 1; 

	IF (@xCurrUserName = @xNewUserName OR @xIsNewUserNameExist = 0) begin 
		IF (@xUserID = 2001 OR @xUserID = 3001) begin 
			SET @xRoleID = 1;
			SET @xIsUserActive = 1;
		end

		UPDATE dbo.fxtb_Users WITH (ROWLOCK) 
		SET xRoleID = @xRoleID 
			,xIsMultipleLogin = @xIsMultipleLogin 
			,xIsExternalAuth = @xIsExternalAuth 
			,xIsUserActive = @xIsUserActive 
			,xDesc = ISNULL(@xDesc,'') 
			,xUserName = UPPER(@xNewUserName) 
			,xSyncUserName = @xNewSyncUserName 
			--,xLastUpdateDate = GETDATE()
			/* UTC - comment line above and uncomment line below */
			 ,xLastUpdateDate = GETUTCDATE()
		WHERE xUserID = @xUserID;
		
		UPDATE dbo.fxtb_Route_IB_Rules 
		SET xIsActive = CONVERT(bit,@xIsUserActive)  
		WHERE xDestExpr = @xUserID; 
		
		IF (@xIsSyncUpdate = 1) 
		BEGIN
			--UPDATE dbo.fxtb_Users SET xLastSyncDate = GETDATE() WHERE xUserID = @xUserID;
			/* UTC - comment line above and uncomment line below */
			UPDATE dbo.fxtb_Users SET xLastSyncDate = GETUTCDATE() WHERE xUserID = @xUserID;
		END
	end 
	ELSE begin 		
		SET @xResultID = 319; 
		SELECT @xExistedUserID = xUserID, @xExistedSyncObjectID = ISNULL(xSyncObjectID,'') FROM dbo.fxtb_Users WITH (NOLOCK) WHERE xUserName = @xNewUserName;
	end

	IF (@@ERROR <> 0)
		SET @xResultID = 321;

	SELECT @xExistedUserID AS xExistedUserID, @xExistedSyncObjectID AS xExistedSyncObjectID;
	
	RETURN;
END  ");
        }

        /// <summary>
        /// Builds the script for fxsp_WF_Render_cr, which records one rendered output file for an
        /// existing render job.
        /// </summary>
        public static string fxsp_WF_Render_cr()
        {
            // The source type is copied from the job row and stays NULL if no job matches. With a
            // storage ID, every occurrence of the storage root is cut from the path and one
            // leading backslash dropped. For example, root 'D:\Store' turns 'D:\Store\out\a.tif'
            // into 'out\a.tif'. File name and extension are then taken from that relative path. An
            // insert error raises severity 16 and stops. Otherwise, for message sources (type 2),
            // transaction status is updated through fxsp_Msg_Status_Transact_upd_byRenderJobID.
            return(
                @"CREATE PROCEDURE [dbo].[fxsp_WF_Render_cr]
                ( 
	                @xRenderJobID bigint
	                ,@xOpSizeBytes int 
	                ,@xPageCount int 
	                ,@xFinalTifPath nvarchar(255) 
	                ,@xStorageID int 
	                ,@xRenderStatus int 
	                ,@xErrorInfo nvarchar(255) 
	                ,@xSourceID bigint 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 

	                DECLARE @xSourceTypeID int; 

	                SELECT @xSourceTypeID = xSourceTypeID 
	                FROM dbo.fxtb_WF_Render_Jobs WITH (NOLOCK) 
	                WHERE xRenderJobID = @xRenderJobID;
                 
	                IF (@xStorageID IS NOT NULL) begin 
		                SET @xFinalTifPath = REPLACE(@xFinalTifPath,ISNULL(dbo.fxfn_Storage_Root_get(@xStorageID),''),N'');
		                IF (SUBSTRING(@xFinalTifPath,1,1) = '\') 
			                SET @xFinalTifPath = SUBSTRING(@xFinalTifPath,2,500);
	                end

	                INSERT INTO [dbo].[fxtb_WF_Render] 
	                ( 
		                xRenderJobID 
		                ,xCrDate 
		                ,xSourceID 
		                ,xSourceTypeID  
		                ,xOpFileName 
		                ,xOpFileExt 
		                ,xOpSizeBytes 
		                ,xPageCount 
		                ,xFullPath 
		                ,xStorageID 
		                ,xRenderStatus 
		                ,xErrorInfo
	                ) 
	                VALUES 
	                ( 
		                @xRenderJobID 
		                --,GETDATE() 
										/* UTC - comment line above and uncomment line below */
										,GETUTCDATE() 
		                ,@xSourceID 
		                ,@xSourceTypeID  
		                ,dbo.fxfn_File_Name_get(@xFinalTifPath)  
		                ,dbo.fxfn_File_Ext_get(dbo.fxfn_File_Name_get(@xFinalTifPath)) 
		                ,@xOpSizeBytes 
		                ,@xPageCount 
		                ,@xFinalTifPath 
		                ,@xStorageID 
		                ,@xRenderStatus 
		                ,@xErrorInfo
	                );

	                IF (@@ERROR <> 0) begin 
		                RAISERROR(N'Error creating render workflow record',16,1);
		                RETURN;
	                end

	                IF (@xSourceTypeID = 2) begin 
		                EXECUTE [dbo].[fxsp_Msg_Status_Transact_upd_byRenderJobID] @xRenderJobID,@xRenderStatus,@xSourceID;
	                end

	                RETURN;
                END " );


        }

        /// <summary>
        /// Builds the script for fxsp_WF_Render_IB_cr, which records a rendered file for a message
        /// without any render job.
        /// </summary>
        public static string fxsp_WF_Render_IB_cr()
        {
            // The row uses render job 0 and source type 2, with no status or error info. Path
            // trimming matches fxsp_WF_Render_cr, but no transaction status update follows the
            // insert.
            return (
                @"CREATE PROCEDURE [dbo].[fxsp_WF_Render_IB_cr]
                (
	                @xSourceID bigint 
	                ,@xSizeBytes int 
	                ,@xPageCount int 
	                ,@xFinalTifPath nvarchar(255) 
	                ,@xStorageID int 
                )
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
                 
	                IF (@xStorageID IS NOT NULL) begin 
		                SET @xFinalTifPath = REPLACE(@xFinalTifPath,ISNULL(dbo.fxfn_Storage_Root_get(@xStorageID),''),N'');
		                IF (SUBSTRING(@xFinalTifPath,1,1) = '\') 
			                SET @xFinalTifPath = SUBSTRING(@xFinalTifPath,2,500);
	                end

	                INSERT INTO [dbo].[fxtb_WF_Render] 
	                ( 
		                xRenderJobID 
		                ,xCrDate 
		                ,xSourceID 
		                ,xSourceTypeID  
		                ,xOpFileName 
		                ,xOpFileExt 
		                ,xOpSizeBytes 
		                ,xPageCount 
		                ,xFullPath 
		                ,xStorageID 
	                ) 
	                VALUES 
	                ( 
		                0 
		                --,GETDATE() 
										/* UTC - comment line above and uncomment line below */
										,GETUTCDATE() 
		                ,@xSourceID 
		                ,2  
		                ,dbo.fxfn_File_Name_get(@xFinalTifPath)  
		                ,dbo.fxfn_File_Ext_get(dbo.fxfn_File_Name_get(@xFinalTifPath)) 
		                ,@xSizeBytes 
		                ,@xPageCount 
		                ,@xFinalTifPath 
		                ,@xStorageID 
	                );

	                IF (@@ERROR <> 0) begin 
		                RAISERROR(N'Error creating render workflow record',16,1);
		                RETURN;
	                end
                		
	                RETURN;
                END " );
        }

        /// <summary>
        /// Builds the script for fxsp_WF_Render_Job_byPass, which records a rendering that already
        /// happened by creating a job row and its output row in one call.
        /// </summary>
        public static string fxsp_WF_Render_Job_byPass()
        {
            // The domain, read from the document (type 1) or the message (type 2), picks dither
            // mode, page type and resolution through fxfn_Domain_Cfg_get. For messages,
            // transactions outside statuses 0, 2, 10, 19, 20 and 28 first move to 22. One UTC
            // timestamp fills the creation, start and end dates. The job ID from @@IDENTITY is
            // passed to fxsp_WF_Render_cr, with @xXsactDocID as the output's source. Then, for
            // messages with status 1, an approval request in status 3 sets all their transactions
            // to 16. A missing output row triggers a status update with -99.
            return (
                @"CREATE PROCEDURE [dbo].[fxsp_WF_Render_Job_byPass] 
( 
	@xSourceID bigint -- xDocumentID/xMessageID
	,@xSourceTypeID int -- 1: Document / 2: Message
	,@xXmlJobFilePath nvarchar(255) 
	,@xOutputFileType nvarchar(50) 
	,@xXmlStorageID int
	,@xOpSizeBytes int 
	,@xPageCount int 
	,@xFinalTifPath nvarchar(255) 
	,@xTifStorageID int 
	,@xRenderStatus int 
	,@xErrorInfo nvarchar(255) 
	,@xXsactDocID bigint 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xDomainID bigint;	
	DECLARE @xRenderJobID bigint;
	DECLARE @xCurrDate datetime;
	DECLARE @xIsApprovalRequired bit; 
	DECLARE @xNoWFRenderRec bit;
	DECLARE @xIsReRender bit;
	
	SET @xRenderJobID = -1;
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
	SET @xIsApprovalRequired = 0;
	SET @xNoWFRenderRec = 1;
	SET @xIsReRender = 0;	

	IF (@xSourceTypeID = 1) begin 
		SELECT @xDomainID = xDomainID 
		FROM dbo.fxtb_Documents WITH (NOLOCK) 
		WHERE xDocumentID = @xSourceID 
	end 

	ELSE IF (@xSourceTypeID = 2) begin 
		SELECT @xDomainID = m.xDomainID 
		FROM dbo.fxtb_Messages m WITH (NOLOCK) 
		WHERE m.xMessageID = @xSourceID; 

		UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
		SET xTransactStatus = 22 
		WHERE xMessageID = @xSourceID AND xTransactStatus NOT IN (0,2,10,19,20,28);
	end	
 
	--IF (UPPER(@xOutputFileType) = N'TIF') 
	--	SET @xOutputFileType = N'TiffG3Normal';

	--ELSE IF (UPPER(@xOutputFileType) = N'PDF') 
	--	SET @xOutputFileType = N'PDF';

	SET @xOutputFileType = N'';

	IF (@xXmlStorageID IS NOT NULL) begin 
		SET @xXmlJobFilePath = REPLACE(@xXmlJobFilePath,ISNULL(dbo.fxfn_Storage_Root_get(@xXmlStorageID),''),N''); 
		IF (SUBSTRING(@xXmlJobFilePath,1,1) = '\') 
			SET @xXmlJobFilePath = SUBSTRING(@xXmlJobFilePath,2,500);
	end

	-- Check for re-rendering existing Render Job based on SourceID and SourceTypeID 
	--SELECT @xRenderJobID = xRenderJobID 
	--FROM dbo.fxtb_WF_Render_Jobs WITH (NOLOCK) 
	--WHERE xSourceID = @xSourceID AND xSourceTypeID = @xSourceTypeID;

	-- create WF Render Job record
	INSERT INTO [dbo].[fxtb_WF_Render_Jobs] 
	( 
		xCrDate 
		,xDitherMode 
		,xPageType 
		,xOutputFileType 
		,xOutputReso
		,xSourceID 
		,xSourceTypeID
		,xRenderStatus
		,xXmlJobFilePath 
		,xErrorInfo 
		,xStorageID
		,xStartDate
		,xEndDate

	) 
	VALUES 
	( 
		@xCurrDate 
		,dbo.fxfn_Domain_Cfg_get(@xDomainID,N'RENDER.DITHER.MODE') 
		,dbo.fxfn_Domain_Cfg_get(@xDomainID,N'RENDER.PAGE.TYPE')  
		,@xOutputFileType
		,dbo.fxfn_Domain_Cfg_get(@xDomainID,N'RENDER.OUTPUT.RESO') 
		,@xSourceID 
		,@xSourceTypeID 
		,@xRenderStatus 
		,@xXmlJobFilePath
		,ISNULL(@xErrorInfo,'') 
		,@xXmlStorageID
		,@xCurrDate 
		,@xCurrDate
	);

	SET @xRenderJobID = @@IDENTITY;

	-- create WF Render record for final TIFF
	EXECUTE dbo.fxsp_WF_Render_cr @xRenderJobID, @xOpSizeBytes, @xPageCount, @xFinalTifPath, @xTifStorageID, @xRenderStatus, @xErrorInfo, @xXsactDocID; 	

	IF (@xSourceTypeID = 2) begin 
		--IF (@xIsReRender = 0) begin 
		--	UPDATE [dbo].[fxtb_Messages_Transacts] WITH (ROWLOCK)
		--		SET xTransactStatus = 9	
		--	WHERE xMessageID = @xSourceID AND xTransactStatus NOT IN (0,2,8,10,15,19,20,23,24,28); 
			
			
		--end 
		--ELSE begin 
		--	UPDATE [dbo].[fxtb_Messages_Transacts] WITH (ROWLOCK)
		--		SET xTransactStatus = 9	
		--	WHERE xMessageID = @xSourceID AND xTransactStatus IN (16,22) AND xIsNotifyTransaction = 0;
			
		--	-- update existing WF Render record for final TIFF
		--	EXECUTE dbo.fxsp_WF_Render_upd @xRenderingID, @xPageCount, @xOpSizeBytes, @xFinalTifPath, @xTifStorageID, @xRenderStatus, @xErrorInfo;
		--end 
	
		IF EXISTS (SELECT 1 FROM dbo.fxtb_ApprovalReqList WITH (NOLOCK) WHERE xMessageID = @xSourceID AND xReqStatus = 3) 
			SET @xIsApprovalRequired = 1;
		
		IF EXISTS (SELECT * FROM dbo.fxtb_WF_Render WITH (NOLOCK) WHERE xRenderJobID = @xRenderJobID) 
			SET @xNoWFRenderRec = 0;

		IF (@xIsApprovalRequired = 1) begin 
			--SELECT @xUserID = xUserID FROM dbo.fxtb_Messages WITH (NOLOCK) WHERE xMessageID = @xSourceID; 

			IF (@xRenderStatus = 1) begin 
				UPDATE dbo.fxtb_Messages_Transacts 
				SET xTransactStatus = 16 
				WHERE xMessageID = @xSourceID; 
			end
		end 

		-- XML file not found or error
		IF (@xNoWFRenderRec = 1) begin 
			IF (@xRenderStatus = 1) begin 
				EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byRenderJobID @xRenderJobID, 1, -99;
			end
		end
	end
	
	RETURN;
END ");
        }

        /// <summary>
        /// Builds the script for fxsp_WF_Render_Job_cr, which queues a render job for a document, a
        /// message or a message transaction.
        /// </summary>
        public static string fxsp_WF_Render_Job_cr()
        {
            // Any type other than 1 reads the domain from fxtb_Messages by @xSourceID. The move to
            // status 22 targets all of the message's transactions for type 2, but only the
            // transaction with that ID for type 3. The job is inserted with render status 5 and
            // empty error info. Its XML path is trimmed against the storage root like the output
            // paths. No job ID is returned to the caller.
            return (
                @"CREATE PROCEDURE [dbo].[fxsp_WF_Render_Job_cr] 
( 
	@xSourceID bigint -- xDocumentID/xMessageID/xMsgTransactID (for notification)
	,@xSourceTypeID int -- 1: document, 2: fax, 3: fax notification
	,@xXmlJobFilePath nvarchar(255) 
	,@xOutputFileType nvarchar(50) 
	,@xStorageID int 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xDomainID bigint;	

	IF (@xSourceTypeID = 1) begin 
		SELECT @xDomainID = xDomainID 
		FROM dbo.fxtb_Documents WITH (NOLOCK) 
		WHERE xDocumentID = @xSourceID 
	end 

	ELSE begin 
		SELECT @xDomainID = m.xDomainID 
		FROM dbo.fxtb_Messages m WITH (NOLOCK) 
		WHERE m.xMessageID = @xSourceID; 

		IF (@xSourceTypeID = 2) begin 		
			UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
			SET xTransactStatus = 22 
			WHERE xMessageID = @xSourceID AND xTransactStatus NOT IN (0,2,10,19,20,28);
		end	

		IF (@xSourceTypeID = 3) begin 
			UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
			SET xTransactStatus = 22 
			WHERE xMsgTransactID = @xSourceID AND xTransactStatus NOT IN (0,2,10,19,20,28);;
		end
	end
	
	IF (UPPER(@xOutputFileType) = N'TIF') 
		SET @xOutputFileType = N'TiffG3Normal';

	ELSE IF (UPPER(@xOutputFileType) = N'PDF') 
		SET @xOutputFileType = N'PDF';

	SET @xOutputFileType = N'';

	IF (@xStorageID IS NOT NULL) begin 
		SET @xXmlJobFilePath = REPLACE(@xXmlJobFilePath,ISNULL(dbo.fxfn_Storage_Root_get(@xStorageID),''),N''); 
		IF (SUBSTRING(@xXmlJobFilePath,1,1) = '\') 
			SET @xXmlJobFilePath = SUBSTRING(@xXmlJobFilePath,2,500);
	end

	INSERT INTO [dbo].[fxtb_WF_Render_Jobs] 
	( 
		xCrDate 
		,xDitherMode 
		,xPageType 
		,xOutputFileType 
		,xOutputReso
		,xSourceID 
		,xSourceTypeID
		,xRenderStatus
		,xXmlJobFilePath 
		,xErrorInfo 
		,xStorageID 
	) 
	VALUES 
	( 
		--GETDATE() 
		/* UTC - comment line above and uncomment line below */
		GETUTCDATE() 
		,dbo.fxfn_Domain_Cfg_get(@xDomainID,N'RENDER.DITHER.MODE') 
		,dbo.fxfn_Domain_Cfg_get(@xDomainID,N'RENDER.PAGE.TYPE')  
		,@xOutputFileType
		,dbo.fxfn_Domain_Cfg_get(@xDomainID,N'RENDER.OUTPUT.RESO') 
		,@xSourceID 
		,@xSourceTypeID 
		,5 
		,@xXmlJobFilePath
		,'' 
		,@xStorageID 
	);

	RETURN;
END");
        }

    }
}
