/*
 * Supplies the T-SQL text of several stored procedures, each returned as a string literal by a
 * static method of the partial class, for a caller to run against the database. The render-job
 * procedures share the render job, render and message transaction tables.
 * fxsp_WF_Render_Job_ReRender puts a source's jobs back to status 5,
 * fxsp_WF_Render_Job_PickAndDrop in mode 1 claims one status-5 job and in mode 2 records a job's
 * outcome, and fxsp_WF_Render_upd stores a render's output. The other methods return small
 * single-table updates or a one-line SELECT 1. No method keeps state, so each call returns the
 * same text.
 */
using System.Windows.Forms;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        public static string fxsp_WF_Render_Job_PickAndDrop()
        {
            // Settings come from the transaction row for source type 3, else from the message row,
            // which alone sets @xUserID and the daily limit SEND.CTRL.USER.XSACT_LIMIT. For source
            // type 2 with a non-zero limit, the user's counted transactions from today plus this
            // message's are compared with it: with limit 10, 8 counted and 3 here, 11 > 10, so
            // this job gets status 15, its transactions 29, and the outputs are reset so no job is
            // returned. As 8 is below 10, only this message's folder becomes 1003, whereas 10
            // counted would also set the user's status-5 jobs from today to 15. Otherwise the
            // transactions move to 9.
            return @"CREATE PROCEDURE [dbo].[fxsp_WF_Render_Job_PickAndDrop] 
( 
	@xRenderJobID bigint
	,@xRenderJobType int 
	,@xRenderStatus int
	,@xErrorInfo nvarchar(255) 
	,@xPickedRenderJobID bigint OUTPUT
	,@xXmlJobFilePath nvarchar(255) OUTPUT 
	,@xIsReRender bit OUTPUT 
	,@xMessageID bigint OUTPUT 
	,@xUserID bigint OUTPUT 
	,@xSourceTypeID int OUTPUT 
	,@xFaxReso nvarchar(20) OUTPUT 
	,@xRenderType nvarchar(20) OUTPUT 
	,@xRenderPageType nvarchar(20) OUTPUT 
	,@xStorageID int OUTPUT 
	,@xSkipBlank bit OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xDate datetime; 
	DECLARE @xSourceID bigint;
	DECLARE @xUniqueStamp nvarchar(50); 
	--DECLARE @xUserID bigint;
	DECLARE @xIsApprovalRequired bit; 
	DECLARE @xNoWFRenderRec bit;

	--SET @xDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xDate = GETUTCDATE();
	SET @xIsReRender = 0;
	SET @xUserID = -1;
	SET @xMessageID = -1;
	SET @xIsApprovalRequired = 0;
	SET @xFaxReso = N'';
	SET @xRenderType = N'';
	SET @xStorageID = -1;
	SET @xNoWFRenderRec = 1;
	SET @xSkipBlank = 0;
	
	-- Start pick and update  
	EXECUTE [dbo].[fxsp_RandomID_cr] 32,@xUniqueStamp OUTPUT;
	IF (@xRenderJobType = 1) begin 
		UPDATE TOP (1) [dbo].[fxtb_WF_Render_Jobs] WITH (ROWLOCK) 
			SET xStartDate = @xDate 
				,xRenderStatus = 3 
				,xUniqueStamp = @xUniqueStamp 
				,@xXmlJobFilePath = dbo.fxfn_Store_AddrPath_get(xStorageID,xXmlJobFilePath) 
				,@xStorageID = xStorageID 
				,@xMessageID = xSourceID
		WHERE xRenderStatus = 5; 	

		SELECT TOP 1 @xPickedRenderJobID = ISNULL(xRenderJobID,-1) 
				,@xSourceID = xSourceID 
				,@xSourceTypeID = xSourceTypeID 
		FROM [dbo].[fxtb_WF_Render_Jobs] WITH (NOLOCK) 
		WHERE xUniqueStamp = @xUniqueStamp ORDER BY xRenderJobID DESC; 

		DECLARE @xTotalXsactLimit int; --
		SET @xTotalXsactLimit = 0; --
		IF (@xSourceTypeID = 3) begin 
			SELECT @xFaxReso = dbo.fxfn_User_Cfg_get(t.xNotifyUserID,N'FAX.SEND.XMIT.RESO')
				,@xRenderType = dbo.fxfn_Domain_Cfg_get(t.xNotifyDomainID,N'RENDER.OUTPUT.FILE.TYPE') 
				,@xRenderPageType = dbo.fxfn_Domain_Cfg_get(t.xNotifyDomainID,N'RENDER.PAGE.TYPE') 
				,@xSkipBlank = dbo.fxfn_Domain_Cfg_get(t.xNotifyDomainID, N'RENDER.SKIP.BLANK')
			FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
			WHERE t.xMsgTransactID = @xSourceID;
		end
		ELSE begin 
			SELECT @xFaxReso = dbo.fxfn_User_Cfg_get(xUserID,N'FAX.SEND.XMIT.RESO')
				,@xRenderType = dbo.fxfn_Domain_Cfg_get(xDomainID,N'RENDER.OUTPUT.FILE.TYPE') 
				,@xRenderPageType = dbo.fxfn_Domain_Cfg_get(xDomainID,N'RENDER.PAGE.TYPE') 
				,@xSkipBlank = dbo.fxfn_Domain_Cfg_get(xDomainID, N'RENDER.SKIP.BLANK')
				,@xUserID = xUserID
				,@xTotalXsactLimit = dbo.fxfn_User_Cfg_get(xUserID, N'SEND.CTRL.USER.XSACT_LIMIT') /* 5/23/2014 by RK added checking total page rendered a day has exceeded config value */
			FROM dbo.fxtb_Messages WITH (NOLOCK) 
			WHERE xMessageID = @xSourceID;
			
		end

		/* 5/23/2014 by RK added checking total page rendered a day has exceeded config value */
		/* DECLARE @xTotalPageRendered int;
		SELECT @xTotalPageRendered = ISNULL(SUM(xPageCount),0) FROM dbo.fxtb_WF_Render  w WITH (NOLOCK)
				INNER JOIN dbo.fxtb_Messages_Transacts  t WITH (NOLOCK)
				ON t.xDocumentID = w.xSourceID AND w.xSourceTypeID = 2 AND t.xIsNotifyTransaction = 0
				AND t.xMessageID IN 
				(SELECT xMessageID FROM dbo.fxtb_Messages WITH (NOLOCK) WHERE xUserID = @xUserID 
				AND xCrDate >= DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)) 
				AND xCrDate < DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)+1))
				AND w.xRenderStatus = 0; */
						
		/* 7/30/2014 by RK change to total transactions a day*/
		DECLARE @xTotalRenderedXsact INT;
		SELECT @xTotalRenderedXsact = ISNULL(COUNT(*),0) 
		FROM dbo.fxtb_Messages_Transacts WHERE xIsNotifyTransaction = 0 AND xAddressTypeID IN (2,9) AND xMessageID IN
		(SELECT xMessageID FROM dbo.fxtb_Messages WITH (NOLOCK) WHERE xUserID = @xUserID 
						AND xCrDate >= DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)) 
						AND xCrDate < DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)+1)) 
		AND xDocumentID IN (SELECT xSourceID FROM dbo.fxtb_WF_Render WHERE xSourceTypeID = 2 AND xRenderStatus = 0);
		
		DECLARE @xTotalXsact INT;
		SELECT @xTotalXsact = ISNULL(COUNT(*),0) 
		FROM dbo.fxtb_Messages_Transacts WHERE xIsNotifyTransaction = 0 AND xAddressTypeID IN (2,9) AND xMessageID = @xSourceID;
		
		/* 5/23/2014 by RK added checking total page rendered a day has exceeded config value */			
		--IF(@xTotalPageRendered >= @xTotalPageLimit AND @xTotalPageLimit <> 0 AND @xSourceTypeID = 2) begin		
		IF( (@xTotalRenderedXsact + @xTotalXsact) > @xTotalXsactLimit AND @xTotalXsactLimit <> 0 AND @xSourceTypeID = 2 AND @xTotalXsact > 0) begin
			IF(@xIsReRender = 0) begin
				UPDATE [dbo].[fxtb_Messages_Transacts] WITH (ROWLOCK)
					SET xTransactStatus = 29
				WHERE xMessageID = @xSourceID AND xTransactStatus NOT IN (0,2,8,10,15,19,20,23,24,28);						
			END
			ELSE begin
				UPDATE [dbo].[fxtb_Messages_Transacts] WITH (ROWLOCK)
					SET xTransactStatus = 29
				WHERE xMessageID = @xSourceID AND xTransactStatus IN (16,22) AND xIsNotifyTransaction = 0;	
			end				
			
			UPDATE [dbo].[fxtb_WF_Render_Jobs] WITH (ROWLOCK) 
			SET xEndDate = GETDATE()
				/* UTC - comment line above and uncomment line below */
				--SET xEndDate = GETUTCDATE() 
				,xRenderStatus = 15 
				,xErrorInfo = ISNULL(@xErrorInfo,'') 
				,xUniqueStamp = '' 
			WHERE xRenderJobID = @xPickedRenderJobID; 

			IF(@xTotalRenderedXsact >= @xTotalXsactLimit)
			begin
				UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK)
					SET xTransactStatus = 29, xMsgCompleteDate = @xDate 
				WHERE xTransactStatus = 22 AND xMessageID IN 
				(SELECT xMessageID FROM dbo.fxtb_Messages WITH (NOLOCK) WHERE xUserID = @xUserID 
					AND xCrDate >= DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)) 
					AND xCrDate < DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)+1));
				
				UPDATE dbo.fxtb_WF_Render_Jobs WITH (ROWLOCK)
					SET xRenderStatus = 15
				WHERE xRenderStatus = 5 AND xSourceID IN
					(SELECT xMessageID FROM dbo.fxtb_Messages WITH (NOLOCK) 
						WHERE xUserID = @xUserID  AND xCrDate >= DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)) 
						AND xCrDate < DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)+1));
					 
				UPDATE dbo.fxtb_WF_Render_Jobs WITH (ROWLOCK)
					SET xRenderStatus = 15
				WHERE xRenderStatus = 5 AND  xSourceID IN
					 (SELECT xMsgTransactID FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK)
						WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Messages WITH (NOLOCK) 
						WHERE xUserID = @xUserID  AND xCrDate >= DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)) 
						AND xCrDate < DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)+1)));

				
				IF( @xSourceTypeID = 2)begin
					UPDATE dbo.fxtb_Messages_Owners WITH(ROWLOCK)
					SET xFolderID = 1003
					WHERE xMessageID IN (SELECT m.xMessageID FROM dbo.fxtb_Messages m LEFT JOIN dbo.fxtb_WF_Render_Jobs w
											ON m.xMessageID = w.xSourceID 
											WHERE m.xUserID = @xUserID AND w.xRenderStatus = 15 AND m.xMsgTypeID = 1
											AND m.xCrDate >= DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)) 
											AND m.xCrDate < DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)+1));
					
					UPDATE dbo.fxtb_Messages WITH(ROWLOCK)
					SET xFolderID = 1003, xCompleteDate = @xDate
					WHERE xUserID = @xUserID AND xCrDate >= DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)) 
						AND xCrDate < DATEADD(Day, 0, DATEDIFF(Day, 0, @xDate)+1) AND xMsgTypeID = 1 
						AND xMessageID IN (SELECT xSourceID FROM dbo.fxtb_WF_Render_Jobs WHERE xRenderStatus = 15);
				end
		end
			ELSE begin
				IF( @xSourceTypeID = 2)begin
					UPDATE dbo.fxtb_Messages_Owners WITH(ROWLOCK)
					SET xFolderID = 1003
					WHERE xMessageID = @xSourceID;

					UPDATE dbo.fxtb_Messages WITH(ROWLOCK)
					SET xFolderID = 1003, xCompleteDate = @xDate
					WHERE xUserID = @xUserID AND  xMessageID = @xSourceID;
				end
			end
		
			SET @xPickedRenderJobID = -1;
			SET @xMessageID = -1;
			SET @xSourceTypeID = 0;
			SET @xXmlJobFilePath = N'';
			SET @xUserID = -1;
			SET @xFaxReso = N'';
			SET @xRenderType = N'';
			SET @xRenderPageType = N'';
			SET @xSkipBlank = N'';
			SET @xStorageID = -1;
		end
		ELSE begin

		IF EXISTS (SELECT 1 FROM dbo.fxtb_WF_Render WITH (NOLOCK) WHERE xRenderJobID = @xPickedRenderJobID)
			SET @xIsReRender = 1;

		IF (@xSourceTypeID = 2) begin 
			IF (@xIsReRender = 0) begin 
				UPDATE [dbo].[fxtb_Messages_Transacts] WITH (ROWLOCK)
					SET xTransactStatus = 9	
				WHERE xMessageID = @xSourceID AND xTransactStatus NOT IN (0,2,8,10,15,19,20,23,24,28);
			end 
			ELSE begin 
				UPDATE [dbo].[fxtb_Messages_Transacts] WITH (ROWLOCK)
					SET xTransactStatus = 9	
				WHERE xMessageID = @xSourceID AND xTransactStatus IN (16,22) AND xIsNotifyTransaction = 0;
			end 
		end

		IF (@xSourceTypeID = 3) begin 
			IF (@xIsReRender = 0) begin 
				UPDATE [dbo].[fxtb_Messages_Transacts] WITH (ROWLOCK)
					SET xTransactStatus = 9	
				WHERE xMsgTransactID = @xSourceID AND xTransactStatus NOT IN (0,2,8,10,15,19,20,23,24,28);
			end 
			ELSE begin 
				UPDATE [dbo].[fxtb_Messages_Transacts] WITH (ROWLOCK)
					SET xTransactStatus = 9	
				WHERE xMsgTransactID = @xSourceID AND xTransactStatus IN (16,22);
			end 
		end
	end 
	end 

	-- End pick and delete
	ELSE IF (@xRenderJobType = 2) begin
		UPDATE [dbo].[fxtb_WF_Render_Jobs] WITH (ROWLOCK) 
			SET xEndDate = @xDate
				,xRenderStatus = @xRenderStatus 
				,xErrorInfo = ISNULL(@xErrorInfo,'') 
				,@xSourceID = xSourceID 
				,@xSourceTypeID = xSourceTypeID 
				,xUniqueStamp = '' 
		WHERE xRenderJobID = @xRenderJobID; 

		SET @xMessageID = @xSourceID;

		IF (@xSourceTypeID = 2) begin 
			IF EXISTS (SELECT 1 FROM dbo.fxtb_ApprovalReqList WITH (NOLOCK) WHERE xMessageID = @xSourceID AND xReqStatus = 3) 
				SET @xIsApprovalRequired = 1;
			
			IF EXISTS (SELECT * FROM dbo.fxtb_WF_Render WITH (NOLOCK) WHERE xRenderJobID = @xRenderJobID) 
				SET @xNoWFRenderRec = 0;

			IF (@xIsApprovalRequired = 1) begin 
				SELECT @xUserID = xUserID FROM dbo.fxtb_Messages WITH (NOLOCK) WHERE xMessageID = @xSourceID; 

				IF (@xRenderStatus = 1) begin 
					UPDATE dbo.fxtb_Messages_Transacts 
					SET xTransactStatus = 16 
					WHERE xMessageID = @xSourceID; 
				end
			end 

			-- XML file not found or error
			IF (@xNoWFRenderRec = 1 or @xRenderStatus = 1) begin 
				EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byRenderJobID @xRenderJobID, 1, -99;
			end
		end

		IF (@xSourceTypeID = 3) begin 
			SET @xIsApprovalRequired = 0;
			
			IF EXISTS (SELECT * FROM dbo.fxtb_WF_Render WITH (NOLOCK) WHERE xRenderJobID = @xRenderJobID) 
				SET @xNoWFRenderRec = 0;

			-- XML file not found or error
			IF (@xNoWFRenderRec = 1) begin 
				IF (@xRenderStatus = 1) begin 
					UPDATE dbo.fxtb_Messages_Transacts 
					SET xTransactStatus = 16 
						,xMsgCompleteDate = @xDate 
					WHERE xMsgTransactID = @xSourceID;
				end
			end
		end
	end
	
	RETURN;
END";
        }

        /// <summary>
        /// Returns the batch for fxsp_WF_Render_Job_ReRender, which resets every render job with
        /// the given source ID to status 5 and clears its start and end dates, error text and
        /// stamp, so PickAndDrop mode 1 can claim it again.
        /// </summary>
        public static string fxsp_WF_Render_Job_ReRender()
        {
            // The source type is captured from the updated rows inside the same UPDATE; if no job
            // matches it stays NULL and neither branch runs. For source type 2 the message's
            // non-notify transactions at 16 return to 22 with their completion date cleared, and
            // the message and its owner rows move to folder 1002. For source type 3 only the one
            // transaction at 16 returns to 22, stamped with the UTC time.
            return @"CREATE PROCEDURE [dbo].[fxsp_WF_Render_Job_ReRender] 
(
	@xSourceID bigint 
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
	DECLARE @xSourceTypeID int; 

	UPDATE dbo.fxtb_WF_Render_Jobs 
	SET xRenderStatus = 5 
		,xErrorInfo = N'' 
		,xStartDate = NULL 
		,xEndDate = NULL 
		,xUniqueStamp = '' 
		,@xSourceTypeID = xSourceTypeID 
	WHERE xSourceID = @xSourceID;

	IF (@xSourceTypeID = 2) begin 
		UPDATE dbo.fxtb_Messages_Transacts SET xTransactStatus = 22, xMsgCompleteDate = NULL   
		WHERE xMessageID = @xSourceID AND xIsNotifyTransaction = 0 AND xTransactStatus = 16; 

		UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
		SET xFolderID = 1002 
		WHERE xMessageID = @xSourceID; 

		UPDATE dbo.fxtb_Messages WITH (ROWLOCK) 
		SET xFolderID = 1002 
			,xCompleteDate = NULL 
		WHERE xMessageID = @xSourceID;
	end

	If (@xSourceTypeID = 3) begin 
		--UPDATE dbo.fxtb_Messages_Transacts SET xTransactStatus = 22, xMsgCompleteDate = GETDATE()   
		/* UTC - comment line above and uncomment line below */
		UPDATE dbo.fxtb_Messages_Transacts SET xTransactStatus = 22, xMsgCompleteDate = GETUTCDATE()
		WHERE xMsgTransactID = @xSourceID AND xTransactStatus = 16; 
	end

	RETURN;
END";
        }

        public static string fxsp_WF_Render_upd()
        {
            // When a storage ID is given, that storage's root is removed from the path and one
            // leading backslash dropped, so root\a\b.tif is stored as a\b.tif. The render row
            // yields the job and source, and the job's source ID then serves as the message ID.
            // For source type 2, status 1 goes to fxsp_Msg_Status_Transact_upd_byRenderJobID.
            // Status 0 sets the document's transactions to 29 when the page count exceeds a
            // positive FAX.SEND.PAGE.COUNT.LIMIT, such as 12 pages against 10. Other statuses set
            // them to 10 if a status-3 approval request exists.
            return @"CREATE PROCEDURE [dbo].[fxsp_WF_Render_upd]
                ( 
	                @xRenderingID bigint 
	                ,@xPageCount int 
	                ,@xOpSizeBytes int 
	                ,@xFinalTifPath nvarchar(255) 
	                ,@xStorageID int 
	                ,@xRenderStatus int 
	                ,@xErrorInfo nvarchar(225)
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	
	                DECLARE @xSourceTypeID int;
	                DECLARE @xSourceID bigint; -- Document ID 
	                DECLARE @xRenderJobID bigint;
	                DECLARE @xMessageID bigint;
	                DECLARE @xIsApprovalRequired bit;

	                IF (@xStorageID IS NOT NULL) begin 
		                SET @xFinalTifPath = REPLACE(@xFinalTifPath,dbo.fxfn_Storage_Root_get(@xStorageID),N'');
		                IF (SUBSTRING(@xFinalTifPath,1,1) = '\') 
			                SET @xFinalTifPath = SUBSTRING(@xFinalTifPath,2,500);
	                end

	                UPDATE dbo.fxtb_WF_Render WITH (ROWLOCK) 
	                --SET xCrDate = GETDATE() 
									/* UTC - comment line above and uncomment line below */
									SET xCrDate = GETUTCDATE() 
		                ,@xRenderJobID = xRenderJobId 
		                ,@xSourceID = xSourceID 
		                ,@xSourceTypeID = xSourceTypeID 
		                ,xOpFileName = dbo.fxfn_File_Name_get(@xFinalTifPath) 
		                ,xOpFileExt = dbo.fxfn_File_Ext_get(dbo.fxfn_File_Name_get(@xFinalTifPath)) 
		                ,xOpSizeBytes = @xOpSizeBytes
		                ,xPageCount = @xPageCount 
		                ,xFullPath = @xFinalTifPath 
		                ,xStorageID = @xStorageID 
		                ,xRenderStatus = @xRenderStatus 
		                ,xErrorInfo = @xErrorInfo
	                WHERE xRenderingID = @xRenderingID 

	                SELECT @xMessageID = xSourceID FROM dbo.fxtb_WF_Render_Jobs WITH (NOLOCK) WHERE xRenderJobID =  @xRenderJobID;

	                IF (@xSourceTypeID = 2) begin 
		                IF (@xRenderStatus = 1) begin 
			                EXECUTE [dbo].[fxsp_Msg_Status_Transact_upd_byRenderJobID] @xRenderJobID,@xRenderStatus,@xSourceID;
		                end 
		                ELSE IF (@xRenderStatus = 0) begin 
			                IF EXISTS (SELECT 1 FROM dbo.fxtb_Messages WITH (NOLOCK) WHERE xMessageID = @xMessageID AND dbo.fxfn_User_Cfg_get(xUserID,'FAX.SEND.PAGE.COUNT.LIMIT') < @xPageCount AND dbo.fxfn_User_Cfg_get(xUserID,'FAX.SEND.PAGE.COUNT.LIMIT') > 0)
				                UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) SET xTransactStatus = 29 WHERE xDocumentID = @xSourceID;
		                end
		                ELSE begin 
			                IF EXISTS (SELECT 1 FROM dbo.fxtb_ApprovalReqList WITH (NOLOCK) WHERE xMessageID = @xMessageID AND xReqStatus = 3) 
				                SET @xIsApprovalRequired = 1;

			                IF (@xIsApprovalRequired = 1) begin 
				                UPDATE dbo.fxtb_Messages_Transacts SET xTransactStatus = 10 WHERE xDocumentID = @xSourceID;
			                end
		                end
	                end

	                RETURN;
                END";
        }

        /// <summary>
        /// Returns the batch for fxsp_RIB_Status_upd_byExpr, which sets xIsActive on every
        /// fxtb_Route_IB_Rules row matching both the destination expression and the destination
        /// type.
        /// </summary>
        public static string fxsp_RIB_Status_upd_byExpr()
        {
            // @xResultID starts at 712 and becomes 713 only if @@ERROR is non-zero right after the
            // UPDATE; matching no rows raises no error, so that case still reports 712.
            return @"CREATE PROCEDURE [dbo].[fxsp_RIB_Status_upd_byExpr] 
                ( 
	                @xDestExpr bigint 
	                ,@xDestTypeID int  
	                ,@xIsActive bit 
	                ,@xResultID int OUTPUT  
                ) 
                WITH ENCRYPTION AS 
                BEGIN
	                SET NOCOUNT ON; 
	                SET @xResultID = 712;
                	
	                UPDATE dbo.fxtb_Route_IB_Rules WITH (ROWLOCK) 
	                SET xIsActive = @xIsActive  
	                WHERE xDestExpr = @xDestExpr AND xDestTypeID = @xDestTypeID; 
                	
	                IF (@@ERROR <> 0) 
		                SET @xResultID = 713;
                END ";
        }

        /// <summary>
        /// Returns the batch for fxsp_Msg_Owner_upd, which sets one flag on the owner rows matching
        /// all three of the user, message and user message IDs.
        /// </summary>
        public static string fxsp_Msg_Owner_upd()
        {
            // @xUpdateType 1 sets xIsSave, 2 sets xIsForwarded and 3 sets xIsPrinted; the blocks
            // are separate IFs, so any other value changes nothing. Flags are only set to 1 here
            // and never cleared.
            return @"CREATE PROCEDURE [dbo].[fxsp_Msg_Owner_upd] 
    (
        @xUserID bigint
        ,@xMessageID bigint
        ,@xUserMsgID bigint
        ,@xUpdateType int
    )
    WITH ENCRYPTION AS 
    BEGIN
	SET NOCOUNT ON; 

	IF (@xUpdateType = 1) begin 
		UPDATE [dbo].[fxtb_Messages_Owners] WITH (ROWLOCK)
		    SET xIsSave = 1
		WHERE xUserID = @xUserID AND xMessageID = @xMessageID AND xUserMsgID = @xUserMsgID;
	END

    IF (@xUpdateType = 2) begin 
		UPDATE [dbo].[fxtb_Messages_Owners] WITH (ROWLOCK)
		    SET xIsForwarded = 1
		WHERE xUserID = @xUserID AND xMessageID = @xMessageID AND xUserMsgID = @xUserMsgID;
	END

    IF (@xUpdateType = 3) begin 
		UPDATE [dbo].[fxtb_Messages_Owners] WITH (ROWLOCK)
		    SET xIsPrinted = 1
		WHERE xUserID = @xUserID AND xMessageID = @xMessageID AND xUserMsgID = @xUserMsgID;
	END
END";
        }

        /// <summary>
        /// Returns SELECT 1, which creates no procedure and changes no data when run; the five
        /// methods below return the same text.
        /// </summary>
        public static string fxsp_DB_Size_get()
        {
            return "SELECT 1";
        }
        public static string fxsp_Logout()
        {
            return "SELECT 1";
        }
        public static string fxsp_Session_cr()
        {
            return "SELECT 1";
        }
        public static string fxsp_Sys_Ser_Activate()
        {
            return "SELECT 1";
        }
        public static string fxsp_Sys_Ser_reg()
        {
            return "SELECT 1";
        }
        public static string fxsp_Sys_Ser_unReg()
        {
            return "SELECT 1";
        }
    }
}
