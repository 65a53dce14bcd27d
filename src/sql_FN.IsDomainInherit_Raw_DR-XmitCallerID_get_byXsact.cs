/*
 * Each static method returns, as a C# string, a T-SQL CREATE FUNCTION statement for SQL Server;
 * these methods only build text and run nothing. The functions read message transactions,
 * transmits, domain joints, contact addresses and agent channel rules with NOLOCK hints. A
 * recurring pattern first resolves a transaction's xBaseAddrTypeID from
 * fxtb_Messages_Transmits_ALL, then reads the matching numbered fxtb_Messages_Transmits_N table
 * and takes the row with the highest xMsgTransmitID. The byMsg functions pick a message's
 * lowest-ID non-notify transaction and pass it to the byXsact function of the same family, so they
 * need that function to exist in the database when they run.
 */
namespace dbUpdatePatch
{
    partial class sql_FN
    {
        /// <summary>
        /// Builds the CREATE text for a multi-statement table-valued function whose result table
        /// always holds exactly one row. That row is (1, ancestor domain ID) when a qualifying
        /// ancestor is found and (0, -1) otherwise. The loop inserts at most one row before BREAK.
        /// The final NOT EXISTS insert covers an empty cursor or a walk that finds nothing, and in
        /// that case the flag is 0 because it is reset after every fetch.
        /// </summary>
        public static string fxfn_IsDomainInherit_Raw_DR()
        {
            // The cursor walks, in ascending xLevel, the fxtb_Domains_Joints rows whose child is
            // @xDomainID. A level-0 row ends the walk with (0,-1) if its domain has
            // fxtb_Domains_Cust_Rules rows; otherwise the walk continues. Any other level
            // qualifies only when RAW.DIAL.RULE.ON is 1, RAW.DIAL.RULE.INHERIT is 1 (read only
            // when ON is 1) and the domain has custom rules. Example: 50 at level 0 without rules,
            // 20 at level 1 with ON=1 but INHERIT=0, and 10 at level 2 with ON=1, INHERIT=1 and
            // rules give (1,10).
            return @"CREATE FUNCTION [dbo].[fxfn_IsDomainInherit_Raw_DR]
                ( 
	                @xDomainID bigint 	
                ) 
                RETURNS 
                @xResultTB TABLE 
                (
	                xIsDomainInheritParentRDR bit
	                ,xDomainID bigint 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xDomainListCursor Cursor;
	                DECLARE @xIsDomainInheritParentRDR bit;
	                DECLARE @xLoopDomainID bigint; 
	                DECLARE @xLevel int; 
	                DECLARE @xIsDomainRawCustDialRuleOn bit; 
	                DECLARE @xIsDomainHasRule bit; 
	                SET @xIsDomainInheritParentRDR = 0;
	                SET @xLoopDomainID = -1;
	                SET @xLevel = -1;
	                SET @xIsDomainRawCustDialRuleOn = 0;
	                SET @xIsDomainHasRule = 0;

	                SET @xDomainListCursor = CURSOR LOCAL FOR SELECT xJntParentDomainID,xLevel  
	                FROM dbo.fxtb_Domains_Joints WITH (NOLOCK) 
	                WHERE xJntChildDomainID = @xDomainID 
	                ORDER BY xLevel ASC FOR READ ONLY;
                		
	                OPEN @xDomainListCursor 
	                FETCH NEXT FROM @xDomainListCursor
		                INTO @xLoopDomainID,@xLevel
	                WHILE (@@FETCH_STATUS = 0) begin 
		                IF (@xLevel = 0) begin 
			                IF EXISTS (SELECT * FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xDomainID = @xLoopDomainID) begin 
				                SET @xIsDomainInheritParentRDR = 0; 
				                INSERT INTO @xResultTB 
					                (xIsDomainInheritParentRDR,xDomainID) VALUES (@xIsDomainInheritParentRDR,-1);
				                BREAK;
			                end
		                end
		                ELSE begin 			
			                SET @xIsDomainRawCustDialRuleOn = CONVERT(bit,dbo.fxfn_Domain_Cfg_get(@xLoopDomainID,N'FAX.SEND.RAW.DIAL.RULE.ON')); 
			                IF (@xIsDomainRawCustDialRuleOn = 1) 
				                SET @xIsDomainInheritParentRDR = CONVERT(bit,dbo.fxfn_Domain_Cfg_get(@xLoopDomainID,N'FAX.SEND.RAW.DIAL.RULE.INHERIT')); 

			                IF EXISTS (SELECT * FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xDomainID = @xLoopDomainID) 
				                SET @xIsDomainHasRule = 1;

			                IF (@xIsDomainInheritParentRDR = 1 AND @xIsDomainRawCustDialRuleOn = 1 AND @xIsDomainHasRule = 1) begin 
				                INSERT INTO @xResultTB 
					                (xIsDomainInheritParentRDR,xDomainID) VALUES (@xIsDomainInheritParentRDR,@xLoopDomainID);
				                BREAK;
			                end
		                end

		                FETCH NEXT FROM @xDomainListCursor 
			                INTO @xLoopDomainID,@xLevel 

		                SET @xIsDomainInheritParentRDR = 0;
		                SET @xIsDomainRawCustDialRuleOn = 0;
		                SET @xIsDomainHasRule = 0; 
	                end

	                CLOSE @xDomainListCursor;
	                DEALLOCATE @xDomainListCursor;

	                IF NOT EXISTS (SELECT * FROM @xResultTB) 
		                INSERT INTO @xResultTB 
			                (xIsDomainInheritParentRDR,xDomainID) VALUES (@xIsDomainInheritParentRDR,-1);	

	                RETURN;
                END ";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function that returns 1 or 0 for the message that
        /// owns the given transaction.
        /// </summary>
        public static string fxfn_IsMsg_Done_get()
        {
            // The transaction ID is first mapped to its xMessageID, and then every non-notify
            // transaction of that message is checked. A single row whose xTransactStatus is
            // outside the NOT IN list sets the result to 0; otherwise the initial 1 stands. If the
            // transaction ID is unknown, @xMessageID stays NULL, the equality matches no row, and
            // the function returns 1. Notify transactions never change the result.
            return @"CREATE FUNCTION [dbo].[fxfn_IsMsg_Done_get] 
( 
	@xMsgTransactID bigint
) 
RETURNS bit 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xIsMsgDone bit;
	DECLARE @xMessageID bigint;

	SET @xIsMsgDone = 1;

	SELECT @xMessageID = xMessageID 
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMsgTransactID = @xMsgTransactID;

	SELECT @xIsMsgDone = 0 
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID 
			AND xIsNotifyTransaction = 0 
			AND xTransactStatus NOT IN (0,1,2,12,15,16,18,20,21,26,28,29,30,31); 
 
	RETURN (@xIsMsgDone);
END ";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function declared to return int. It yields only 0 or
        /// 1, taken from a bit variable that starts at 0.
        /// </summary>
        public static string fxfn_IsMsgConvertionFit()
        {
            // The path depends on whether the message has an fxtb_ApprovalReqList row with
            // xReqStatus 10. If it does, the result is 1 only when the transaction with
            // xMsgTransactSeq 1 has an fxtb_WF_Render row for its document with xRenderStatus 0.
            // If it does not, the first transmit is taken by transaction sequence and then
            // transmit sequence. ISNULL(x,'') <> '' rejects both NULL and 0, since '' converts to
            // 0 for numeric types. After that, fxfn_XmitPr_get decides: the result is 1 unless
            // xErrorInfo is 'Error' or 'fileError'. A NULL xErrorInfo also leaves 0, because the
            // comparison is unknown.
            return @"CREATE FUNCTION [dbo].[fxfn_IsMsgConvertionFit] 
                ( 
	                @xMessageID bigint
                ) 
                RETURNS int 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xMsgTransmitID bigint;
	                DECLARE @xBaseAddrTypeID int;
	                DECLARE @xIsFit bit;
	                DECLARE @xErrorInfo nvarchar(100);

	                SET @xIsFit = 0;

	                IF EXISTS (SELECT * FROM dbo.fxtb_ApprovalReqList WITH (NOLOCK) WHERE xMessageID = @xMessageID AND xReqStatus = 10) begin
		                SELECT @xIsFit = 1
		                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
			                INNER JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (r.xSourceID = t.xDocumentID AND r.xRenderStatus = 0) 
		                WHERE xMessageID = @xMessageID AND xMsgTransactSeq = 1; 
	                end
	                ELSE begin 
		                SELECT TOP 1 @xMsgTransmitID = ta.xMsgTransmitID, @xBaseAddrTypeID = ta.xBaseAddrTypeID  
		                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages_Transmits_All ta WITH (NOLOCK) ON (ta.xMsgTransactID = t.xMsgTransactID)
		                WHERE t.xMessageID = @xMessageID  
			                AND t.xIsNotifyTransaction = 0 
		                ORDER BY t.xMsgTransactSeq,ta.xMsgTransmitSeq 

		                IF (ISNULL(@xMsgTransmitID,'') <> '' AND ISNULL(@xBaseAddrTypeID,'') <> '') begin 
			                SELECT @xErrorInfo = xErrorInfo FROM dbo.fxfn_XmitPr_get(@xMsgTransmitID,@xBaseAddrTypeID);
                			
			                IF (@xErrorInfo <> 'Error' AND @xErrorInfo <> 'fileError') begin 
				                SET @xIsFit = 1;
			                end	
		                end
	                end
	                RETURN (@xIsFit);
                END";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function that gives a contact's canonical address of
        /// one address type.
        /// </summary>
        public static string fxfn_Contact_Addr_get()
        {
          // This is a regular string with \t escapes rather than a verbatim literal, so the
          // statement is a single line. Rows with the higher xIsPrimary come first, and xAddressID
          // breaks ties so the lowest ID wins. With no matching row the variable stays NULL, and
          // ISNULL turns it into an empty string.
          return "CREATE FUNCTION [dbo].[fxfn_Contact_Addr_get] ( \t@xContactID bigint \t,@xAddressTypeID int ) RETURNS nvarchar(255) WITH ENCRYPTION AS BEGIN  \tDECLARE @xAddr nvarchar(255);  \tSELECT TOP 1 @xAddr = xCanonicalAddress \tFROM dbo.fxtb_Contact_Addresses WITH (NOLOCK) \tWHERE xContactID = @xContactID \t\t\tAND xAddressTypeID = @xAddressTypeID \tORDER BY xIsPrimary desc, xAddressID;  \tRETURN (ISNULL(@xAddr,N'')); END ";
        }

        /// <summary>
        /// Builds the CREATE text for a table-valued function that lists an agent's active custom
        /// dialing rules.
        /// </summary>
        public static string fxfn_Dialing_CustRules_get()
        {
          // Rows come from fxtb_Agents_Channels_Cust where xAgentID matches and xIsActive is 1,
          // and they are inserted in xSeq order. A NULL xAppendWith becomes an empty string, while
          // xDialString and xReplaceWith are copied as stored, NULLs included. An agent with no
          // active rows gives an empty table.
          return @"CREATE FUNCTION [dbo].[fxfn_Dialing_CustRules_get] 
                ( 
	                @xAgentID int 
	                ,@xBoardID varchar(125) 
	                ,@xPortID int 
                )
                RETURNS 
                @xResultTB TABLE 
                (
	                xDialString nvarchar(50)
	                ,xReplaceWith nvarchar(50) 
	                ,xAppendWith nvarchar(50) 
                )
                WITH ENCRYPTION AS 
                BEGIN 

	                INSERT INTO @xResultTB 
	                ( 
		                xDialString 
		                ,xReplaceWith 
		                ,xAppendWith 
	                ) 
	                SELECT ct.xDialString 
			                ,ct.xReplaceWith 
			                ,ISNULL(ct.xAppendWith,'')  
	                FROM dbo.fxtb_Agents_Channels_Cust ct WITH (NOLOCK) 
	                WHERE ct.xAgentID = @xAgentID 
		                AND ct.xIsActive = 1 
	                ORDER BY ct.xSeq;

	                RETURN;
                END ";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function that counts a message's transmit attempts
        /// through its first non-notify transaction.
        /// </summary>
        public static string fxfn_XmitAttemptCount_get_byMsg()
        {
          // TOP 1 ordered by xMsgTransactID picks the lowest transaction ID among non-notify
          // transactions. The byXsact function returns nvarchar(1000), which is converted back to
          // int on assignment. If the message has no such transaction, NULL is passed on, nothing
          // matches, and ISNULL turns the result into 0.
          return @"CREATE FUNCTION [dbo].[fxfn_XmitAttemptCount_get_byMsg] 
                ( 
	                @xMessageID bigint
                ) 
                RETURNS int 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xAttemptCount int;
	                DECLARE @xMsgTransactID bigint;

	                SELECT Top 1 @xMsgTransactID = xMsgTransactID 
	                FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	                WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	                ORDER BY xMsgTransactID;

	                SELECT @xAttemptCount = dbo.fxfn_XmitAttemptCount_get_byXsact(@xMsgTransactID);

	                RETURN (ISNULL(@xAttemptCount,0));
                END ";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function that counts a transaction's transmit rows
        /// in the table chosen by its base address type.
        /// </summary>
        public static string fxfn_XmitAttemptCount_get_byXsact()
        {
          // The GROUP BY gives one row per distinct xBaseAddrTypeID, so many transmits of one type
          // assign that single value. Types 1 to 7 and 11 each map to the fxtb_Messages_Transmits
          // table with the same number. Any other type, or a transaction with no rows in the ALL
          // table, leaves the count NULL. COUNT returns 0 when the chosen table holds no row for
          // the transaction. Because the return type is nvarchar(1000), a count of 3 comes back as
          // the text N'3'.
          return @"CREATE FUNCTION [dbo].[fxfn_XmitAttemptCount_get_byXsact] 
                ( 
	                @xMsgTransactID bigint
                ) 
                RETURNS nvarchar(1000) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xBaseAddrTypeID int; 
	                DECLARE @xAttemptCount int;

	                SELECT @xBaseAddrTypeID = xBaseAddrTypeID 
	                FROM dbo.fxtb_Messages_Transmits_ALL WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID 
	                GROUP BY xBaseAddrTypeID; 

	                IF (@xBaseAddrTypeID = 1) begin 
		                SELECT @xAttemptCount = COUNT(xMsgTransmitID) 
		                FROM dbo.fxtb_Messages_Transmits_1 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID;
	                end
                	
	                ELSE IF (@xBaseAddrTypeID = 2) begin 
		                SELECT @xAttemptCount = COUNT(xMsgTransmitID) 
		                FROM dbo.fxtb_Messages_Transmits_2 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID;
	                end
                	
	                ELSE IF (@xBaseAddrTypeID = 3) begin 
		                SELECT @xAttemptCount = COUNT(xMsgTransmitID) 
		                FROM dbo.fxtb_Messages_Transmits_3 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID;
	                end

	                ELSE IF (@xBaseAddrTypeID = 4) begin 
		                SELECT @xAttemptCount = COUNT(xMsgTransmitID) 
		                FROM dbo.fxtb_Messages_Transmits_4 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID;
	                end

	                ELSE IF (@xBaseAddrTypeID = 5) begin 
		                SELECT @xAttemptCount = COUNT(xMsgTransmitID) 
		                FROM dbo.fxtb_Messages_Transmits_5 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 6) begin 
		                SELECT @xAttemptCount = COUNT(xMsgTransmitID) 
		                FROM dbo.fxtb_Messages_Transmits_6 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 7) begin 
		                SELECT @xAttemptCount = COUNT(xMsgTransmitID) 
		                FROM dbo.fxtb_Messages_Transmits_7 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 11) begin 
		                SELECT @xAttemptCount = COUNT(xMsgTransmitID) 
		                FROM dbo.fxtb_Messages_Transmits_11 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID;
	                end 

	                RETURN (@xAttemptCount);
                END ";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function that gives the agent of a transaction's
        /// latest transmit.
        /// </summary>
        public static string fxfn_XmitAgentID_get_byXsact()
        {
          // Unlike the other byXsact functions, this one reads only fxtb_Messages_Transmits_2 and
          // does not look up the base address type. TOP 1 with ORDER BY xMsgTransmitID DESC takes
          // the highest transmit ID. With no row the variable stays NULL and -1 is returned.
          return @"CREATE FUNCTION [dbo].[fxfn_XmitAgentID_get_byXsact] 
                ( 
	                @xMsgTransactID bigint
                ) 
                RETURNS int 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xAgentID int;

	                SELECT TOP 1 @xAgentID = xAgentID  
	                FROM dbo.fxtb_Messages_Transmits_2 WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID 
	                ORDER BY xMsgTransmitID DESC;

	                RETURN (ISNULL(@xAgentID,-1));
                END ";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function that gives the board ID of a transaction's
        /// latest transmit.
        /// </summary>
        public static string fxfn_XmitBoardID_get_byXsact()
        {
          // Base types 1 to 7 select the matching numbered table, where TOP 1 with descending
          // xMsgTransmitID takes the newest row. Type 11 has no branch here, unlike in the
          // attempt-count and caller-ID functions. An unmatched type, a transaction without
          // transmits, or a chosen table with no row for it all return NULL, with no ISNULL
          // default.
          return @"CREATE FUNCTION [dbo].[fxfn_XmitBoardID_get_byXsact] 
                ( 
	                @xMsgTransactID bigint
                ) 
                RETURNS nvarchar(255)  
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xBaseAddrTypeID int; 
	                DECLARE @xBoardID nvarchar(255);

	                SELECT @xBaseAddrTypeID = xBaseAddrTypeID 
	                FROM dbo.fxtb_Messages_Transmits_ALL WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID 
	                GROUP BY xBaseAddrTypeID; 

	                IF (@xBaseAddrTypeID = 1) begin 
		                SELECT TOP 1 @xBoardID = xBoardID 
		                FROM dbo.fxtb_Messages_Transmits_1 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end
                	
	                ELSE IF (@xBaseAddrTypeID = 2) begin 
		                SELECT TOP 1 @xBoardID = xBoardID 
		                FROM dbo.fxtb_Messages_Transmits_2 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end
                	
	                ELSE IF (@xBaseAddrTypeID = 3) begin 
		                SELECT TOP 1 @xBoardID = xBoardID 
		                FROM dbo.fxtb_Messages_Transmits_3 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end

	                ELSE IF (@xBaseAddrTypeID = 4) begin 
		                SELECT TOP 1 @xBoardID = xBoardID 
		                FROM dbo.fxtb_Messages_Transmits_4 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end

	                ELSE IF (@xBaseAddrTypeID = 5) begin 
		                SELECT TOP 1 @xBoardID = xBoardID 
		                FROM dbo.fxtb_Messages_Transmits_5 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 6) begin 
		                SELECT TOP 1 @xBoardID = xBoardID 
		                FROM dbo.fxtb_Messages_Transmits_6 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 7) begin 
		                SELECT TOP 1 @xBoardID = xBoardID 
		                FROM dbo.fxtb_Messages_Transmits_7 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                RETURN (@xBoardID);
                END ";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function that gives the xCalledNumber of a
        /// transaction's latest transmit.
        /// </summary>
        public static string fxfn_XmitCalledNum_get_byXsact()
        {
          // The dispatch matches the board-ID function: only types 1 to 7, the newest
          // xMsgTransmitID wins, and NULL is returned when no branch or row matches. Example: for
          // a type-4 transaction with transmits 101 and 105 in fxtb_Messages_Transmits_4, the
          // function returns the number stored on 105.
          return @"CREATE FUNCTION [dbo].[fxfn_XmitCalledNum_get_byXsact] 
                ( 
	                @xMsgTransactID bigint
                ) 
                RETURNS nvarchar(255)  
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xBaseAddrTypeID int; 
	                DECLARE @xCalledNumber nvarchar(255);

	                SELECT @xBaseAddrTypeID = xBaseAddrTypeID 
	                FROM dbo.fxtb_Messages_Transmits_ALL WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID 
	                GROUP BY xBaseAddrTypeID; 

	                IF (@xBaseAddrTypeID = 1) begin 
		                SELECT TOP 1 @xCalledNumber = xCalledNumber  
		                FROM dbo.fxtb_Messages_Transmits_1 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end
                	
	                ELSE IF (@xBaseAddrTypeID = 2) begin 
		                SELECT TOP 1 @xCalledNumber = xCalledNumber 
		                FROM dbo.fxtb_Messages_Transmits_2 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end
                	
	                ELSE IF (@xBaseAddrTypeID = 3) begin 
		                SELECT TOP 1 @xCalledNumber = xCalledNumber 
		                FROM dbo.fxtb_Messages_Transmits_3 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end

	                ELSE IF (@xBaseAddrTypeID = 4) begin 
		                SELECT TOP 1 @xCalledNumber = xCalledNumber  
		                FROM dbo.fxtb_Messages_Transmits_4 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end

	                ELSE IF (@xBaseAddrTypeID = 5) begin 
		                SELECT TOP 1 @xCalledNumber = xCalledNumber  
		                FROM dbo.fxtb_Messages_Transmits_5 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 6) begin 
		                SELECT TOP 1 @xCalledNumber = xCalledNumber  
		                FROM dbo.fxtb_Messages_Transmits_6 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 7) begin 
		                SELECT TOP 1 @xCalledNumber = xCalledNumber  
		                FROM dbo.fxtb_Messages_Transmits_7 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                RETURN (@xCalledNumber);
                END ";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function that gives the calling number used for a
        /// message.
        /// </summary>
        public static string fxfn_XmitCallerID_get_byMsg()
        {
          // Picks the lowest-ID non-notify transaction and delegates to
          // fxfn_XmitCallerID_get_byXsact. A NULL from there, including when the message has no
          // such transaction, becomes an empty string. The local variable is nvarchar(100) while
          // the declared return is nvarchar(225), so at most 100 characters come back.
          return @"CREATE FUNCTION [dbo].[fxfn_XmitCallerID_get_byMsg] 
                ( 
	                @xMessageID bigint
                ) 
                RETURNS nvarchar(225) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xMsgTransactID bigint; 
	                DECLARE @xCallerID nvarchar(100);

	                SELECT TOP 1 @xMsgTransactID = xMsgTransactID 
	                FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	                WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	                ORDER BY xMsgTransactID;

	                SELECT @xCallerID = dbo.fxfn_XmitCallerID_get_byXsact(@xMsgTransactID);

	                RETURN (ISNULL(@xCallerID,''));
                END ";
        }

        /// <summary>
        /// Builds the CREATE text for a scalar function that gives xCallingNumber from the newest
        /// transmit of a transaction.
        /// </summary>
        public static string fxfn_XmitCallerID_get_byXsact()
        {
          // SCHEMABINDING ties the function to the tables it reads. While the function exists, SQL
          // Server blocks dropping those tables or altering the columns it references, and each
          // reference must use a two-part name as written here. Types 1 to 7 and 11 select the
          // matching numbered table, and TOP 1 with descending xMsgTransmitID takes the newest
          // row. Other types or no rows return NULL, which the byMsg function turns into an empty
          // string.
          return @"CREATE FUNCTION [dbo].[fxfn_XmitCallerID_get_byXsact] 
                ( 
	                @xMsgTransactID bigint
                ) 
                RETURNS nvarchar(225) 
                WITH ENCRYPTION,SCHEMABINDING AS 
                BEGIN 
	                DECLARE @xBaseAddrTypeID int; 
	                DECLARE @xCallerID nvarchar(100);

	                SELECT @xBaseAddrTypeID = xBaseAddrTypeID 
	                FROM dbo.fxtb_Messages_Transmits_ALL WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID 
	                GROUP BY xBaseAddrTypeID; 

	                IF (@xBaseAddrTypeID = 1) begin 
		                SELECT TOP 1 @xCallerID = xCallingNumber
		                FROM dbo.fxtb_Messages_Transmits_1 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end
                	
	                ELSE IF (@xBaseAddrTypeID = 2) begin 
		                SELECT TOP 1 @xCallerID = xCallingNumber
		                FROM dbo.fxtb_Messages_Transmits_2 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end
                	
	                ELSE IF (@xBaseAddrTypeID = 3) begin 
		                SELECT TOP 1 @xCallerID = xCallingNumber
		                FROM dbo.fxtb_Messages_Transmits_3 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end

	                ELSE IF (@xBaseAddrTypeID = 4) begin 
		                SELECT TOP 1 @xCallerID = xCallingNumber
		                FROM dbo.fxtb_Messages_Transmits_4 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end

	                ELSE IF (@xBaseAddrTypeID = 5) begin 
		                SELECT TOP 1 @xCallerID = xCallingNumber
		                FROM dbo.fxtb_Messages_Transmits_5 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 6) begin 
		                SELECT TOP 1 @xCallerID = xCallingNumber
		                FROM dbo.fxtb_Messages_Transmits_6 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 7) begin 
		                SELECT TOP 1 @xCallerID = xCallingNumber
		                FROM dbo.fxtb_Messages_Transmits_7 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                ELSE IF (@xBaseAddrTypeID = 11) begin 
		                SELECT TOP 1 @xCallerID = xCallingNumber
		                FROM dbo.fxtb_Messages_Transmits_11 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID 
		                ORDER BY xMsgTransmitID DESC;
	                end 

	                RETURN (@xCallerID);
                END ";
        }
    }
}
