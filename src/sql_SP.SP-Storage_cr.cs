/*
 * Builds the text of three SQL Server stored procedures and hands each back as a C# string, one
 * static method per procedure, with no shared state and no required call order. The first script
 * moves every due schedule row into its queue table and marks the linked transmit and transaction
 * records. The second either only reports a reset or pushes one transmission's schedule later by a
 * configured delay. The second's checks on xPickable and a NULL xBatchNo keep it away from rows
 * the first has already claimed. The third adds a storage record only when its label is new.
 */
using System;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// Takes no input and returns the same constant CREATE PROCEDURE text for fxsp_SP on every
        /// call, so the caller must drop any existing procedure of that name before running it.
        /// </summary>
        public static String fxsp_SP()
        {
            // The script first tags due rows in the eight schedule tables (1 to 7 and 11) with one
            // random batch number in 0 to 199998 and sets xPickable to 0. Each later step selects
            // by that number alone. Per table, it copies the batch into the matching queue with
            // xPickable 1 and sets transaction and transmit status to 5. For example, an unpaused,
            // pickable Schedule_3 row due five minutes ago lands in Queue_3, then is deleted. The
            // distinct agent, server, board and port sets of Schedule_2 are saved before the
            // deletes, which would otherwise empty them, and are returned last.
            return @"CREATE PROCEDURE [dbo].[fxsp_SP] 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 

	                DECLARE @xCount int; 
	                DECLARE @xNewCrDate datetime; 
	                DECLARE @xBatchNo int; 
	                DECLARE @xCurrentDate datetime;

	                SET @xCount = 0;
	                SET @xNewCrDate = GETUTCDATE(); 
	                SET @xCurrentDate = @xNewCrDate;
                	
	                SET @xBatchNo = CONVERT(bigint, RAND() * 199999);

	                UPDATE dbo.fxtb_Schedule_1 WITH (ROWLOCK) 
	                SET xBatchNo = @xBatchNo 
		                ,xPickable = 0  
	                WHERE xScheduleDate <= @xCurrentDate AND xPickable = 1 AND xIsPause = 0;

	                UPDATE dbo.fxtb_Schedule_2 WITH (ROWLOCK) 
	                SET xBatchNo = @xBatchNo  
		                ,xPickable = 0 
	                WHERE xScheduleDate <= @xCurrentDate AND xPickable = 1 AND xIsPause = 0;

	                UPDATE dbo.fxtb_Schedule_3 WITH (ROWLOCK) 
	                SET xBatchNo = @xBatchNo  
		                ,xPickable = 0 
	                WHERE xScheduleDate <= @xCurrentDate AND xPickable = 1 AND xIsPause = 0;

	                UPDATE dbo.fxtb_Schedule_4 WITH (ROWLOCK) 
	                SET xBatchNo = @xBatchNo  
		                ,xPickable = 0 
	                WHERE xScheduleDate <= @xCurrentDate AND xPickable = 1 AND xIsPause = 0;

	                UPDATE dbo.fxtb_Schedule_5 WITH (ROWLOCK) 
	                SET xBatchNo = @xBatchNo  
		                ,xPickable = 0 
	                WHERE xScheduleDate <= @xCurrentDate AND xPickable = 1 AND xIsPause = 0;

	                UPDATE dbo.fxtb_Schedule_6 WITH (ROWLOCK) 
	                SET xBatchNo = @xBatchNo  
		                ,xPickable = 0 
	                WHERE xScheduleDate <= @xCurrentDate AND xPickable = 1 AND xIsPause = 0;

	                UPDATE dbo.fxtb_Schedule_7 WITH (ROWLOCK) 
	                SET xBatchNo = @xBatchNo  
		                ,xPickable = 0 
	                WHERE xScheduleDate <= @xCurrentDate AND xPickable = 1 AND xIsPause = 0;

	                UPDATE dbo.fxtb_Schedule_11 WITH (ROWLOCK) 
	                SET xBatchNo = @xBatchNo  
		                ,xPickable = 0 
	                WHERE xScheduleDate <= @xCurrentDate AND xPickable = 1 AND xIsPause = 0;


	                INSERT INTO [dbo].[fxtb_Queue_1] 
	                (
		                xMsgTransmitID
		                ,xCrDate
		                ,xScheduleDate
		                ,xPriority 
		                ,xPickable 
		                ,xAgentID
		                ,xServerIP 
		                ,xBoardID 
		                ,xPortNo
	                ) 
	                SELECT a.xMsgTransmitID 
			                ,@xNewCrDate 
			                ,a.xScheduleDate 
			                ,a.xPriority 
			                ,1 
			                ,a.xAgentID
			                ,a.xServerIP 
			                ,a.xBoardID 
			                ,a.xPortNo	  
	                FROM [dbo].[fxtb_Schedule_1] a WITH (NOLOCK) 
	                WHERE a.xBatchNo = @xBatchNo;


	                UPDATE dbo.fxtb_Messages_Transacts 
	                SET xTransactStatus = 5 
	                FROM 
	                (	SELECT a.xMsgTransactID AS xXsactID
		                FROM [dbo].[fxtb_Schedule_1] s WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (s.xMsgTransmitID = a.xMsgTransmitID)
		                WHERE s.xBatchNo = @xBatchNo
	                ) ab 
	                WHERE xMsgTransactID = ab.xXsactID;
                	
	                UPDATE dbo.fxtb_Messages_Transmits_1
	                SET xTransmitStatus = 5 
	                FROM dbo.fxtb_Schedule_1 s 
		                LEFT JOIN dbo.fxtb_Messages_Transmits_1 t1 ON (s.xMsgTransmitID = t1.xMsgTransmitID)
	                WHERE s.xBatchNo = @xBatchNo;
                	

	                INSERT INTO [dbo].[fxtb_Queue_2] 
	                (
		                xMsgTransmitID
		                ,xCrDate
		                ,xScheduleDate
		                ,xPriority 
		                ,xPickable
		                ,xAgentID 
		                ,xServerIP 
		                ,xBoardID 
		                ,xPortNo
	                ) 
	                SELECT a.xMsgTransmitID 
			                ,@xNewCrDate 
			                ,a.xScheduleDate 
			                ,a.xPriority 
			                ,1 
			                ,a.xAgentID
			                ,a.xServerIP 
			                ,a.xBoardID 
			                ,a.xPortNo	  
	                FROM [dbo].[fxtb_Schedule_2] a WITH (NOLOCK) 
	                WHERE a.xBatchNo = @xBatchNo;

	                UPDATE dbo.fxtb_Messages_Transacts 
	                SET xTransactStatus = 5 
	                FROM 
	                (	SELECT a.xMsgTransactID AS xXsactID
		                FROM [dbo].[fxtb_Schedule_2] s WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (s.xMsgTransmitID = a.xMsgTransmitID)
		                WHERE s.xBatchNo = @xBatchNo
	                ) ab 
	                WHERE xMsgTransactID = ab.xXsactID;

	                UPDATE dbo.fxtb_Messages_Transmits_2
	                SET xTransmitStatus = 5 
	                FROM dbo.fxtb_Schedule_2 s 
		                LEFT JOIN dbo.fxtb_Messages_Transmits_2 t2 ON (s.xMsgTransmitID = t2.xMsgTransmitID)
	                WHERE s.xBatchNo = @xBatchNo;


	                INSERT INTO [dbo].[fxtb_Queue_3] 
	                (
		                xMsgTransmitID
		                ,xCrDate
		                ,xScheduleDate
		                ,xPriority 
		                ,xPickable
		                ,xAgentID 
		                ,xServerIP 
		                ,xBoardID 
		                ,xPortNo
	                ) 
	                SELECT a.xMsgTransmitID 
			                ,@xNewCrDate 
			                ,a.xScheduleDate 
			                ,a.xPriority 
			                ,1
			                ,a.xAgentID 
			                ,a.xServerIP 
			                ,a.xBoardID 
			                ,a.xPortNo	  
	                FROM [dbo].[fxtb_Schedule_3] a WITH (NOLOCK) 
	                WHERE a.xBatchNo = @xBatchNo;


	                UPDATE dbo.fxtb_Messages_Transacts 
	                SET xTransactStatus = 5 
	                FROM 
	                (	SELECT a.xMsgTransactID AS xXsactID
		                FROM [dbo].[fxtb_Schedule_3] s WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (s.xMsgTransmitID = a.xMsgTransmitID)
		                WHERE s.xBatchNo = @xBatchNo
	                ) ab 
	                WHERE xMsgTransactID = ab.xXsactID;

	                UPDATE dbo.fxtb_Messages_Transmits_3
	                SET xTransmitStatus = 5 
	                FROM dbo.fxtb_Schedule_3 s 
		                LEFT JOIN dbo.fxtb_Messages_Transmits_3 t3 ON (s.xMsgTransmitID = t3.xMsgTransmitID)
	                WHERE s.xBatchNo = @xBatchNo;

	                INSERT INTO [dbo].[fxtb_Queue_4] 
	                (
		                xMsgTransmitID
		                ,xCrDate
		                ,xScheduleDate
		                ,xPriority 
		                ,xPickable
		                ,xAgentID 
		                ,xServerIP 
		                ,xBoardID 
		                ,xPortNo
	                ) 
	                SELECT a.xMsgTransmitID 
			                ,@xNewCrDate 
			                ,a.xScheduleDate 
			                ,a.xPriority 
			                ,1
			                ,a.xAgentID 
			                ,a.xServerIP 
			                ,a.xBoardID 
			                ,a.xPortNo	  
	                FROM [dbo].[fxtb_Schedule_4] a WITH (NOLOCK) 
	                WHERE a.xBatchNo = @xBatchNo;


	                UPDATE dbo.fxtb_Messages_Transacts 
	                SET xTransactStatus = 5 
	                FROM 
	                (	SELECT a.xMsgTransactID AS xXsactID
		                FROM [dbo].[fxtb_Schedule_4] s WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (s.xMsgTransmitID = a.xMsgTransmitID)
		                WHERE s.xBatchNo = @xBatchNo
	                ) ab 
	                WHERE xMsgTransactID = ab.xXsactID;

	                UPDATE dbo.fxtb_Messages_Transmits_4
	                SET xTransmitStatus = 5 
	                FROM dbo.fxtb_Schedule_4 s 
		                LEFT JOIN dbo.fxtb_Messages_Transmits_4 t4 ON (s.xMsgTransmitID = t4.xMsgTransmitID)
	                WHERE s.xBatchNo = @xBatchNo;


	                INSERT INTO [dbo].[fxtb_Queue_5] 
	                (
		                xMsgTransmitID
		                ,xCrDate
		                ,xScheduleDate
		                ,xPriority 
		                ,xPickable
		                ,xAgentID 
		                ,xServerIP 
		                ,xBoardID 
		                ,xPortNo
	                ) 
	                SELECT a.xMsgTransmitID 
			                ,@xNewCrDate 
			                ,a.xScheduleDate 
			                ,a.xPriority 
			                ,1
			                ,a.xAgentID 
			                ,a.xServerIP 
			                ,a.xBoardID 
			                ,a.xPortNo	  
	                FROM [dbo].[fxtb_Schedule_5] a WITH (NOLOCK) 
	                WHERE a.xBatchNo = @xBatchNo;


	                UPDATE dbo.fxtb_Messages_Transacts 
	                SET xTransactStatus = 5 
	                FROM 
	                (	SELECT a.xMsgTransactID AS xXsactID
		                FROM [dbo].[fxtb_Schedule_5] s WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (s.xMsgTransmitID = a.xMsgTransmitID)
		                WHERE s.xBatchNo = @xBatchNo
	                ) ab 
	                WHERE xMsgTransactID = ab.xXsactID;

	                UPDATE dbo.fxtb_Messages_Transmits_5
	                SET xTransmitStatus = 5 
	                FROM dbo.fxtb_Schedule_5 s 
		                LEFT JOIN dbo.fxtb_Messages_Transmits_5 t5 ON (s.xMsgTransmitID = t5.xMsgTransmitID)
	                WHERE s.xBatchNo = @xBatchNo;


	                INSERT INTO [dbo].[fxtb_Queue_6] 
	                (
		                xMsgTransmitID
		                ,xCrDate
		                ,xScheduleDate
		                ,xPriority 
		                ,xPickable
		                ,xAgentID 
		                ,xServerIP 
		                ,xBoardID 
		                ,xPortNo
	                ) 
	                SELECT a.xMsgTransmitID 
			                ,@xNewCrDate 
			                ,a.xScheduleDate 
			                ,a.xPriority 
			                ,1
			                ,a.xAgentID 
			                ,a.xServerIP 
			                ,a.xBoardID 
			                ,a.xPortNo	  
	                FROM [dbo].[fxtb_Schedule_6] a WITH (NOLOCK) 
	                WHERE a.xBatchNo = @xBatchNo;


	                UPDATE dbo.fxtb_Messages_Transacts 
	                SET xTransactStatus = 5 
	                FROM 
	                (	SELECT a.xMsgTransactID AS xXsactID
		                FROM [dbo].[fxtb_Schedule_6] s WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (s.xMsgTransmitID = a.xMsgTransmitID)
		                WHERE s.xBatchNo = @xBatchNo
	                ) ab 
	                WHERE xMsgTransactID = ab.xXsactID;

	                UPDATE dbo.fxtb_Messages_Transmits_6
	                SET xTransmitStatus = 5 
	                FROM dbo.fxtb_Schedule_6 s 
		                LEFT JOIN dbo.fxtb_Messages_Transmits_6 t6 ON (s.xMsgTransmitID = t6.xMsgTransmitID)
	                WHERE s.xBatchNo = @xBatchNo;


	                INSERT INTO [dbo].[fxtb_Queue_7] 
	                (
		                xMsgTransmitID
		                ,xCrDate
		                ,xScheduleDate
		                ,xPriority 
		                ,xPickable
		                ,xAgentID 
		                ,xServerIP 
		                ,xBoardID 
		                ,xPortNo
	                ) 
	                SELECT a.xMsgTransmitID 
			                ,@xNewCrDate 
			                ,a.xScheduleDate 
			                ,a.xPriority 
			                ,1
			                ,a.xAgentID 
			                ,a.xServerIP 
			                ,a.xBoardID 
			                ,a.xPortNo	  
	                FROM [dbo].[fxtb_Schedule_7] a WITH (NOLOCK) 
	                WHERE a.xBatchNo = @xBatchNo;


	                UPDATE dbo.fxtb_Messages_Transacts 
	                SET xTransactStatus = 5 
	                FROM 
	                (	SELECT a.xMsgTransactID AS xXsactID
		                FROM [dbo].[fxtb_Schedule_7] s WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (s.xMsgTransmitID = a.xMsgTransmitID)
		                WHERE s.xBatchNo = @xBatchNo
	                ) ab 
	                WHERE xMsgTransactID = ab.xXsactID;

	                UPDATE dbo.fxtb_Messages_Transmits_7
	                SET xTransmitStatus = 5 
	                FROM dbo.fxtb_Schedule_7 s 
		                LEFT JOIN dbo.fxtb_Messages_Transmits_7 t7 ON (s.xMsgTransmitID = t7.xMsgTransmitID)
	                WHERE s.xBatchNo = @xBatchNo;


	                INSERT INTO [dbo].[fxtb_Queue_11] 
	                (
		                xMsgTransmitID
		                ,xCrDate
		                ,xScheduleDate
		                ,xPriority 
		                ,xPickable
		                ,xAgentID 
		                ,xServerIP 
		                ,xBoardID 
		                ,xPortNo
	                ) 
	                SELECT a.xMsgTransmitID 
			                ,@xNewCrDate 
			                ,a.xScheduleDate 
			                ,a.xPriority 
			                ,1
			                ,a.xAgentID 
			                ,a.xServerIP 
			                ,a.xBoardID 
			                ,a.xPortNo	  
	                FROM [dbo].[fxtb_Schedule_11] a WITH (NOLOCK) 
	                WHERE a.xBatchNo = @xBatchNo;

	                UPDATE dbo.fxtb_Messages_Transacts 
	                SET xTransactStatus = 5 
	                FROM 
	                (	SELECT a.xMsgTransactID AS xXsactID
		                FROM [dbo].[fxtb_Schedule_11] s WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (s.xMsgTransmitID = a.xMsgTransmitID)
		                WHERE s.xBatchNo = @xBatchNo
	                ) ab 
	                WHERE xMsgTransactID = ab.xXsactID;

	                UPDATE dbo.fxtb_Messages_Transmits_11
	                SET xTransmitStatus = 5 
	                FROM dbo.fxtb_Schedule_11 s 
		                LEFT JOIN dbo.fxtb_Messages_Transmits_11 t11 ON (s.xMsgTransmitID = t11.xMsgTransmitID)
	                WHERE s.xBatchNo = @xBatchNo;

	DECLARE @tb TABLE (xAgentID int, xServerIP nvarchar(25), xBoardID nvarchar(125), xPortNo int);
					
					INSERT INTO @tb(xAgentID, xServerIP, xBoardID, xPortNo)
					SELECT xAgentID, xServerIP, xBoardID, xPortNo
						FROM dbo.fxtb_Schedule_2 WHERE xBatchNo = @xBatchNo
						GROUP BY xAgentID, xServerIP, xBoardID, xPortNo;


	                DELETE FROM dbo.fxtb_Schedule_1  
	                WHERE xBatchNo = @xBatchNo; 
	                DELETE FROM dbo.fxtb_Schedule_2  
	                WHERE xBatchNo = @xBatchNo; 
	                DELETE FROM dbo.fxtb_Schedule_3  
	                WHERE xBatchNo = @xBatchNo; 
	                DELETE FROM dbo.fxtb_Schedule_4  
	                WHERE xBatchNo = @xBatchNo; 
	                DELETE FROM dbo.fxtb_Schedule_5  
	                WHERE xBatchNo = @xBatchNo; 
	                DELETE FROM dbo.fxtb_Schedule_6  
	                WHERE xBatchNo = @xBatchNo; 
	                DELETE FROM dbo.fxtb_Schedule_7  
	                WHERE xBatchNo = @xBatchNo; 
	                DELETE FROM dbo.fxtb_Schedule_11  
	                WHERE xBatchNo = @xBatchNo; 
                	
   	SELECT * FROM @tb;

	                RETURN;
                END ";
        }

        /// <summary>
        /// Takes no input and returns the fixed CREATE PROCEDURE text for fxsp_SR, which works on a
        /// single transmission chosen by its ID and an address type.
        /// </summary>
        public static String fxsp_SR()
        {
            // The result starts at 1001 and stays there for any reset type other than 1 or 2, or
            // when nothing is updated. Type 1 only sets 1000. Type 2 turns the address type into
            // text to build table names, so 4 targets fxtb_Schedule_4 and
            // fxtb_Messages_Transmits_4. It first clears xPickable on a pickable row with a NULL
            // batch number, which leaves rows claimed by fxsp_SP alone. Only if @@ROWCOUNT is
            // nonzero does it add the user's SEND.XMIT.RETRY.DELAY setting, in seconds, to UTC now
            // (for example, 30 gives now plus 30 seconds). It then writes that date to both
            // tables, restores xPickable, and returns 992.
            return @"CREATE PROCEDURE [dbo].[fxsp_SR] 
(  
	@xMsgTransmitID bigint 
	,@xResetType int 
	,@xAddrTypeID int 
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
	DECLARE @xAddrTypeID_char nvarchar(2);
	DECLARE @xQueryStr nvarchar(2000);

	SET NOCOUNT ON;
	SET @xResultID = 1001;
	--SET @xDate = GETDATE();
	SET @xDate = GETUTCDATE();
	SET @xAddrTypeID_char = @xAddrTypeID;
	SET @xQueryStr = N'';

	SELECT @xMsgTransactID = a.xMsgTransactID, @xIsMsgPause = m.xIsPause 
	FROM dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) 
		,dbo.fxtb_Messages m WITH (NOLOCK) 
	WHERE a.xMsgTransmitID = @xMsgTransmitID  
			AND a.xMessageID = m.xMessageID;

	IF (@xResetType = 1) begin
		SET @xResultID = 1000;
	end 
	
	IF (@xResetType = 2) begin 
		SET @xQueryStr = N'UPDATE dbo.fxtb_Schedule_' + @xAddrTypeID_char + N' WITH (ROWLOCK) 
		SET xPickable = 0
		WHERE xMsgTransmitID = @xMsgTransmitID AND xPickable = 1 AND xBatchNo IS NULL';

		EXECUTE sp_executesql @xQueryStr,N'@xMsgTransmitID bigint',@xMsgTransmitID;

		IF (@@ROWCOUNT <> 0) begin 
			SET @xQueryStr = N'';
			SET @xScheduleDate = DATEADD(second,CONVERT(int,dbo.fxfn_CfgValue_get(dbo.fxfn_UserID_frm_TransactID_get(@xMsgTransactID), N'SEND.XMIT.RETRY.DELAY_' + @xAddrTypeID_char)),@xDate);

			SET @xQueryStr = N'UPDATE dbo.fxtb_Messages_Transmits_' + @xAddrTypeID_char + N' WITH (ROWLOCK) 
			SET xScheduleDate = @xScheduleDate 
			WHERE xMsgTransmitID = @xMsgTransmitID';

			EXECUTE sp_executesql @xQueryStr,N'@xScheduleDate datetime,@xMsgTransmitID bigint',@xScheduleDate,@xMsgTransmitID;

			SET @xQueryStr = N'UPDATE dbo.fxtb_Schedule_' + @xAddrTypeID_char + N' WITH (ROWLOCK) 
			SET xScheduleDate = @xScheduleDate 
				,xPickable = 1 
			WHERE xMsgTransmitID = @xMsgTransmitID';

			EXECUTE sp_executesql @xQueryStr,N'@xScheduleDate datetime,@xMsgTransmitID bigint',@xScheduleDate,@xMsgTransmitID;

			SET @xResultID = 992; 
		end
	end

	RETURN;
END ";
        }

        /// <summary>
        /// Takes no input and returns the fixed CREATE PROCEDURE text for fxsp_Storage_cr, which
        /// adds storage entries keyed by a unique label.
        /// </summary>
        public static String fxsp_Storage_cr()
        {
            // Uniqueness is checked on xLabel only, so two entries may share xName. A repeated
            // label returns 971 and inserts nothing. For a new label, the ID comes from
            // fxsp_Sys_Seq_get before the insert. Each new row is marked editable and not system,
            // and a NULL mask path or login name is stored as an empty string. The password is
            // stored only through fxfn_Encrypt. @@ERROR is read straight after the INSERT because
            // the next statement would reset it, so a failed insert gives 972. A successful insert
            // keeps the starting 970, so calling twice with the same label gives 970 and then 971.
            return @"CREATE PROCEDURE [dbo].[fxsp_Storage_cr] 
                (  
	                @xName nvarchar(50) 
	                ,@xLabel nvarchar(100) 
	                ,@xAddrRootPath nvarchar(255) 
	                ,@xAddrMaskPath nvarchar(255) 
	                ,@xDesc nvarchar(100) 
	                ,@xLoginName nvarchar(100) = NULL 
	                ,@xLoginPwd nvarchar(50) = NULL 
	                ,@xIsEncrypted bit 
	                ,@xResultID int OUTPUT
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xStorageID bigint; 
	                SET NOCOUNT ON;
	                SET @xResultID = 970;

	                IF NOT EXISTS (SELECT * FROM dbo.fxtb_Storage WITH (NOLOCK) WHERE xLabel = @xLabel) begin 
		                EXECUTE [dbo].[fxsp_Sys_Seq_get] 15,1,@xStorageID OUTPUT;
		                INSERT INTO dbo.fxtb_Storage 
		                (	
			                xStorageID
			                ,xCrDate 
			                ,xName 
			                ,xLabel 
			                ,xAddrRootPath 
			                ,xAddrMaskPath 
			                ,xDesc 
			                ,xIsEditable 
			                ,xIsSystem 
			                ,xLoginName	
			                ,xLoginPwd 
			                ,xIsEncrypted 
		                ) 
		                VALUES 
		                ( 
			                @xStorageID
			                ,GETUTCDATE() 
			                ,@xName 
			                ,@xLabel 
			                ,@xAddrRootPath
			                ,ISNULL(@xAddrMaskPath,N'') 
			                ,@xDesc 
			                ,1
			                ,0
			                ,ISNULL(@xLoginName,N'')  
			                ,dbo.fxfn_Encrypt(@xLoginPwd) 
			                ,@xIsEncrypted 
		                );

		                IF (@@ERROR <> 0) 
			                SET @xResultID = 972;
	                end
	                ELSE 
		                SET @xResultID = 971;	

	                RETURN;
                END ";
        }
    }
}
