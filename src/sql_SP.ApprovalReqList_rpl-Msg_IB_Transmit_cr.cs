/*
 * Each static method of this part of sql_SP returns the full T-SQL text of one CREATE PROCEDURE
 * statement as a verbatim string literal. The C# does nothing else: the caller must run each
 * string against a SQL Server database to create the procedure. The procedures answer and advance
 * approval requests, reorganize or rebuild fragmented indexes, shift a date by a named interval,
 * and record an inbound transmission for a message transaction. The methods share no state and
 * need no call order, but the procedures they create call other procedures and a function that
 * must exist when they run.
 */
using System.Linq;

namespace dbUpdatePatch
{
    partial class sql_SP
    {

        /// <summary>
        /// Returns the script for fxsp_ApprovalReqList_rpl, which applies a reply status to an
        /// approval request and reports the affected message ID, or -1 when nothing is written.
        /// </summary>
        public static string fxsp_ApprovalReqList_rpl()
        {
            // The message ID comes from the request row. The procedure then counts that message's
            // transactions whose document has no fxtb_WF_Render row, since the LEFT JOIN leaves
            // xRenderingID NULL for them. Only a count of zero lets it write anything. With three
            // transactions and one unrendered, the count is 1 and the output becomes -1. If the
            // request ID is unknown, @xMessageID stays NULL, the count is 0, and every UPDATE
            // matches no rows. Status 12 also moves the message and its owner rows to folder 1003
            // for type 1 or 1001 for type 2; any other type gives a NULL folder.
            return @"CREATE PROCEDURE [dbo].[fxsp_ApprovalReqList_rpl] 
                (
                                @xApprovalReqID bigint 
                                ,@xReqStatus int 
                                ,@xReply nvarchar(255) 
                                ,@xMessageID bigint OUTPUT 
                )
                WITH ENCRYPTION AS 
                BEGIN 
                                DECLARE @xNoRenderedCount int;
                                DECLARE @xDate datetime;
                                SET NOCOUNT ON;
                                --SET @xDate = GETDATE();
								/* UTC - Comment line above and uncomment line below */
								SET @xDate = GETUTCDATE();

                                SELECT @xMessageID = xMessageID 
                                FROM dbo.fxtb_ApprovalReqList WITH (NOLOCK) 
                                WHERE xApprovalReqID = @xApprovalReqID;

                                SELECT @xNoRenderedCount = COUNT(tb.xRenderingID) 
                                FROM (SELECT r.xRenderingID as xRenderingID  
                                                                FROM dbo.fxtb_Messages_Transacts t  
                                                                LEFT JOIN dbo.fxtb_WF_Render r ON (t.xDocumentID = r.xSourceID) 
                                                                WHERE t.xMessageid = @xMessageID) tb 
                                WHERE tb.xRenderingID IS NULL  

                                IF (@xNoRenderedCount = 0) begin 
                                                UPDATE dbo.fxtb_ApprovalReqList WITH (ROWLOCK) 
                                                                SET xReqStatus = @xReqStatus 
                                                                WHERE xMessageID = @xMessageID  

                                                UPDATE dbo.fxtb_ApprovalReqList WITH (ROWLOCK) 
                                                                SET xApprovedDate = @xDate  
                                                                                ,xReply = ISNULL(@xReply,'') 
                                                                WHERE xApprovalReqID = @xApprovalReqID

                                                
                                                UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
                                                SET xTransactStatus = @xReqStatus  
                                                WHERE xMessageID = @xMessageID; 
                                                
                                                IF (@xReqStatus = 12) begin 
                                                                UPDATE dbo.fxtb_Messages 
                                                                SET xFolderID = CASE WHEN xMsgTypeID = 1 THEN 1003 WHEN xMsgTypeID = 2 THEN 1001 END   
                                                                                ,xCompleteDate = @xDate 
                                                                FROM dbo.fxtb_Messages 
                                                                WHERE xMessageID = @xMessageID; 

                                                                UPDATE dbo.fxtb_Messages_Owners 
                                                                SET xFolderID = CASE WHEN xMsgTypeID = 1 THEN 1003 WHEN xMsgTypeID = 2 THEN 1001 END 
                                                                FROM dbo.fxtb_Messages m 
                                                                                                LEFT JOIN dbo.fxtb_Messages_Owners o ON (m.xMessageID = o.xMessageID)
                                                                WHERE o.xMessageID = @xMessageID;
                                                end                        
                                end 
                                ELSE 
                                                SET @xMessageID = -1;
                END ";

        }

        /// <summary>
        /// Returns the script for fxsp_ApprovalReqList_upd, which moves a message's approval from
        /// status 3 to 10 and reports the assigned approver.
        /// </summary>
        public static string fxsp_ApprovalReqList_upd()
        {
            // The output is preset to 0 and stays 0 unless the request advances. Any transaction
            // of the message with status 19 blocks all changes. Otherwise the request status is
            // read; if several rows share the message, the variable ends with the value of one of
            // them. Only status 3 proceeds: transactions with xIsNotifyTransaction = 0 go to 10,
            // then the approval rows go to 10. The compound form @xApproverUserID =
            // xAssignToUserID = xAssignToUserID copies the assignee into the output within the
            // same UPDATE, leaving the column unchanged.
            return @"CREATE PROCEDURE [dbo].[fxsp_ApprovalReqList_upd] 
                (  
	                @xMessageID bigint  
	                ,@xApproverUserID bigint OUTPUT
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
	                SET @xApproverUserID = 0;
	                DECLARE @xReqStatus int; 
	                DECLARE @xIsMsgOnHold bit; 
	                SET @xIsMsgOnHold = 0;

	                IF EXISTS (SELECT * FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) WHERE xMessageID = @xMessageID AND xTransactStatus = 19) 
		                SET @xIsMsgOnHold = 1;

	                IF (@xIsMsgOnHold = 0) begin 
		                SELECT @xReqStatus = xReqStatus 
		                FROM dbo.fxtb_ApprovalReqList WITH (NOLOCK) 
		                WHERE xMessageID = @xMessageID;

		                IF (@xReqStatus = 3) begin 
			                UPDATE dbo.fxtb_Messages_Transacts 
			                SET xTransactStatus = 10 
			                WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0;
                			
			                UPDATE dbo.fxtb_ApprovalReqList WITH (ROWLOCK) 
			                SET xReqStatus = 10 
				                ,@xApproverUserID = xAssignToUserID = xAssignToUserID 
			                WHERE xMessageID = @xMessageID;
		                end 
	                end
                END ";

        }

        /// <summary>
        /// Returns the script for fxsp_Index_RebuildAndDeFrag, which defragments the indexes of the
        /// database named by its argument.
        /// </summary>
        public static string fxsp_Index_RebuildAndDeFrag()
        {
            // sys.dm_db_index_physical_stats in LIMITED mode supplies one row per index partition.
            // Rows with fragmentation above 10 percent and index_id above 0, which excludes heaps,
            // are copied into #work_to_do. A cursor walks those rows, and the loop ends when
            // @@FETCH_STATUS turns negative. QUOTENAME wraps the schema, table and index names
            // before they are pasted into the dynamic ALTER INDEX. Fragmentation below 15 percent
            // gives REORGANIZE; 15 or more gives REBUILD. PARTITION=n is appended only when the
            // index has more than one partition. For example, 12 percent on a single-partition
            // index gives plain REORGANIZE, while 40 percent on partition 3 of a four-partition
            // index gives REBUILD PARTITION=3. Each command is printed after it runs.
            return @"CREATE PROCEDURE [dbo].[fxsp_Index_RebuildAndDeFrag] 
                ( 
	                @xDbName varchar(25) 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
	                DECLARE @objectid int;
	                DECLARE @indexid int;
	                DECLARE @partitioncount bigint;
	                DECLARE @schemaname nvarchar(130); 
	                DECLARE @objectname nvarchar(130); 
	                DECLARE @indexname nvarchar(130); 
	                DECLARE @partitionnum bigint;
	                DECLARE @partitions bigint;
	                DECLARE @frag float;
	                DECLARE @command nvarchar(4000); 
	                -- Conditionally select tables and indexes from the sys.dm_db_index_physical_stats function 
	                -- and convert object and index IDs to names.
	                SELECT
		                object_id AS objectid,
		                index_id AS indexid,
		                partition_number AS partitionnum,
		                avg_fragmentation_in_percent AS frag
	                INTO #work_to_do
	                FROM sys.dm_db_index_physical_stats (DB_ID(@xDbName), NULL, NULL , NULL, 'LIMITED')
	                WHERE avg_fragmentation_in_percent > 10.0 AND index_id > 0;

	                -- Declare the cursor for the list of partitions to be processed.
	                DECLARE partitions CURSOR FOR SELECT * FROM #work_to_do;

	                -- Open the cursor.
	                OPEN partitions;

	                -- Loop through the partitions.
	                WHILE (1=1)
		                BEGIN;
			                FETCH NEXT
			                   FROM partitions
			                   INTO @objectid, @indexid, @partitionnum, @frag;
			                IF @@FETCH_STATUS < 0 BREAK;
			                SELECT @objectname = QUOTENAME(o.name), @schemaname = QUOTENAME(s.name)
			                FROM sys.objects AS o
			                JOIN sys.schemas as s ON s.schema_id = o.schema_id
			                WHERE o.object_id = @objectid;
			                SELECT @indexname = QUOTENAME(name)
			                FROM sys.indexes
			                WHERE  object_id = @objectid AND index_id = @indexid;
			                SELECT @partitioncount = count (*)
			                FROM sys.partitions
			                WHERE object_id = @objectid AND index_id = @indexid;

	                -- 30 is an arbitrary decision point at which to switch between reorganizing and rebuilding.
			                IF @frag < 15.0
				                SET @command = N'ALTER INDEX ' + @indexname + N' ON ' + @schemaname + N'.' + @objectname + N' REORGANIZE';
			                IF @frag >= 15.0
				                SET @command = N'ALTER INDEX ' + @indexname + N' ON ' + @schemaname + N'.' + @objectname + N' REBUILD';
			                IF @partitioncount > 1
				                SET @command = @command + N' PARTITION=' + CAST(@partitionnum AS nvarchar(10));
			                EXEC (@command);
			                PRINT N'Executed: ' + @command;
		                END;

	                -- Close and deallocate the cursor.
	                CLOSE partitions;
	                DEALLOCATE partitions;

	                -- Drop the temporary table.
	                DROP TABLE #work_to_do;

                END ";
        }

        /// <summary>
        /// Returns the script for fxsp_Manipulate_Date, which adds a count of named date units to a
        /// date.
        /// </summary>
        public static string fxsp_Manipulate_Date()
        {
            // DATEADD needs its datepart as a keyword, not a variable, so the procedure builds the
            // statement text and runs it through sp_executesql. Only the interval type is pasted
            // into the text, and only after the NOT LIKE '%[^a-zA-Z]%' test confirms that every
            // character is a letter. A value with digits, spaces or punctuation is rejected; the
            // count and date stay real parameters. Example: type month with value -2 moves the
            // date back two months. If the type is empty or NULL, the date is NULL, or the test
            // fails, nothing runs and the procedure never assigns @xNewDate.
            return @"CREATE PROCEDURE [dbo].[fxsp_Manipulate_Date] 
                (	
	                @xIntervalType nvarchar(10)
	                ,@xIntervalValue int
	                ,@xCurrentDate datetime
	                ,@xNewDate datetime OUTPUT 
                )
                WITH ENCRYPTION AS
                BEGIN

	                SET NOCOUNT ON;

	                DECLARE @xSQL nvarchar(2000);
	                DECLARE @xParam nvarchar(1000);

	                IF (ISNULL(@xIntervalType,N'') <> '' AND ISNULL(@xCurrentDate,N'') <> '' AND @xIntervalType NOT LIKE N'%[^a-zA-Z]%') 
	                begin 
		                SET @xSQL = N'SELECT @xNewDate = dateadd(' + @xIntervalType + ',@xIntervalValue,@xCurrentDate)';

		                SET @xParam = N'@xNewDate datetime output
						                ,@xIntervalValue int
						                ,@xCurrentDate datetime';

		                EXEC SP_EXECUTESQL @xSQL,@xParam,@xNewDate output,@xIntervalValue,@xCurrentDate;
	                end
                	
	                RETURN
                END ";
                

        }

        /// <summary>
        /// Returns the script for fxsp_Msg_IB_Transmit_cr. The procedure records one transmission
        /// for a message transaction, then updates that transaction, the transmit records and the
        /// channel through other procedures. Its output is the new transmit ID.
        /// </summary>
        public static string fxsp_Msg_IB_Transmit_cr()
        {
            // Before the insert, the procedure reads the base address type and message ID from the
            // transaction, the board from the agent's channel on that port, and a new ID from
            // fxsp_Sys_Seq_get with arguments 12 and 1. The table name is fxtb_Messages_Transmits_
            // plus the address type, wrapped by QUOTENAME. Because the name is built at run time,
            // the INSERT goes through sp_executesql with every value passed as a parameter. The
            // row uses @xCrDate for creation, schedule and completion dates, priority 60, one
            // attempt, start page 1, and pages sent equal to @xPageCountInit. The cleansed address
            // joins routing info and called number with a bar. It is empty when only the bar
            // remains, and NULL under the default CONCAT_NULL_YIELDS_NULL if either part is NULL.
            // The display address takes the channel's local CSID, or a fixed literal when that is
            // empty or NULL. The three closing procedure calls then run in order.
            return @"CREATE PROCEDURE [dbo].[fxsp_Msg_IB_Transmit_cr] 
(
	@xMsgTransactID bigint 
	,@xCalledNumber nvarchar(225) 
	,@xCallingNumber nvarchar(225)
	,@xPageCountInit int 
	,@xPortNo int 
	,@xServerIP nvarchar(50) 
	,@xAgentID int 
	,@xTransmitSpeed int 
	,@xCallDuration int 
	,@xTransmitDuration int 
	,@xRemoteCSID nvarchar(100) 
	,@xRoutingInfo nvarchar(100) 
	,@xTransmitStatus int 
	,@xCompressionMode nvarchar(50)
	,@xErrorID int 
	,@xErrorInfo nvarchar(150) 
	,@xCrDate datetime 
	,@xMsgTransmitID bigint OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	--DECLARE @xCrDate datetime; 
	DECLARE @xSQL1 nvarchar(4000); 
	DECLARE @xBaseAddrTypeID nvarchar(2); 
	DECLARE @xBoardID varchar(125); 
	DECLARE @xFaxProtocol nvarchar(20); 
	DECLARE @xFaxResolution nvarchar(25);
	DECLARE @xFaxAgentLocalCSID nvarchar(100); 
	DECLARE @xFaxCleansedAddr nvarchar(100);
	DECLARE @xMessageID bigint;

	--SET @xCrDate = GETDATE();
	SET @xFaxProtocol = dbo.fxfn_FaxProtocol_get(@xTransmitSpeed);

	SELECT @xBaseAddrTypeID = xBaseAddrTypeID,@xMessageID = xMessageID  
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMsgTransactID = @xMsgTransactID;

	SELECT @xBoardID = xModuleNo 
	FROM dbo.fxtb_Agents_channels WITH (NOLOCK) 
	WHERE xAgentID = @xAgentID AND xPortNo = @xPortNo; 

	EXECUTE [dbo].[fxsp_Sys_Seq_get] 12,1,@xMsgTransmitID OUTPUT; 

	SET @xSQL1 = N'INSERT INTO dbo.' + QUOTENAME(N'fxtb_Messages_Transmits_' + @xBaseAddrTypeID) +   
					N' ( 
						xMsgTransmitID
						,xMsgTransactID
						,xCrDate 
						,xScheduleDate 
						,xPriority 
						,xAttemptMaxNo
						,xAttemptNo 
						,xPageCountInit 
						,xStartPageNo 
						,xPageCountSent
						,xTransmitStatus 
						,xCompleteDate
						,xPortNo 
						,xBoardID 
						,xServerIP 
						,xAgentID 
						,xFaxProtocol 
						,xTransmitSpeed 
						,xCallDuration 
						,xTransmitDuration 
						,xFaxResolution 
						,xCalledNumber 
						,xCallingNumber 
						,xRemoteCSID 
						,xRoutingInfo 
						,xCompressionMode
						,xErrorID 
						,xErrorInfo
					) 
					VALUES 
					( 
						@xMsgTRansmitID
						,@xMsgTransactID 
						,@xCrDate 
						,@xCrDate 
						,60
						,1 
						,1
						,@xPageCountInit 
						,1
						,@xPageCountInit 
						,@xTransmitStatus 
						,@xCrDate 
						,@xPortNo 
						,@xBoardID
						,@xServerIP
						,@xAgentID 
						,@xFaxProtocol 
						,@xTransmitSpeed 
						,@xCallDuration 
						,@xTransmitDuration 
						,@xFaxResolution 
						,@xCalledNumber
						,@xCallingNumber
						,@xRemoteCSID 
						,@xRoutingInfo 
						,@xCompressionMode
						,@xErrorID 
						,@xErrorInfo
					)';
	EXECUTE sp_executesql @xSQL1 
							,N'@xMsgTransmitID bigint
								,@xMsgTransactID bigint 
								,@xCrDate datetime 
								,@xPageCountInit int 
								,@xTransmitStatus int
								,@xPortNo int 
								,@xBoardID nvarchar(125) 
								,@xServerIP nvarchar(50) 
								,@xAgentID int 
								,@xFaxProtocol nvarchar(20) 
								,@xTransmitSpeed int 
								,@xCallDuration int 
								,@xTransmitDuration int 
								,@xFaxResolution nvarchar(25) 
								,@xCalledNumber nvarchar(255) 
								,@xCallingNumber nvarchar(255) 
								,@xRemoteCSID nvarchar(100) 
								,@xRoutingInfo nvarchar(100) 
								,@xCompressionMode nvarchar(50)
								,@xErrorID int  
								,@xErrorInfo nvarchar(150)'
							,@xMsgTransmitID  
								,@xMsgTransactID  
								,@xCrDate 
								,@xPageCountInit  
								,@xTransmitStatus
								,@xPortNo 
								,@xBoardID 
								,@xServerIP 
								,@xAgentID 
								,@xFaxProtocol 
								,@xTransmitSpeed  
								,@xCallDuration 
								,@xTransmitDuration 
								,@xFaxResolution 
								,@xCalledNumber 
								,@xCallingNumber 
								,@xRemoteCSID 
								,@xRoutingInfo 
								,@xCompressionMode
								,@xErrorID   
								,@xErrorInfo; 

	UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
	SET xFaxCleansedAddr = CASE WHEN LEN(@xRoutingInfo + '|' + @xCalledNumber) = 1 THEN N'' ELSE @xRoutingInfo + '|' + @xCalledNumber END 
	WHERE xMsgTransactID = @xMsgTransactID; 

	SELECT TOP 1 @xFaxAgentLocalCSID = xLocalCSID 
	FROM dbo.fxtb_Agents_Channels WITH (NOLOCK) WHERE xAgentID = @xAgentID AND xPortNo = @xPortNo;
	
	IF (@xFaxAgentLocalCSID = N'' OR @xFaxAgentLocalCSID IS NULL) 
		SET @xFaxAgentLocalCSID = N'WELSARIX';

	UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
	SET xMsgDisplayAddr =  @xFaxAgentLocalCSID  
	WHERE xMsgTransactID = @xMsgTransactID;

	EXECUTE [dbo].[fxsp_Msg_Transmit_All_cr] @xMsgTransmitID,@xMsgTransactID,@xBaseAddrTypeID,@xMessageID;

	EXECUTE [dbo].[fxsp_Msg_Status_Transact_upd_byTransmit] @xMsgTransmitID,@xTransmitStatus;

	EXECUTE dbo.fxsp_AgtCh_LastUsedDate_upd @xAgentID,@xBoardID,@xPortNo,2;

	RETURN;
END";
        }
    }
}
