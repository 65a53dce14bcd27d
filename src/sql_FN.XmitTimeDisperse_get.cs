/*
 * Builds the T-SQL text of a table-valued function that spreads each transmission's duration
 * across hourly columns for hours 6 through 18. In SQL, a cursor reads rows of
 * dbo.fxtb_Messages_Transmits_2 chosen by completion time and message type, and derives each row's
 * start hour. A loop then fills per-hour second counts for that row. One result row is inserted
 * per transmission, keyed by its transmit ID.
 */
namespace dbUpdatePatch
{
    partial class sql_FN
    {
        public static string fxfn_XmitTimeDisperse_get() {
            // The start hour is the completion date minus the duration, formatted with style 120
            // as yyyy-mm-dd hh:mi:ss, with characters 12 and 13 taken as the hour. The loop fills
            // buckets in 3600-second steps from that hour, without regard to its minutes: a start
            // at 16 with 9000 seconds gives 3600 at 16, 3600 at 17 and 1800 at 18. Seconds past
            // hour 18 are not recorded because the loop stops when the hour reaches 19, so a start
            // at 18 with 5000 seconds records only 3600. Every bucket is reset to zero before each
            // row.
            return $@"CREATE FUNCTION [dbo].[fxfn_XmitTimeDisperse_get] 
( 
	@xMsgTypeID int 
	,@xStartDate datetime 
	,@xEndDate datetime 
) 
RETURNS  
@xResultTable TABLE 
(
	xMsgTransmitID bigint
	,x6am int
	,x7am int
	,x8am int
	,x9am int
	,x10am int
	,x11am int 
	,x12pm int
	,x13pm int
	,x14pm int 
	,x15pm int
	,x16pm int 
	,x17pm int
	,x18pm int
)
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xStartHrInt int;
	DECLARE @xBalanceSec int,@x6am int,@x7am int,@x8am int,@x9am int,@x10am int,@x11am int ,@x12pm int,@x13pm int,@x14pm int ,@x15pm int,@x16pm int ,@x17pm int,@x18pm int;
	DECLARE @xXmit2Cursor cursor,@xMsgTransmitID bigint,@xStartHr varchar(2),@xTimeDurationSec int;

	IF (@xMsgTypeID = 1) begin 
	SET @xXmit2Cursor = CURSOR LOCAL FOR SELECT t2.xMsgTransmitID, CONVERT(int,SUBSTRING(CONVERT(varchar,DATEADD(SECOND,-ISNULL(t2.xTransmitDuration,0),t2.xCompleteDate),120),12,2)) xStartHr, ISNULL(t2.xTransmitDuration,0) xDurationInSec 
		FROM dbo.fxtb_Messages_Transmits_2 t2 WITH (NOLOCK) 
		WHERE t2.xCompleteDate >= @xStartDate AND t2.xCompleteDate < DATEADD(SECOND,1,@xEndDate) 
			AND ISNULL(t2.xFaxDialString,'') <> ''  
			AND ISNULL(t2.xTransmitDuration,0) <> 0 
			AND CONVERT(int,SUBSTRING(CONVERT(varchar,DATEADD(SECOND,-ISNULL(t2.xTransmitDuration,0),t2.xCompleteDate),120),12,2)) BETWEEN 6 AND 18; 
	end 
	ELSE begin 
	SET @xXmit2Cursor = CURSOR LOCAL FOR SELECT t2.xMsgTransmitID, CONVERT(int,SUBSTRING(CONVERT(varchar,DATEADD(SECOND,-ISNULL(t2.xTransmitDuration,0),t2.xCompleteDate),120),12,2)) xStartHr, ISNULL(t2.xTransmitDuration,0) xDurationInSec 
		FROM dbo.fxtb_Messages_Transmits_2 t2 WITH (NOLOCK) 
		WHERE t2.xCompleteDate >= @xStartDate AND t2.xCompleteDate < DATEADD(SECOND,1,@xEndDate) 
			AND ISNULL(t2.xFaxDialString,'') = ''  
			AND ISNULL(t2.xTransmitDuration,0) <> 0 
			AND CONVERT(int,SUBSTRING(CONVERT(varchar,DATEADD(SECOND,-ISNULL(t2.xTransmitDuration,0),t2.xCompleteDate),120),12,2)) BETWEEN 6 AND 18; 	
	end

	OPEN @xXmit2Cursor
		FETCH NEXT FROM @xXmit2Cursor
		INTO @xMsgTransmitID,@xStartHrInt,@xTimeDurationSec 
		WHILE (@@FETCH_STATUS = 0) begin 
			SET @x6am = 0;
			SET @x7am = 0;
			SET @x8am = 0;
			SET @x9am = 0;
			SET @x10am = 0;
			SET @x11am = 0; 
			SET @x12pm = 0;
			SET @x13pm = 0;
			SET @x14pm = 0;
			SET @x15pm = 0;
			SET @x16pm = 0; 
			SET @x17pm = 0;
			SET @x18pm = 0;	
			SET @xBalanceSec = 0;
			SET @xBalanceSec = @xTimeDurationSec; 
			WHILE (@xBalanceSec > 0 AND @xStartHrInt > 5 AND @xStartHrInt < 19) begin 
				IF (@xStartHrInt = 6) begin 
					SET @x6am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x6am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 7) begin 
					SET @x7am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x7am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end
				IF (@xStartHrInt = 8) begin 
					SET @x8am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x8am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 9) begin 
					SET @x9am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x9am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 10) begin 
					SET @x10am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x10am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 11) begin 
					SET @x11am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x11am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end
				IF (@xStartHrInt = 12) begin 
					SET @x12pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x12pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 13) begin 
					SET @x13pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x13pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end
				IF (@xStartHrInt = 14) begin 
					SET @x14pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x14pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 15) begin 
					SET @x15pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x15pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end
				IF (@xStartHrInt = 16) begin 
					SET @x16pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x16pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 17) begin 
					SET @x17pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x17pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end
				IF (@xStartHrInt = 18) begin 
					SET @x18pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x18pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end

				SET @xStartHrInt = @xStartHrInt + 1;
			end
			
			INSERT INTO @xResultTable SELECT @xMsgTransmitID,@x6am,@x7am,@x8am,@x9am,@x10am,@x11am,@x12pm,@x13pm,@x14pm,@x15pm,@x16pm,@x17pm,@x18pm;
				
			FETCH NEXT FROM @xXmit2Cursor
			INTO @xMsgTransmitID,@xStartHrInt,@xTimeDurationSec 
		end
	CLOSE @xXmit2Cursor;
	DEALLOCATE @xXmit2Cursor;

	RETURN;
END  ";

        }
    }
}
