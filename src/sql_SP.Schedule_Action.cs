/*
 * Supplies the T-SQL text that creates the fxsp_Schedule_Action stored procedure, returned as a
 * verbatim string for the patch code to run against a database. The procedure first reads
 * xBaseAddrTypeID and xMsgTransactID for the given transmit from dbo.fxtb_Messages_Transmits_All.
 * It then appends the type code to table-name prefixes to build dynamic SQL, so one procedure
 * serves every dbo.fxtb_Schedule_ and dbo.fxtb_Messages_Transmits_ table pair. Action codes 1 to 5
 * pause, resume, cancel, reschedule or reset a scheduled transmission. Any other code changes
 * nothing.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        public static String fxsp_Schedule_Action()
            { return @"CREATE PROCEDURE [dbo].[fxsp_Schedule_Action] 
(  
	@xMsgTransmitID bigint 
	,@xSActionTypeID int  
) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xSQL1 nvarchar(4000); 
	DECLARE @xSQL2 nvarchar(4000); 
	DECLARE @xBaseAddrTypeID nvarchar(2);
	DECLARE @xCurrDate datetime; 
	DECLARE @xMsgTransactID bigint;
	DECLARE @xPortNo int;
	DECLARE @xBoardID nvarchar(125);
	DECLARE @xServerIP nvarchar(50);
	DECLARE @xAgentID int;
	DECLARE @xPriority int;
	DECLARE @xCrDate datetime;
	DECLARE @xScheduleDate datetime; 
	DECLARE @xUserID bigint;

--	@xSActionTypeID = 1 : pause;
--	@xSActionTypeID = 2 : resume;
--	@xSActionTypeID = 3 : cancel;
--	@xSActionTypeID = 4 : reschedule;
--	@xSActionTypeID = 5 : reset;

	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();

	SELECT @xBaseAddrTypeID = xBaseAddrTypeID 
			,@xMsgTransactID = xMsgTransactID 
	FROM dbo.fxtb_Messages_Transmits_All WITH (NOLOCK) 
	WHERE xMsgTransmitID = @xMsgTransmitID;

	-- # PAUSE # --
	IF (@xSActionTypeID = 1) begin 
		-- pause the schedule --
		SET @xSQL1 = 
			N'UPDATE dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N' 
				SET xIsPause = 1 
				WHERE xMsgTransmitID = @xMsgTransmitID 
						AND xPickable = 1';

		EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint', @xMsgTransmitID;			
	end 

	-- # RESUME # --
	IF (@xSActionTypeID = 2) begin 
		-- up-pause the schedule --
		SET @xSQL1 = 
			N'UPDATE dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N'  
				SET xIsPause = 0  
				WHERE xMsgTransmitID = @xMsgTransmitID';

		EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint', @xMsgTransmitID;		
	end 


	-- # CANCEL # --
	IF (@xSActionTypeID = 3) begin 
		-- delete from schedule --
		SET @xSQL1 = 
			N'DELETE FROM dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N'  
				WHERE xMsgTransmitID = @xMsgTransmitID 
						AND xPickable = 1'; 

		EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint', @xMsgTransmitID; 

		IF (@@ROWCOUNT > 0) begin 
			-- update transmission to cancel status -- 
			SET @xSQL1 = 
				N'UPDATE dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' WITH (ROWLOCK) 
					SET xTransmitStatus = 15 
						,xCompleteDate = @xCurrDate 
					WHERE xMsgTransmitID = @xMsgTransmitID';
		
			EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint, @xCurrDate datetime', @xMsgTransmitID, @xCurrDate; 

			-- update transaction to cancel status -- 
			SET @xSQL1 = 
				N'UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
					SET xTransactStatus = 15 
						,xMsgCompleteDate = @xCurrDate 
				  WHERE xMsgTransactID = @xMsgTransactID'; 

			EXECUTE sp_executesql @xSQL1, N'@xMsgTransactID bigint, @xCurrDate datetime',@xMsgTransactID, @xCurrDate;
		end
	end 

	-- # RESCHEDULE # -- 
	IF (@xSActionTypeID = 4) begin 
		-- delete from schedule --
		SET @xSQL1 = 
			N'DELETE FROM dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N'  
				WHERE xMsgTransmitID = @xMsgTransmitID 
						AND xPickable = 1'; 

		EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint', @xMsgTransmitID; 
		
		IF (@@ROWCOUNT > 0) begin 
			-- obtain needed info to reschedule tranmission --
			SET @xSQL1 = N'SELECT @xPortNo = a.xPortNo ' +
							N',@xBoardID = a.xBoardID ' +
							N',@xServerIP = a.xServerIP ' + 
							N',@xAgentID = a.xAgentID ' +
							N',@xPriority = a.xPriority ' + 
							N',@xCrDate = a.xCrDate ' + 
							N',@xUserID = m.xUserID ' + 
					 N'FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' a WITH (NOLOCK) ' + 
					 N'		LEFT JOIN dbo.fxtb_Messages_Transacts t ON (a.xMsgTransactID = t.xMsgTransactID) ' +  
					 N'		LEFT JOIN dbo.fxtb_Messages m ON (t.xMessageID = m.xMessageID) ' +
					 N'WHERE xMsgTransmitID = @xMsgTransmitID';

			EXECUTE sp_executesql @xSQL1 
								,N'@xPortNo int OUTPUT 
									,@xBoardID nvarchar(125) OUTPUT 
									,@xServerIP nvarchar(50) OUTPUT 
									,@xAgentID int OUTPUT
									,@xPriority int OUTPUT
									,@xCrDate datetime OUTPUT
									,@xUserID bigint OUTPUT 
									,@xMsgTransmitID bigint' 													
								,@xPortNo OUTPUT 
								,@xBoardID OUTPUT
								,@xServerIP OUTPUT 
								,@xAgentID OUTPUT
								,@xPriority OUTPUT 
								,@xCrDate OUTPUT
								,@xUserID OUTPUT
								,@xMsgTransmitID;

			-- obtain new schedule date --
			SET @xScheduleDate = DATEADD(second,CONVERT(int,dbo.fxfn_CfgValue_get(@xUserID, N'SEND.XMIT.RETRY.DELAY_' + @xBaseAddrTypeID)),@xCurrDate);
	
			-- update tranmission record with new schedule date --
			SET @xSQL1 = 
				N'UPDATE dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' WITH (ROWLOCK) ' + 
				N'SET xScheduleDate = @xScheduleDate ' + 
				N'WHERE xMsgTransmitID = @xMsgTransmitID';

			EXECUTE sp_executesql @xSQL1, N'@xMsgTransmitID bigint, @xScheduleDate datetime', @xMsgTransmitID, @xScheduleDate; 					 

			-- create re-scheduling record --
			EXECUTE dbo.fxsp_Msg_QS_cr @xMsgTransmitID,@xBaseAddrTypeID,@xAgentID,@xServerIP,@xBoardID,@xPortNo,@xCrDate,@xScheduleDate,@xPriority;
		end
	end 

	-- # RESET # --
	IF (@xSActionTypeID = 5) begin 
		select 1;
	end

	RETURN;
END";
        }
    }
}
