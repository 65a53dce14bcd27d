/*
 * Holds T-SQL scripts that each create one scalar or table-valued function in the dbo schema,
 * handed back as constant strings by parameterless static methods of this partial class. Nothing
 * here opens a connection or runs SQL, so the caller decides when and against which database each
 * script runs. The scripts read message, contact, domain, agent and configuration tables, often
 * with NOLOCK hints. Several of them turn an ID into a readable label, or into a default when no
 * row matches. fxfn_ActionSource_get calls dbo.fxfn_User_Username_get and
 * dbo.fxfn_Domain_DomainName_get, so those functions must exist in the database before it is
 * invoked. Every script starts with CREATE FUNCTION, so running one where a function of that name
 * already exists fails unless that function is dropped first.
 */
namespace dbUpdatePatch
{
    partial class sql_FN
    {
        //FX FUNCTION LIST
        public static string fxfn_ActionSource_get()
        {
            // The function turns an action source type code and an ID into a label by running the
            // IF block whose code matches. The blocks are independent, so a code outside 501 to
            // 528 keeps the empty-string default. When a lookup finds no row, the SELECT
            // assignment leaves @xOutput unchanged, so the result stays empty. A NULL column in a
            // concatenation yields NULL under the default CONCAT_NULL_YIELDS_NULL setting. Type
            // 526 has no label prefix: it joins the partner agents' server names with commas and
            // skips the agent itself, so partners A and B give 'A, B'.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_ActionSource_get] 
( 
	@xActionSourceID bigint
	,@xActionSourceType int 	
) 
RETURNS nvarchar(255) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xOutput nvarchar(255);	

	SET @xOutput = N'';

	IF (@xActionSourceType = 501) begin 
		SELECT @xOutput = N'Message No. : ' + CONVERT(varchar,xMsgNo) 
		FROM dbo.fxtb_Messages WITH (NOLOCK) WHERE xMessageID = @xActionSourceID;
		/* below query causing add/edit tracking to be slow
		SELECT @xOutput = N'Message No. : ' + CONVERT(varchar,xMsgNo) 
		FROM dbo.fxtb_Messages m WITH (NOLOCK) 
		LEFT JOIN dbo.fxtb_Messages_Owners o WITH (NOLOCK) ON m.xMessageID = o.xMessageID
		WHERE m.xMessageID = @xActionSourceID OR o.xUserMsgID = @xActionSourceID;*/
	end
	
	IF (@xActionSourceType = 502) begin 
		SELECT @xOutput = N'UserName : ' + dbo.fxfn_User_Username_get(@xActionSourceID);
	end

	IF (@xActionSourceType = 503) begin 
		SELECT @xOutput = N'Domain Name : ' + dbo.fxfn_Domain_DomainName_get(@xActionSourceID);
	end
	
	IF (@xActionSourceType = 504) begin 
		SELECT @xOutput = N'Message No. : ' + CONVERT(varchar,(m.xMsgNo))  
		FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) 
		WHERE t.xMsgTransactID = @xActionSourceID;
	end

	IF (@xActionSourceType = 505) begin 
		SELECT @xOutput = N'Message No. : ' + CONVERT(varchar,(m.xMsgNo)) 
		FROM dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (a.xMessageID = m.xMessageID)
		WHERE a.xMsgTransmitID = @xActionSourceID;
	end

	IF (@xActionSourceType = 506) begin 
		SELECT @xOutput = N'Agent Server Name : ' + xServerName 
		FROM dbo.fxtb_Agents WITH (NOLOCK) 
		WHERE xAgentID = @xActionSourceID;
	end

	IF (@xActionSourceType = 507) begin 
		SELECT @xOutput = N'Address Book : ' + xAddrBookName 
		FROM dbo.fxtb_Contact_AddrBooks WITH (NOLOCK) 
		WHERE xAddrBookID = @xActionSourceID;
	end

	IF (@xActionSourceType = 508) begin 
		SELECT @xOutput = N'Document Folder : ' + xDocFolderName 
		FROM dbo.fxtb_Documents_Folders WITH (NOLOCK) 
		WHERE xDocFolderID = @xActionSourceID;
	end

	IF (@xActionSourceType = 509) begin 
		SELECT @xOutput = N'Synced Domain Name : ' + dbo.fxfn_Domain_DomainName_get(xSyncDomainID) 
		FROM dbo.fxtb_Domains_Sync_Records WITH (NOLOCK) 
		WHERE xSyncRecordID = @xActionSourceID;
	end

	IF (@xActionSourceType = 510) begin 
		SELECT @xOutput = N'Outbound routing through Agent Server Name : ' + a.xServerName 
		FROM dbo.fxtb_Route_OB_Rules r WITH (NOLOCK) LEFT JOIN dbo.fxtb_Agents a WITH (NOLOCK) ON (r.xAgentID = a.xAgentID) 
		WHERE r.xOBRouteID = @xActionSourceID;
	end

	IF (@xActionSourceType = 511) begin 
		SELECT @xOutput =N'Inbound routing for user: ' +  u.xUserName
		FROM fxtb_Route_IB_Rules r WITH (NOLOCK) LEFT JOIN dbo.fxtb_Users u WITH (NOLOCK)
		ON (r.xDestExpr = u.xUserID) WHERE r.xIBRouteID = @xActionSourceID;
	end

	IF (@xActionSourceType = 512) begin 
		SELECT @xOutput = N'Tracking dictionary name : ' + xDictName 
		FROM dbo.fxtb_Msg_Track_Dictionaries WITH (NOLOCK) 
		WHERE xDictID = @xActionSourceID;
	end

	IF (@xActionSourceType = 513) begin 
		SELECT @xOutput = N'Personal folder : ' + xFolderName 
		FROM dbo.fxtb_PersonalFolder WITH (NOLOCK) 
		WHERE xFolderID = @xActionSourceID;
	end

	IF (@xActionSourceType = 514) begin 
		SELECT @xOutput = N'Document name : ' + xDocName 
		FROM dbo.fxtb_Documents WITH (NOLOCK) 
		WHERE xDocumentID = @xActionSourceID;
	end

	IF (@xActionSourceType = 515) begin 
		SELECT @xOutput = N'Storage label : ' + xLabel 
		FROM dbo.fxtb_Storage WITH (NOLOCK) 
		WHERE xStorageID = @xActionSourceID;	
	end

	IF (@xActionSourceType = 516) begin 
		SELECT @xOutput = N'Contact name : ' + xDisplayName 
		FROM dbo.fxtb_Contacts WITH (NOLOCK) 
		WHERE xContactID = @xActionSourceID;
	end

	IF (@xActionSourceType = 517) begin 
		SELECT @xOutput = N'Track record for Message No. : ' + CONVERT(varchar,(m.xMsgNo)) 
		FROM dbo.fxtb_Messages m WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Track_Rec r WITH (NOLOCK) ON (r.xMessageID = m.xMessageID)
		WHERE r.xTrackRecID = @xActionSourceID 
		--OR m.xMessageID = @xActionSourceID  /* this one causing add/edit tracking to be slow */
		GROUP BY m.xMsgNo;  
	end

	IF (@xActionSourceType = 518) begin 
		SELECT @xOutput = N'Track config for Domain Name : ' + dbo.fxfn_Domain_DomainName_get(xDomainID) 
		FROM dbo.fxtb_Msg_Track_Cfg WITH (NOLOCK) 
		WHERE xTrackCfgID = @xActionSourceID; 
	end

	IF (@xActionSourceType = 519) begin 
		SELECT @xOutput = N'Printer label : ' + xPrinterLabel 
		FROM dbo.fxtb_Printers WITH (NOLOCK) 
		WHERE xPrinterID = @xActionSourceID;
	end

	IF (@xActionSourceType = 520) begin 
		SELECT @xOutput = N'External Domain : ' + xExtDomain 
		FROM dbo.fxtb_Domains_Email_Maps WITH (NOLOCK) 
		WHERE xMapID = @xActionSourceID;
	end

	IF (@xActionSourceType = 521) begin 
		SELECT @xOutput = N'Dictionary Entry Name : ''' + a.xEntryName + N''' in ' + b.xDictName + N' Dictionary' 
		FROM dbo.fxtb_Msg_Track_Dict_Values a WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Msg_Track_Dictionaries b WITH (NOLOCK) ON (a.xDictID = b.xDictID) 
		WHERE a.xDictValueID = @xActionSourceID;
	end

	IF (@xActionSourceType = 522) begin 
		SELECT @xOutput = N'Template Name : ' + xTemplateName  
		FROM dbo.fxtb_Templates WITH (NOLOCK) 
		WHERE xTemplateID = @xActionSourceID;
	end 

	IF (@xActionSourceType = 523) begin 
		SELECT @xOutput = N'Black List Publication Name: ' + xName  
		FROM dbo.fxtb_BlackList_Publications WITH (NOLOCK) 
		WHERE xBLpID = @xActionSourceID;
	end

	IF (@xActionSourceType = 524) begin 
		SELECT @xOutput = N'Black List Dial String: ' + e.xDialString + N' in ' + p.xName 
		FROM dbo.fxtb_BlackList_Entries e WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_BlackList_Publications p WITH (NOLOCK) ON (e.xBLpID = p.xBLpID) 
		WHERE xBLeID = @xActionSourceID;
	end

	IF (@xActionSourceType = 525) begin 
		SELECT @xOutput = N'Black List Publication Name: ' + p.xName + N' with subscription ID:' + CONVERT(varchar,s.xBLsID) + '|' + s.xSubscriberTypeID + '|' + s.xSubscriberTermID    
		FROM dbo.fxtb_BlackList_Subscriptions s WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_BlackList_Publications p WITH (NOLOCK) ON (s.xBLpID = p.xBLpID) 
		WHERE s.xBLsID = @xActionSourceID;
	end

	IF (@xActionSourceType = 526) begin 
		SELECT @xOutput = CASE @xOutput 
				WHEN '' THEN a.xServerName 
				ELSE @xOutput + ', ' + a.xServerName 
				END
		FROM dbo.fxtb_Agents_Groups g WITH (NOLOCK) 
			JOIN dbo.fxtb_Agents a WITH (NOLOCK) ON (g.xPartnerAgentID = a.xAgentID)
		WHERE g.xAgentID = @xActionSourceID AND g.xPartnerAgentID <> @xActionSourceID; 
	end

	IF (@xActionSourceType = 527) begin 
		SELECT @xOutput = N'Contact name : ' + xDisplayName 
		FROM dbo.fxtb_Contacts c WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Contact_Addresses ca WITH(NOLOCK) ON (c.xContactID = ca.xContactID)
		WHERE ca.xAddressID = @xActionSourceID;
	end

	IF (@xACtionSourceType = 528) begin 
		SELECT @xOutput = N'Delegation Profile Name : ' + p.xName
		FROM fxtb_Delg_Profile_Cfg p where xProfileID = @xActionSourceID ;
	END 
	
	RETURN (@xOutput);
END ";
        }



        /// <summary>
        /// Builds a scalar function that returns the address type name for an ID from
        /// fxtb_Address_Types, falling back to N'Group' when no row has that ID; a NULL ID matches
        /// nothing and so also yields 'Group'.
        /// </summary>
        public static string fxfn_Address_TypeName_get()
        {
            // The NOT EXISTS check runs after the lookup and overrides the name only when the ID
            // is absent, so a row that exists with a NULL name still returns NULL.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_Address_TypeName_get] 
                ( 
	                @xAddressTypeID int 
                ) 
                RETURNS nvarchar(255) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xAddressTypeName nvarchar(255); 

	                SELECT @xAddressTypeName = a.xAddressTypeName 
	                FROM dbo.fxtb_Address_Types a WITH (NOLOCK) 
	                WHERE a.xAddressTypeID = @xAddressTypeID;
                 
	                IF NOT EXISTS (SELECT * FROM dbo.fxtb_Address_Types WHERE xAddressTypeID = @xAddressTypeID) 
		                SET @xAddressTypeName = N'Group';

	                RETURN (@xAddressTypeName);
                END ";
        }
        /// <summary>
        /// Builds a table-valued function that returns the fxtb_Agents_Results rows describing an
        /// agent result, keyed by xResultName.
        /// </summary>
        public static string fxfn_Agent_ResultInfo_get()
        {
            // The error ID, converted to text, is tried as the key first, and @xErrorInfo becomes
            // the key only if no row carries that name. For example, ID 42 with a row named '42'
            // returns that row and ignores the info text. Without such a row, the rows named after
            // @xErrorInfo are returned, possibly none. A NULL error ID also falls through to the
            // info text.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_Agent_ResultInfo_get] 
                ( 
	                @xErrorID int 
	                ,@xErrorInfo nvarchar(125) 
                ) 
                RETURNS  
                @xResultTable TABLE 
                (
	                xResultName nvarchar(150) 
	                ,xDesc nvarchar(1000) 
	                ,xResultType nvarchar(50) 
	                ,xResultContext nvarchar(150)
                )
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xSource nvarchar(125);
	                SET @xSource = @xErrorID;
                		
	                IF NOT EXISTS (SELECT 1 FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xResultName = CONVERT(nvarchar(10),@xErrorID)) 
		                SET @xSource = @xErrorInfo;

	                INSERT INTO @xResultTable 
		                SELECT xResultName,xDesc,xResultType,xResultContext FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xResultName = @xSource;

	                RETURN;
                END ";
        }
        /// <summary>
        /// Builds a table-valued function that returns one row per day with its calendar parts,
        /// produced by a recursive CTE that adds one day at each step.
        /// </summary>
        public static string fxfn_Calendar_get()
        {
            // Rows run from @xStartDate up to but not including @xEndDate, because recursion
            // continues only while the next day is before the end. The anchor row for the start is
            // emitted even when the end is not after it. A start day D with end D+3 gives rows D,
            // D+1 and D+2. Style 023 keeps only the yyyy-mm-dd part, dropping the time of day.
            // xIsWeekDay is 0 for DATEPART(dw) values 1 and 7, which are Sunday and Saturday under
            // the default DATEFIRST of 7. MAXRECURSION 10000 caps the span, and a longer range
            // raises an error.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_Calendar_get] 
( 
	@xStartDate datetime 
	,@xEndDate datetime
) 
RETURNS  
@xResultTable TABLE 
(
	xDate datetime
	,xIsWeekDay bit
	,xYear int
	,xQuarter int
	,xMonth int
	,xDayInYear int 
	,xDayInWeek int
	,xMonthName nvarchar(25) 
	,xDayName nvarchar(25) 
	,xWeekInYear int
)
WITH ENCRYPTION AS 
BEGIN 
	WITH xCalendar(xDate,xIsWeekDay, xYear, xQuarter,xMonth,xDayInYear,xDayInWeek,xMonthName,xDayName,xWeekInYear) as
	(
		SELECT @xStartDate 
				,CASE WHEN DATEPART(dw,@xStartDate) IN (1,7) THEN 0 ELSE 1 END
				,YEAR(@xStartDate)
				,DATEPART(qq,@xStartDate)
				,DATEPART(mm,@xStartDate)
				,DATEPART(dd,@xStartDate)
				,DATEPART(dw,@xStartDate)
				,DATENAME(MONTH, @xStartDate)
				,DATENAME(dw, @xStartDate)
				,DATEPART(wk, @xStartDate)
		UNION ALL
		SELECT xDate + 1
				,CASE WHEN DATEPART(dw,xDate + 1) in (1,7) THEN 0 ELSE 1 END
				,YEAR(xDate + 1)
				,DATEPART(qq,xDate + 1)
				,DATEPART(mm,xDate + 1)
				,DATEPART(dd,xDate + 1)
				,DATEPART(dw,xDate + 1)
				,DATENAME(MONTH, xDate + 1)
				,DATENAME(dw, xDate + 1)
				,DATEPART(wk, xDate + 1) 
		FROM xCalendar WHERE xDate + 1 < @xEndDate
	)

	INSERT INTO @xResultTable SELECT CONVERT(DATETIME,CONVERT(varchar,xDate,023)) xDate,xIsWeekDay, xYear, xQuarter,xMonth,xDayInYear,xDayInWeek,xMonthName,xDayName,xWeekInYear FROM xCalendar OPTION(MAXRECURSION 10000);

	RETURN;
END   ";
        }
        /// <summary>
        /// Builds a scalar function that strips a fixed set of punctuation from text by chaining
        /// one REPLACE call per character.
        /// </summary>
        public static string fxfn_Cleaner_Str()
        {
            // The removed characters are space, plus, apostrophe (written as four quotes in SQL),
            // hyphen, backslash, slash, hash, at sign, parentheses and square brackets. For
            // example, '+12 (34) 5-6' becomes '123456'. Input longer than 1000 characters is cut
            // to the parameter size first, and NULL input returns NULL.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_Cleaner_Str] 
                ( 
	                @xInputValue nvarchar(1000)
                ) 
                RETURNS nvarchar(1000) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xOutputValue nvarchar(1000)

	                SET @xOutputValue = REPLACE(@xInputValue, N' ', ''); 
	                SET @xOutputValue = REPLACE(@xOutputValue, N'+', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N'''', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N'-', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N'\', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N'/', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N'#', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N'@', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N'(', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N')', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N'[', '');
	                SET @xOutputValue = REPLACE(@xOutputValue, N']', '');

	                RETURN (@xOutputValue);
                END ";
        }
        /// <summary>
        /// Builds a scalar function that returns a contact's display name, optionally wrapped in
        /// caller-supplied border strings of up to two characters each.
        /// </summary>
        public static string fxfn_Contact_DisplayName_get()
        {
            // Wrapping happens only when both borders and the name are non-empty: borders '[' and
            // ']' around 'Sales' give '[Sales]', while an empty border returns the bare name. A
            // NULL border makes the comparison unknown, so the name is not wrapped. A missing
            // contact leaves the variable unassigned and returns NULL. A contact whose name is
            // NULL returns an empty string through ISNULL.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_Contact_DisplayName_get]
                ( 
	                @xContactID bigint 
	                ,@xOpenBorderChar nvarchar(2) 
	                ,@xCloseBorderChar nvarchar(2) 
                ) 
                RETURNS nvarchar(100) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xDisplayName nvarchar(100);  

	                SELECT @xDisplayName = ISNULL(xDisplayName,'') FROM dbo.fxtb_Contacts WITH (NOLOCK) WHERE xContactID = @xContactID;

	                IF (@xOpenBorderChar <> '' AND @xCloseBorderChar <> '' AND ISNULL(@xDisplayName,'') <> '') 
		                SET @xDisplayName = @xOpenBorderChar + @xDisplayName + @xCloseBorderChar;

	                RETURN @xDisplayName;
                END ";
        }
        /// <summary>
        /// Builds a scalar function that reports whether a configuration flag is set for a domain
        /// in fxtb_Domains_Cfg.
        /// </summary>
        public static string fxfn_Domain_Cfg_IsSet_get()
        {
            // Returns 0 when no row matches the domain and config ID or when xIsSet is NULL. The
            // initial 0 covers the no-row case, because a SELECT assignment that finds nothing
            // leaves the variable untouched.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_Domain_Cfg_IsSet_get] 
( 
	@xDomainID bigint
	,@xConfigID nvarchar(50)
) 
RETURNS bit 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xIsSet bit;
	SET @xIsSet = 0;

	SELECT @xIsSet = xIsSet FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xDomainID = @xDomainID AND xConfigID = @xConfigID;

	RETURN (ISNULL(@xIsSet,0));
END";
        }
        /// <summary>
        /// Builds a table-valued function that lists the ancestor chain of one domain, or of every
        /// domain when the ID is negative or NULL. In the all-domains branch a cursor walks
        /// fxtb_Domains in ID order, and xSeq keeps counting across domains, so sequence numbers
        /// are unique over the whole result. The ELSE branch runs the same steps once for the given
        /// ID.
        /// </summary>
        public static string fxfn_Domain_Hierarchy_get()
        {
            // xChildDomainID always holds the starting domain, and xParentDomainID holds the
            // ancestor at distance xLevel; a parent of -1 counts as no parent. When a parent
            // exists, a level-0 self row comes first. The upward loop stops once the parent it
            // reads is NULL or 0, because the empty string converts to 0 for the bigint
            // comparison. With domain 5 under 3 and 3 under 0, the rows are (5,5,0), (5,3,1),
            // (5,0,2). Domain 0 with parent -1 yields the single row (0,0,0).
            return 
            @"CREATE FUNCTION [dbo].[fxfn_Domain_Hierarchy_get] 
                ( 
	                @xDomainID bigint
                ) 
                RETURNS  
                @xResultTable TABLE 
                (
	                xSeq int 
	                ,xChildDomainID bigint
	                ,xParentDomainID bigint 
	                ,xLevel int 
                )
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xChildDomainID bigint;
	                DECLARE @xParentDomainID bigint;
	                DECLARE @xLevel int; 
	                DECLARE @xDomainList cursor;
	                DECLARE @xSeq int;
	                DECLARE @xOriginDomainID bigint;

	                SET @xSeq = 0;
                	
	                IF (@xDomainID < 0 OR @xDomainID IS NULL) begin 
		                SET @xDomainList = CURSOR LOCAL FOR SELECT xDomainID  
		                FROM dbo.fxtb_Domains WITH (NOLOCK) ORDER BY xDomainID 

		                OPEN @xDomainList
			                FETCH NEXT FROM @xDomainList
			                INTO @xChildDomainID 
			                WHILE (@@FETCH_STATUS = 0) begin 
				                SET @xLevel = 0;
				                SET @xSeq = @xSeq + 1;				
				                SET @xOriginDomainID = @xChildDomainID;

  				                SELECT @xParentDomainID = xParentDomainID FROM dbo.fxtb_Domains WHERE xDomainID = @xChildDomainID;

				                IF (@xParentDomainID = -1) SET @xParentDomainID = NULL;

				                IF (@xParentDomainID IS NOT NULL) begin 
					                INSERT INTO @xResultTable (xSeq,xChildDomainID,xParentDomainID,xLevel) VALUES (@xSeq,@xOriginDomainID,@xOriginDomainID,@xLevel);
					                SET @xSeq = @xSeq + 1;
					                SET @xLevel = 1;
				                end

				                INSERT INTO @xResultTable (xSeq,xChildDomainID,xParentDomainID,xLevel) SELECT @xSeq,@xOriginDomainID,CASE WHEN @xOriginDomainID = 0 THEN 0 ELSE @xParentDomainID END,@xLevel;

				                WHILE (ISNULL(@xParentDomainID,'') <> '') begin 
					                SET @xSeq = @xSeq + 1;
					                SET @xLevel = @xLevel + 1;
					                SET @xChildDomainID = @xParentDomainID;
					                SELECT @xParentDomainID = xParentDomainID FROM dbo.fxtb_Domains WHERE xDomainID = @xChildDomainID;
					                INSERT INTO @xResultTable (xSeq,xChildDomainID,xParentDomainID,xLevel) VALUES (@xSeq,@xOriginDomainID,@xParentDomainID,@xLevel);
				                end
                					
				                FETCH NEXT FROM @xDomainList
				                INTO @xChildDomainID  
			                end
		                CLOSE @xDomainList;
		                DEALLOCATE @xDomainList;
	                end
                	
	                ELSE begin 
		                SET @xLevel = 0;
		                SET @xSeq = @xSeq + 1	
		                SET @xChildDomainID = @xDomainID;
		                SET @xOriginDomainID = @xChildDomainID;

		                SELECT @xParentDomainID = xParentDomainID FROM dbo.fxtb_Domains WHERE xDomainID = @xChildDomainID;
                		
		                IF (@xParentDomainID = -1) SET @xParentDomainID = NULL;

		                IF (@xParentDomainID IS NOT NULL) begin 
			                INSERT INTO @xResultTable (xSeq,xChildDomainID,xParentDomainID,xLevel) SELECT @xSeq,@xOriginDomainID,@xOriginDomainID,@xLevel;
			                SET @xSeq = @xSeq + 1;
			                SET @xLevel = 1;
		                end
                		
		                INSERT INTO @xResultTable (xSeq,xChildDomainID,xParentDomainID,xLevel) SELECT @xSeq,@xOriginDomainID,CASE WHEN @xOriginDomainID = 0 THEN 0 ELSE @xParentDomainID END,@xLevel;

		                WHILE (ISNULL(@xParentDomainID,'') <> '') begin 
			                SET @xSeq = @xSeq + 1;
			                SET @xLevel = @xLevel + 1;
			                SET @xChildDomainID = @xParentDomainID;
			                SELECT @xParentDomainID = xParentDomainID FROM dbo.fxtb_Domains WHERE xDomainID = @xChildDomainID;
			                INSERT INTO @xResultTable (xSeq,xChildDomainID,xParentDomainID,xLevel) VALUES (@xSeq,@xOriginDomainID,@xParentDomainID,@xLevel);
		                end 
	                end

	                RETURN;
                END ";
        }
        /// <summary>
        /// Builds a scalar function that looks for a primary address of type 1 on a self contact
        /// whose display address equals the given text, ignoring case because UPPER is applied to
        /// both sides.
        /// </summary>
        public static string fxfn_EmailAvail_check()
        {
            // Returns the matching xAddressID, or -1 when there is none. NULL or empty input skips
            // the lookup and returns -1 directly. If several rows match, the assignment keeps one
            // of their values with no ordering, so which ID comes back is not fixed.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_EmailAvail_check] 
                (
	                @xEmailAddr nvarchar(255) 
                )
                RETURNS bigint 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xEmailExistAddressID bigint; 
	                SET @xEmailExistAddressID = -1;

	                IF (ISNULL(@xEmailAddr,'') <> '') begin 
		                IF EXISTS (SELECT ISNULL(a.xAddressID,'') FROM dbo.fxtb_Contacts c WITH (NOLOCK) ,fxtb_Contact_Addresses a WITH (NOLOCK) where c.xIsSelfContact = 1 AND a.xContactID IN (c.xContactID) AND a.xAddressTypeID = 1 AND a.xIsPrimary = 1 AND UPPER(a.xDisplayAddress) = UPPER(@xEmailAddr)) 
			                SELECT @xEmailExistAddressID = ISNULL(a.xAddressID,'') 
			                FROM dbo.fxtb_Contacts c WITH (NOLOCK) 
				                ,fxtb_Contact_Addresses a WITH (NOLOCK) 
			                WHERE c.xIsSelfContact = 1 AND a.xContactID IN (c.xContactID) AND a.xAddressTypeID = 1 AND a.xIsPrimary = 1 AND UPPER(a.xDisplayAddress) = UPPER(@xEmailAddr);
	                end

	                RETURN (@xEmailExistAddressID);
                END ";
        }
        /// <summary>
        /// Builds a scalar function that returns the rendered page count for a message, found
        /// through one of its transact rows.
        /// </summary>
        public static string fxfn_Msg_TopXsactPageCount_get()
        {
            // The subquery takes the document ID of one transact row for the message; TOP 1 has no
            // ORDER BY, so when there are several transacts the chosen row is not fixed. That ID
            // is matched against xSourceID in fxtb_WF_Render. No transact, no render row or a NULL
            // count all return 0 through ISNULL.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_Msg_TopXsactPageCount_get] 
                ( 
	                @xMessageID bigint 
                ) 
                RETURNS int 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xPageCount int;

	                SELECT @xPageCount = r.xPageCount  
	                FROM dbo.fxtb_WF_Render r WITH (NOLOCK) 
	                WHERE r.xSourceID = ( 
							                SELECT TOP 1 t.xDocumentID 
							                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
							                WHERE t.xMessageID = @xMessageID 								
						                );

	                RETURN (ISNULL(@xPageCount,0));
                END ";
        }
        /// <summary>
        /// Builds a scalar function that returns a user's configuration value as text, written as a
        /// regular C# string with tab escapes rather than as a verbatim literal.
        /// </summary>
        public static string fxfn_User_Cfg_get()
        {
            // The value comes from fxtb_Users_Cfg for the pair of user and config ID; when no row
            // matches, NULL is returned, unlike the IsSet functions, which default to 0.
            return 
            "CREATE FUNCTION [dbo].[fxfn_User_Cfg_get] ( \t@xUserID bigint \t,@xConfigID nvarchar(50) ) RETURNS nvarchar(2000) WITH ENCRYPTION AS BEGIN \tDECLARE @xCfgValue nvarchar(2000); \tDECLARE @xIsDomainOverWrite bit; \tDECLARE @xDomainCfgValue nvarchar(2000); \tDECLARE @xAdvConfigID nvarchar(50);  \t\tSELECT @xCfgValue = a.xValue \t\tFROM dbo.fxtb_Users_Cfg a WITH (NOLOCK) \t\tWHERE a.xUserID = @xUserID and a.xConfigID = @xConfigID;  \tRETURN (@xCfgValue)  END ";
        }
        /// <summary>
        /// Builds the user counterpart of fxfn_Domain_Cfg_IsSet_get, reading fxtb_Users_Cfg instead
        /// of fxtb_Domains_Cfg.
        /// </summary>
        public static string fxfn_User_Cfg_IsSet_get()
        {
            // Defaults the same way as the domain version: no row or a NULL flag returns 0, and a
            // matching row returns its stored bit.
            return 
            @"CREATE FUNCTION [dbo].[fxfn_User_Cfg_IsSet_get] 
( 
	@xUserID bigint
	,@xConfigID nvarchar(50)
) 
RETURNS bit 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xIsSet bit;
	SET @xIsSet = 0;

	SELECT @xIsSet = xIsSet FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID = @xUserID AND xConfigID = @xConfigID;

	RETURN (ISNULL(@xIsSet,0));
END";
        }
    }
}
