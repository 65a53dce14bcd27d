/*
 * Holds the T-SQL text of several SQL Server user-defined functions, each returned as a verbatim
 * string by a static method so a caller can run it as a CREATE FUNCTION batch. The methods share
 * no state and can be called in any order; they only build strings. Some scripted functions call
 * other database functions (domain name, route expression and base address type lookups), so those
 * must exist by the time these functions run. Most definitions carry WITH ENCRYPTION, so SQL
 * Server stores their definition text encrypted.
 */
namespace dbUpdatePatch
{
    partial class sql_FN
    {

        public static string fxfn_XmitTimeDisperse24hr_get()
        {
            // For each fetched row the 24 counters are cleared, then the loop hands out the
            // duration in whole 3600-second chunks starting at the start hour, moving one hour
            // forward per pass and wrapping 23 to 0; chunks are not split at clock-hour edges.
            // Example: completion 10:20:00 with 5400 seconds gives start 08:50:00, so hour 8 gets
            // 3600 and hour 9 gets 1800. When hour 23 takes a full 3600, a row dated with the
            // start date is inserted and x23pm cleared before wrapping; after the loop a row dated
            // with the completion date is inserted.
            return @"CREATE FUNCTION [dbo].[fxfn_XmitTimeDisperse24hr_get] 
( 
	@xMsgTypeID int 
	,@xStartDate datetime 
	,@xEndDate datetime 
) 
RETURNS  
@xResultTable TABLE 
(
	xMsgTransmitID bigint
	,xAgentID int
	,xServerIP varchar(50)
	,xModuleNo varchar(10)
	,xPortNo int
	,xXmitDate varchar(15) 	
	,x0am int
	,x1am int
	,x2am int
	,x3am int
	,x4am int
	,x5am int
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
	,x19pm int
	,x20pm int
	,x21pm int
	,x22pm int
	,x23pm int
)
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xStartHrInt int;
	DECLARE @xBalanceSec int,@x0am int,@x1am int,@x2am int,@x3am int,@x4am int,@x5am int,@x6am int,@x7am int,@x8am int,@x9am int,@x10am int,@x11am int ,@x12pm int,@x13pm int,@x14pm int ,@x15pm int,@x16pm int ,@x17pm int,@x18pm int,@x19pm int,@x20pm int,@x21pm int,@x22pm int,@x23pm int;
	DECLARE @xXmit2Cursor cursor,@xMsgTransmitID bigint,@xAgentID int, @xServerIP varchar(50), @xModuleNo varchar(10), @xPortNo int,@xXmitStartDate varchar(15),@xXmitCompleteDate varchar(15),@xStartHr varchar(2),@xTimeDurationSec int;

	SET @xXmit2Cursor = CURSOR LOCAL FOR 
		SELECT t2.xMsgTransmitID 		
		,t2.xAgentID 
		,t2.xServerIP 
		,t2.xBoardID
		,t2.xPortNo
		,SUBSTRING(CONVERT(varchar(15),DATEADD(SECOND,-ISNULL(t2.xTransmitDuration,0),t2.xCompleteDate),120),1,10) xXmitStartDate 		
		,SUBSTRING(CONVERT(varchar(15),t2.xCompleteDate,120),1,10) xXmitCompleteDate
		,CONVERT(int,SUBSTRING(CONVERT(varchar,DATEADD(SECOND,-ISNULL(t2.xTransmitDuration,0),t2.xCompleteDate),120),12,2)) xStartHr
		,ISNULL(t2.xTransmitDuration,0) xDurationInSec 
		FROM dbo.fxtb_Messages_Transmits_2 t2 WITH (NOLOCK) 
		WHERE ISNULL(t2.xTransmitDuration,0) <> 0 
			AND t2.xCompleteDate >= @xStartDate AND t2.xCompleteDate < DATEADD(SECOND,1,@xEndDate) 
			AND CONVERT(int,SUBSTRING(CONVERT(varchar,DATEADD(SECOND,-ISNULL(t2.xTransmitDuration,0),t2.xCompleteDate),120),12,2)) BETWEEN 0 AND 23; 

	OPEN @xXmit2Cursor
		FETCH NEXT FROM @xXmit2Cursor
		INTO @xMsgTransmitID,@xAgentID,@xServerIP,@xModuleNo,@xPortNo,@xXmitStartDate,@xXmitCompleteDate,@xStartHrInt,@xTimeDurationSec 
		WHILE (@@FETCH_STATUS = 0) begin 
			SET @x0am = 0;
			SET @x1am = 0;
			SET @x2am = 0;
			SET @x3am = 0;
			SET @x4am = 0;
			SET @x5am = 0;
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
			SET @x19pm = 0;
			SET @x20pm = 0;
			SET @x21pm = 0;
			SET @x22pm = 0;
			SET @x23pm = 0;
				
			SET @xBalanceSec = 0;
			SET @xBalanceSec = @xTimeDurationSec; 
			WHILE (@xBalanceSec > 0) begin 
				IF (@xStartHrInt = 0) begin 
					SET @x0am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x0am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 1) begin 
					SET @x1am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x1am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 2) begin 
					SET @x2am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x2am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 3) begin 
					SET @x3am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x3am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 4) begin 
					SET @x4am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x4am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
				IF (@xStartHrInt = 5) begin 
					SET @x5am = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x5am = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end 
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
				IF (@xStartHrInt = 19) begin 
					SET @x19pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x19pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end
				IF (@xStartHrInt = 20) begin 
					SET @x20pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x20pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end
				IF (@xStartHrInt = 21) begin 
					SET @x21pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x21pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end
				IF (@xStartHrInt = 22) begin 
					SET @x22pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x22pm = 3600;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end
				IF (@xStartHrInt = 23) begin 
					SET @x23pm = @xBalanceSec;
					IF (@xBalanceSec >= 3600) begin 
						SET @x23pm = 3600; 
						INSERT INTO @xResultTable SELECT @xMsgTransmitID,@xAgentID,@xServerIP,@xModuleNo,@xPortNo,@xXmitStartDate,@x0am,@x1am,@x2am,@x3am,@x4am,@x5am,@x6am,@x7am,@x8am,@x9am,@x10am,@x11am,@x12pm,@x13pm,@x14pm,@x15pm,@x16pm,@x17pm,@x18pm,@x19pm,@x20pm,@x21pm,@x22pm,@x23pm;
						SET @x23pm = 0;
					end
					SET @xBalanceSec = @xBalanceSec - 3600; 
					IF (@xBalanceSec < 0) 
						SET @xBalanceSec = 0;
				end

				SET @xStartHrInt = @xStartHrInt + 1; 
				IF (@xStartHrInt = 24) 
					SET @xStartHrInt = 0;
			end
			
			INSERT INTO @xResultTable SELECT @xMsgTransmitID,@xAgentID,@xServerIP,@xModuleNo,@xPortNo,@xXmitCompleteDate,@x0am,@x1am,@x2am,@x3am,@x4am,@x5am,@x6am,@x7am,@x8am,@x9am,@x10am,@x11am,@x12pm,@x13pm,@x14pm,@x15pm,@x16pm,@x17pm,@x18pm,@x19pm,@x20pm,@x21pm,@x22pm,@x23pm;
				
			FETCH NEXT FROM @xXmit2Cursor
			INTO @xMsgTransmitID,@xAgentID,@xServerIP,@xModuleNo,@xPortNo,@xXmitStartDate,@xXmitCompleteDate,@xStartHrInt,@xTimeDurationSec 
		end
	CLOSE @xXmit2Cursor;
	DEALLOCATE @xXmit2Cursor;

	RETURN;
END";
        }

        /// <summary>
        /// Returns the script for a scalar function that builds a display label for one user.
        /// </summary>
        public static string fxfn_User_Display_get()
        {
            return @"CREATE FUNCTION [dbo].[fxfn_User_Display_get] 
                ( 
	                @xUserID bigint
                ) 
                RETURNS nvarchar(255)
                AS
                BEGIN 
	                DECLARE @xReturnVal nvarchar(255); 

                    SELECT @xReturnVal = CASE WHEN xUserTypeID = 1 THEN ISNULL(CASE WHEN ISNULL(c.xDisplayName, '') <> '' 
                    THEN c.xDisplayName + ' ' ELSE '' END, '') 
                    + '( ' + dbo.fxfn_Domain_DomainName_get(u.xDomainID) 
                    + '\' + u.xUserName + ' )' WHEN xUserTypeID = 2 THEN 
                    xUserName + ' ( ' + dbo.fxfn_Domain_DomainName_get(u.xDomainID) + '\' + N'User Group )' END 
                    FROM fxtb_Users AS u WITH (NOLOCK) LEFT OUTER JOIN 
                    fxtb_Contacts AS c WITH (NOLOCK) ON u.xUserID = c.xUserID AND c.xIsSelfContact = 1 

                    WHERE u.xUserID = @xUserID;
	                RETURN (@xReturnVal);
                END";
        }

        /// <summary>
        /// Returns the script for a scalar function listing the users assigned approval of one
        /// message.
        /// </summary>
        public static string fxfn_ApprovalReqList_get()
        {
            // The variable starts NULL, so COALESCE turns the first NULL plus ';' into an empty
            // prefix and each later row appends ';' and its ID: IDs 7 and 9 give '7;9'. With no
            // matching rows the function returns NULL; no ORDER BY is given, so the ID order
            // follows the order the rows are read in.
            return @"CREATE FUNCTION [dbo].[fxfn_ApprovalReqList_get] 
                ( 
	                @xMessageID bigint 
                ) 
                RETURNS varchar(1000) 
                WITH ENCRYPTION AS 
                BEGIN 
                    DECLARE @xAssignToUsers varchar(1000); 

                    SELECT @xAssignToUsers = coalesce(@xAssignToUsers + ';','') + cast(xAssignToUserID as vARchar(50)) from fxtb_approvalReqlist 
                    WHERE xmessageID = @xMessageID

                    RETURN (@xAssignToUsers);
                END ";
        }

        /// <summary>
        /// Returns the script for a scalar function that rolls the notify child transactions of one
        /// transaction up into a single code.
        /// </summary>
        public static string fxfn_Notify_IsSuccess()
        {
            // Grouping by status and ordering descending makes TOP 1 pick the highest status among
            // rows with this parent and xIsNotifyTransaction = 1. That status maps to 0 if it is
            // in the first list, 1 if in the second and 2 otherwise; with no matching rows the
            // variable stays NULL and becomes 3. For example statuses 11 and 20 pick 20, giving 0.
            return @"CREATE FUNCTION [dbo].[fxfn_Notify_IsSuccess]
                (
	                @xMsgTransactID bigint
                )
                RETURNS int 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xIsSuccess int; 
	                DECLARE @xTopTransactStatus int;

	                SELECT TOP 1 @xIsSuccess = CASE WHEN xTransactStatus IN(1,16,18,21,28,29,2,20) THEN 0 /*ELSE 1 END*/
											ELSE CASE WHEN xTransactStatus IN (0,11,12,27,26) THEN 1 ELSE 2 END END
	                FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	                WHERE xParentMsgTransactID = @xMsgTransactID 
			                AND xIsNotifyTransaction = 1  
	                GROUP BY xTransactStatus 
	                ORDER BY xTransactStatus DESC ;
                	
									IF(@xIsSuccess IS NULL)
										SET @xIsSuccess = 3
					
	                RETURN (@xIsSuccess);
                END ";
        }

        /// <summary>
        /// Returns the script for a table-valued function that reads the stored raw components of
        /// one template.
        /// </summary>
        public static string fxfn_Template_Raw_Compts_get()
        {
            // The passed address type is first mapped through fxfn_BaseAddrTypeID_get and only
            // rows stored under that mapped type for the template are copied, so the
            // xAddressTypeID column in the result holds the mapped value, not the argument as
            // passed.
            return @"CREATE FUNCTION [dbo].[fxfn_Template_Raw_Compts_get] 
( 
	@xTemplateID bigint 
	,@xAddressTypeID int 
)
RETURNS 
@xResultTB TABLE 
(
	xTemplateID bigint 
	,xAddressTypeID int 
	,xComptSeq int
	,xUsageRef nvarchar(50) 
	,xFileExtension nvarchar(10) 
	,xData nvarchar(max)  
)
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xBaseAddrTypeID int;
	SET @xBaseAddrTypeID = dbo.fxfn_BaseAddrTypeID_get(@xAddressTypeID);

	INSERT INTO @xResultTB 
	(
		xTemplateID 
		,xAddressTypeID 
		,xComptSeq 
		,xUsageRef 
		,xFileExtension 
		,xData 
	) 
	SELECT a.xTemplateID,a.xAddressTypeID,a.xComptSeq,a.xUsageRef,a.xFileExtension,a.xData 
	FROM dbo.fxtb_Templates_Raw_Compts a WITH (NOLOCK) 
	WHERE a.xTemplateID = @xTemplateID 
			AND a.xAddressTypeID = @xBaseAddrTypeID; 

	RETURN;
END";
        }

        /// <summary>
        /// Returns the script for a scalar function joining the inbound route expressions aimed at
        /// one user.
        /// </summary>
        public static string fxfn_IB_Route_Concat() 
        {
            // Each fxtb_Route_IB_Rules row whose xDestExpr equals the user ID has its
            // xRouteByString passed through fxfn_RouteByString_Expr_get; the CASE on the running
            // value skips the comma before the first item, so expressions A and B give 'A,B'.
            // Because the value starts as an empty string, a user with no matching rule gets an
            // empty string rather than NULL.
            return @"CREATE FUNCTION [dbo].[fxfn_IB_Route_Concat]
(
	@xUserID bigint
)				
RETURNS nvarchar(4000)
WITH ENCRYPTION AS
BEGIN									
	DECLARE @xValue nvarchar (4000);
	SET @xValue = '';
	
	SELECT @xValue = CASE @xValue WHEN '' THEN dbo.fxfn_RouteByString_Expr_get(xRouteByString) 
										ELSE @xValue + ',' + dbo.fxfn_RouteByString_Expr_get(xRouteByString) END 
	FROM dbo.fxtb_Route_IB_Rules WITH (NOLOCK)
	WHERE xDestExpr = @xUserID;
	
	RETURN (@xValue);
	
END";    
        }

        /// <summary>
        /// Returns the script for a scalar function that reports whether a route-by string is
        /// already used by an inbound route.
        /// </summary>
        public static string fxfn_IB_Route_Duplicate()
        {
            // The flag starts at 0 and any matching row in fxvw_Route_IB sets it to 1. A positive
            // @xRouteID excludes that route's own row, so re-saving route 5 with its own unchanged
            // string returns 0; a zero or negative ID checks the string against every route.
            return @"CREATE FUNCTION [dbo].[fxfn_IB_Route_Duplicate]
								(
									@xRouteID int,
									@xRouteByString nvarchar(4000)
								)				
								RETURNS bit
								WITH ENCRYPTION AS
								BEGIN									
								DECLARE @xIsDup bit;

								SET @xIsDup = 0;

								IF(@xRouteID > 0)
									BEGIN
										SELECT @xIsDup = 1 FROM dbo.fxvw_Route_IB i WITH(NOLOCK) 			
										WHERE i.xRouteByString = @xRouteByString AND i.xIBRouteID <> @xRouteID
										ORDER BY xPriority DESC;
									END
								ELSE
									BEGIN
										SELECT @xIsDup = 1 FROM dbo.fxvw_Route_IB i WITH(NOLOCK) 
										WHERE i.xRouteByString = @xRouteByString
										ORDER BY xPriority DESC;
									END

								RETURN (@xIsDup);
								END";
        }
    }
}
