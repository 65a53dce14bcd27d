/*
 * Holds the text of SQL Server stored procedures as C# strings, with one static method per
 * procedure, each returning a complete CREATE PROCEDURE script. The methods take no input and
 * share no state, so they can be called in any order. The database functions and procedures these
 * scripts call, such as dbo.fxfn_WildCard_Filter or dbo.fxsp_Msg_Status_Transact_upd, must exist
 * when the created procedures run. Three grid procedures build SQL text and run it through
 * sp_executesql. The outbound-route attempt procedures create, pick and remove rows of one attempt
 * table.
 */
using System.Linq;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// Returns the script for a user-profile search over dbo.fxvw_Domains_Users_Search, ordered
        /// by user name.
        /// </summary>
        public static string fxsp_Grid_Srch_UserProf_get()
        {
            // Each text filter except the address first passes through dbo.fxfn_WildCard_Filter. A
            // filter is added only when it is non-null and non-empty, as a LIKE with % on both
            // sides, and its value stays a parameter of sp_executesql instead of being pasted into
            // the text. The three bit filters are tri-state: 1 and 0 add opposite conditions, and
            // NULL adds none. With @xIncludeSubDomain = 1, any row whose parent domain is
            // @xDomainID matches; otherwise the row's parent and child must both equal @xDomainID.
            // Sync state is read from whether xIsSync is an empty string.
            return @"CREATE PROCEDURE [dbo].[fxsp_Grid_Srch_UserProf_get] 
( 
	@xDomainID bigint 
	,@xIncludeSubDomain bit 
	,@xUserName nvarchar(100) 
	,@xDisplayName nvarchar(100) 
	,@xFirstName nvarchar(50) 
	,@xLastName nvarchar(50) 
	,@xPreferAddress nvarchar(255) 
	,@xCompanyName nvarchar(100) 
	,@xIsUserActive bit 
	,@xIsUserSync bit 
	,@xIsUserExtAuth bit 

) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xSQL nvarchar(4000);
	SET NOCOUNT ON; 

	SET @xUserName = dbo.fxfn_WildCard_Filter(@xUserName);
	SET @xDisplayName = dbo.fxfn_WildCard_Filter(@xDisplayName); 
	SET @xFirstName = dbo.fxfn_WildCard_Filter(@xFirstName);
	SET @xLastName = dbo.fxfn_WildCard_Filter(@xLastName); 
	--SET @xPreferAddress = dbo.fxfn_WildCard_Filter(@xPreferAddress);
	SET @xCompanyName = dbo.fxfn_WildCard_Filter(@xCompanyName); 

	SET @xSQL = N'SELECT xUserID 
					,xUserName
					,xRoleName
					,CONVERT(bit,xIsExternalAuth) xIsExternalAuth
					,CONVERT(bit,xIsUserActive) xIsUserActive
					,CONVERT(bit,CASE WHEN xIsSync = '''' THEN 0 ELSE 1 END) AS xIsSync 
					,xDomainName
					,xPreferAddress
					,xDisplayName
					,xFirstName
					,xMiddleName
					,xLastName
					,xCompanyName
				FROM dbo.fxvw_Domains_Users_Search a WITH (NOLOCK) WHERE '; 

	IF (@xIncludeSubDomain = 1) begin 
		SET @xSQL = @xSQL + N'xJntParentDomainID = @xDomainID ';
	end 
	ELSE begin 
		SET @xSQL = @xSQL + N'xJntParentDomainID = xJntChildDomainID AND xJntChildDomainID = @xDomainID ';
	end 

	IF (ISNULL(@xUserName,N'') <> N'') begin 
		SET @xSQL = @xSQL + N'AND xUserName LIKE N''%'' + @xUserName + N''%'' ';
	end 
	
	IF (ISNULL(@xDisplayName,N'') <> N'') begin 
		SET @xSQL = @xSQL + N'AND xDisplayName LIKE N''%'' + @xDisplayName + N''%'' ';
	end
	
	IF (ISNULL(@xFirstName,N'') <> N'') begin 
		SET @xSQL = @xSQL + N'AND xFirstName LIKE N''%'' + @xFirstName + N''%'' ';
	end

	IF (ISNULL(@xLastName,N'') <> N'') begin 
		SET @xSQL = @xSQL + N'AND xLastName LIKE N''%'' + @xLastName + N''%'' ';
	end 

	IF (ISNULL(@xPreferAddress,N'') <> N'') begin 
		SET @xSQL = @xSQL + N'AND xPreferAddress LIKE N''%'' + @xPreferAddress + N''%'' ';
	end 
	
	IF (ISNULL(@xCompanyName,N'') <> N'') begin 
		SET @xSQL = @xSQL + N'AND xCompanyName LIKE N''%'' + @xCompanyName + N''%'' ';
	end

	IF (@xIsUserActive = 1) begin 
		SET @xSQL = @xSQL + N'AND xIsUserActive = 1 '; 
	end 
	ELSE IF (@xIsUserActive = 0) begin 
		SET @xSQL = @xSQL + N'AND xIsUserActive <> 1 ';
	end 

	IF (@xIsUserSync = 1) begin 
		SET @xSQL = @xSQL + N'AND xIsSync <> '''' ';
	end 
	ELSE IF (@xIsUserSync = 0) begin  
		SET @xSQL = @xSQL + N'AND xIsSync = '''' ';
	end

	IF (@xIsUserExtAuth = 1) begin 
		SET @xSQL = @xSQL + N'AND xIsExternalAuth = 1 ';
	end 
	ELSE IF (@xIsUserExtAuth = 0) begin  
		SET @xSQL = @xSQL + N'AND xIsExternalAuth <> 1 ';
	end 

	SET @xSQL = @xSQL + N'ORDER BY xUserName;';

	EXEC sp_executesql @xSQL,N'@xDomainID bigint,@xUserName nvarchar(100),@xDisplayName nvarchar(100),@xFirstName nvarchar(50),@xLastName nvarchar(50),@xPreferAddress nvarchar(255),@xCompanyName nvarchar(100)',@xDomainID,@xUserName,@xDisplayName,@xFirstName,@xLastName,@xPreferAddress,@xCompanyName; 
END ";
        }

        public static string fxsp_Grid_ActionTrail_get()
        {
            // Works in two passes that share one WHERE clause. All user ids and names and all
            // domain ids and names are first copied into #PrimaryName, so a log row's primary and
            // secondary ids resolve to a name from either table; the count pass joins it only when
            // that name is searched. The count returns in @xItemCount, and a page past its end
            // resets to 1. Rows are then numbered in the chosen order, and those above
            // PageSize*(PageNum-1) up to PageSize*PageNum are returned; for example, size 20 and
            // page 3 give rows 41 to 60. A positive @xDomainID adds a filter on primary ids
            // against that domain's child joints.
            return @"CREATE PROCEDURE [dbo].[fxsp_Grid_ActionTrail_get] 
(
    @xPageNum int 
    ,@xPageSize int 
    ,@xOrderByField nvarchar(100) 
    ,@xOrderByType nvarchar(10) 
    ,@xStartDate datetime 
    ,@xEndDate datetime 
    ,@xActionGrp varchar(10) 
    ,@xActionTitle nvarchar(50) 
    ,@xSrchPriUser nvarchar(100)
    ,@xSrchSecUser nvarchar(100)
    ,@xIsError int -- : -1=all, 0=no error, 1=error 
    ,@xDomainID bigint
    ,@xItemCount int OUTPUT
)
WITH ENCRYPTION AS 
BEGIN
    SET NOCOUNT ON; 
 
    DECLARE @xLowNum nvarchar(10);
    DECLARE @xHighNum nvarchar(10);
    DECLARE @xSqlHeader1 nvarchar(1000);
    DECLARE @xSqlFooter1 nvarchar(1000);
    DECLARE @xSqlHeader2 nvarchar(1000);
    DECLARE @xSql nvarchar(1000);
    DECLARE @xSql1 nvarchar(4000);
    DECLARE @xSql2 nvarchar(4000);
    DECLARE @xSubTable1 nvarchar(1000);
    DECLARE @xSubTable2 nvarchar(1000);
    DECLARE @xShareTable nvarchar(1000);
    DECLARE @xSqlFooter2 nvarchar(1000);

	CREATE TABLE #PrimaryName (xID bigint PRIMARY KEY NOT NULL, xName nvarchar(255)); 	
	CREATE NONCLUSTERED INDEX [#PrimaryName_idx_01] ON [#PrimaryName]
	(xName ASC);

    SET @xSql = N'';
	  SET @xSubTable1 = N'';
    SET @xSubTable2 = N'';
    SET @xShareTable = N'';
    SET @xSqlFooter2 = N'';
    
    INSERT INTO #PrimaryName SELECT xUserID,xUserName FROM dbo.fxtb_Users WITH (NOLOCK);
    INSERT INTO #PrimaryName SELECT xDomainID,xDomainName FROM dbo.fxtb_Domains WITH (NOLOCK);

    IF (ISNULL(@xOrderByType,N'') = N'') 
        SET @xOrderByType = N'DESC'; 

    IF (ISNULL(@xOrderByField,N'') = N'') 
        SET @xOrderByField = N'xLogID';

    IF (@xOrderByField = N'xPrimaryUser') 
        SET @xOrderByField = N'n.xName';
	
	IF (@xOrderByField = N'xSecondaryUser') 
        SET @xOrderByField = N'SecUser.xName';
        
    IF (@xOrderByField = N'xDate')
        SET @xOrderByField = N'l.xActionDate';

    IF (@xOrderByField = N'xIPAddress') 
        SET @xOrderByField = N'l.xActionIPAddr';

    IF (@xOrderByField = N'xComment')
        SET @xOrderByField = N'l.xExtraComment';

    IF (@xOrderByField = N'xIsError')
        SET @xOrderByField = N'r.xAnyError';

    IF (@xOrderByType NOT IN (N'ASC',N'DESC'))
        SET @xOrderByType = N'DESC';

    IF (PARSENAME(@xOrderByField,2) IS NULL)
        SET @xOrderByField = QUOTENAME(@xOrderByField);
    ELSE
        SET @xOrderByField = QUOTENAME(PARSENAME(@xOrderByField,2)) + N'.' + QUOTENAME(PARSENAME(@xOrderByField,1));

	SET @xSql2 = N'SELECT @xItemCount = COUNT(l.xLogID) FROM dbo.fxtb_ActionTrail_Logs l ';
    SET @xSubTable2 = N'LEFT JOIN dbo.fxtb_ActionTrail_Refs r ON (l.xActionID = r.xActionID) ';
    SET @xSql = N'WHERE 1 = 1 ';

	IF (ISNULL(@xStartDate,'') <> '') 
        SET @xSql = @xSql + N' AND l.xActionDate >= @xStartDate';

    IF (ISNULL(@xEndDate,'') <> '')
        SET @xSql = @xSql + N' AND l.xActionDate < DATEADD(SECOND,1,@xEndDate)';

    IF (@xActionGrp <> '*') 
        SET @xSql = @xSql + N' AND r.xActionGrp = @xActionGrp';

    IF (@xActionTitle <> '*') 
        SET @xSql = @xSql + N' AND r.xActionTitle = @xActionTitle';

	IF (ISNULL(@xSrchPriUser,'') <> '')	begin 
		SET @xSubTable2 = @xSubTable2 + N'LEFT JOIN #PrimaryName n ON (n.xID = l.xPriUserID) ';	
		SET @xSql = @xSql + N' AND n.xName LIKE N''%'' + @xSrchPriUser + N''%''';		
	end
	
	IF (ISNULL(@xSrchSecUser,'') <> '')	begin 
		SET @xSubTable2 = @xSubTable2 + N'LEFT JOIN #PrimaryName SecUser ON (SecUser.xID = l.xSecUserID) ';
		SET @xSql = @xSql + N' AND SecUser.xName LIKE N''%'' + @xSrchSecUser + N''%''';		
	end
	
	IF (ISNULL(@xIsError,-1) <> -1) begin 
		SET @xSql = @xSql + N' AND r.xAnyError = ' + CONVERT(varchar(2),@xIsError);
	end
	
	SET @xSql2 = @xSql2 + @xSubTable2 + @xShareTable + @xSql;

    EXEC sp_executesql @xSql2,N'@xStartDate datetime,@xEndDate datetime,@xActionGrp varchar(10),@xActionTitle nvarchar(50),@xSrchPriUser nvarchar(100),@xSrchSecUser nvarchar(100),@xItemCount bigint OUTPUT',@xStartDate,@xEndDate,@xActionGrp,@xActionTitle,@xSrchPriUser,@xSrchSecUser,@xItemCount OUTPUT;

    IF (CONVERT(numeric(12,2),(@xItemCount / @xPageSize)) < (@xPageNum - 1)) begin 
        SET @xPageNum = 1;
    end

    SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
    SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));

    SET @xSqlHeader1 = 'SELECT ID,xPrimaryUser,xSecondaryUser,xDate,xIsError,xActionTitle,xActionGrp FROM (
	                SELECT row_number() OVER (ORDER BY ' + @xOrderByField + ' ' + @xOrderByType + N') AS xRowNum 
		                ,l.xLogID as ID
		                ,n.xName AS xPrimaryUser 
		                ,ISNULL(SecUser.xName,'''') AS xSecondaryUser 
		                ,l.xActionDate AS xDate
		                ,r.xAnyError AS xIsError 
		                ,r.xActionTitle 
		                ,r.xActionGrp  
	                FROM dbo.fxtb_ActionTrail_Logs l WITH (NOLOCK) ' 
	                
	SET @xSubTable1 = N'LEFT JOIN dbo.fxtb_ActionTrail_Refs r WITH (NOLOCK) ON (l.xActionID = r.xActionID) 
			                LEFT JOIN #PrimaryName n ON (n.xID = l.xPriUserID) 
			                LEFT JOIN #PrimaryName SecUser ON (SecUser.xID = l.xSecUserID)' 
			                
	

    SET @xSqlFooter1 = N' ) d WHERE xRowNum > ' + @xLowNum + ' AND xRowNum <= ' + @xHighNum;
    
    print 'abc'
	  IF (@xDomainID > 0)
	  begin
		  SET @xSqlFooter2 = N' AND (xPriUserID IN (SELECT  dj.xJntChildDomainID 
								  FROM fxtb_Domains_Joints AS dj WITH (NOLOCK) 
								  WHERE (dj.xJntParentDomainID = ' + CAST(@xDomainID AS nvarchar(10)) + ') ) 
								  OR dbo.fxfn_DomainID_get(xPriUserID) IN (SELECT  dj.xJntChildDomainID 
								  FROM fxtb_Domains_Joints AS dj WITH (NOLOCK) 
								  WHERE (dj.xJntParentDomainID = ' + CAST(@xDomainID AS nvarchar(10)) + '))) '
	  end	

    SET @xSql1 = @xSqlHeader1 + @xSubTable1 + @xSql + @xSqlFooter2 +@xSqlFooter1;
	print @xSql1    
	
    EXEC sp_executesql @xSql1,N'@xStartDate datetime,@xEndDate datetime,@xActionGrp varchar(10),@xActionTitle nvarchar(50),@xSrchPriUser nvarchar(100),@xSrchSecUser nvarchar(100)',@xStartDate,@xEndDate,@xActionGrp,@xActionTitle,@xSrchPriUser,@xSrchSecUser;    

	DROP TABLE #PrimaryName;
    RETURN;
END";
        }

        public static string fxsp_Grid_ErrLog_get()
        {
            // Sorting defaults to xRecUID descending, and any direction other than ASC or DESC
            // falls back to DESC. The field is quoted part by part with PARSENAME and QUOTENAME
            // before being spliced into ORDER BY. The count has no filters, so it covers the whole
            // table. The page check uses integer division: 45 rows at page size 20 give 45/20 = 2,
            // so page 4 (2 < 3) resets to page 1. Page 3 (2 < 2 is false) stays and asks for row
            // numbers 41 to 60, of which 41 to 45 exist.
            return @"CREATE PROCEDURE [dbo].[fxsp_Grid_ErrLog_get] 
(
	@xPageNum int 
	,@xPageSize int
	,@xOrderByField nvarchar(100) 
	,@xOrderByType nvarchar(10) 
	,@xItemCount int OUTPUT
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON;  

	DECLARE @xLowNum nvarchar(10);
	DECLARE @xHighNum nvarchar(10);
	DECLARE @xSql nvarchar(4000);

	IF (ISNULL(@xOrderByType,N'') = N'') 
		SET @xOrderByType = N'DESC'; 

	IF (ISNULL(@xOrderByField,N'') = N'') 
		SET @xOrderByField = N'xRecUID';

	IF (@xOrderByType NOT IN (N'ASC',N'DESC'))
		SET @xOrderByType = N'DESC';

	IF (PARSENAME(@xOrderByField,2) IS NULL)
		SET @xOrderByField = QUOTENAME(@xOrderByField);
	ELSE
		SET @xOrderByField = QUOTENAME(PARSENAME(@xOrderByField,2)) + N'.' + QUOTENAME(PARSENAME(@xOrderByField,1));

	SELECT @xItemCount = COUNT(xRecUID) FROM dbo.fxtb_ErrLog WITH (NOLOCK); 

	IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
			SET @xPageNum = 1;			
	end

	SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)))
	SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum))

	SET @xSql = 'SELECT * FROM (
					SELECT row_number() OVER (ORDER BY ' + @xOrderByField + ' ' + @xOrderByType + N') AS xRowNum 
						,xRecUID
						,xCrDate
						,xErrMsg
						,xErrGroup
						,xErrLevel
					FROM dbo.fxtb_ErrLog WITH (NOLOCK) 
					) d WHERE xRowNum > ' + @xLowNum + ' AND xRowNum <= ' + @xHighNum;

	EXEC sp_executesql @xSql;    
	RETURN;
END ";
        }

        /// <summary>
        /// Returns the script that applies a render job's outcome to the matching message
        /// transactions, calling dbo.fxsp_Msg_Status_Transact_upd once per transaction.
        /// </summary>
        public static string fxsp_Msg_Status_Transact_upd_byRenderJobID()
        {
            // Which rows the cursor reads depends on the inputs. Render status 1 with source id
            // -99 looks up the job's source id in dbo.fxtb_WF_Render_Jobs and selects every
            // transaction of that message. Status 1 with any other source selects that document's
            // transactions in states 3, 9 or 19. Any other status selects states 9, 20 or 28. In
            // both status-1 cases the status passed on is 16. With status 0, a transaction whose
            // state is not 20 or 28, and whose user has a positive FAX.SEND.PAGE.COUNT.LIMIT below
            // its transmit page count, gets 29 instead. All updates share one UTC timestamp.
            return @"CREATE PROCEDURE [dbo].[fxsp_Msg_Status_Transact_upd_byRenderJobID]
                (
	                @xRenderJobID int
	                ,@xRenderStatus int 
	                ,@xSourceID bigint 
                )
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xTransactCursor cursor;
	                DECLARE @xMsgTransactID bigint; 
	                DECLARE @xDate datetime;
	                DECLARE @xMessageID bigint;
	                DECLARE @xTransactCurrStatus int;
	                SET NOCOUNT ON;
	                --SET @xDate = GETDATE();
									/* UTC - comment line above and uncomment line below */
									SET @xDate = GETUTCDATE();

	                IF (@xRenderStatus = 1 AND @xSourceID = -99) begin 
		                SET @xRenderStatus = 16;
		                SELECT @xMessageID = xSourceID FROM dbo.fxtb_WF_Render_Jobs WITH (NOLOCK) WHERE xRenderJobID = @xRenderJobID;
		                SET @xTransactCursor = CURSOR LOCAL FOR SELECT t.xMsgTransactID,t.xTransactStatus  
			                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
			                WHERE t.xMessageID = @xMessageID;
	                end 
	                ELSE begin 
		                IF (@xRenderStatus = 1) begin 
			                SET @xRenderStatus = 16;
			                SET @xTransactCursor = CURSOR LOCAL FOR SELECT t.xMsgTransactID,t.xTransactStatus  
				                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
				                WHERE t.xDocumentID = @xSourceID AND xTransactStatus IN (3,9,19);
		                end 
		                ELSE begin 
			                SET @xTransactCursor = CURSOR LOCAL FOR SELECT t.xMsgTransactID,t.xTransactStatus  
				                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
				                WHERE t.xDocumentID = @xSourceID AND xTransactStatus IN (9,20,28);
		                end
	                end 
	
	                OPEN @xTransactCursor
		                FETCH NEXT FROM @xTransactCursor
		                INTO @xMsgTransactID, @xTransactCurrStatus  
		                WHILE (@@FETCH_STATUS = 0) begin 
			                IF (@xRenderStatus = 0 AND @xTransactCurrStatus NOT IN(20,28) AND dbo.fxfn_User_Cfg_get(dbo.fxfn_UserID_frm_TransactID_get(@xMsgTransactID),N'FAX.SEND.PAGE.COUNT.LIMIT') < dbo.fxfn_XmitPageCount_get_byXsact(@xMsgTransactID) AND dbo.fxfn_User_Cfg_get(dbo.fxfn_UserID_frm_TransactID_get(@xMsgTransactID),N'FAX.SEND.PAGE.COUNT.LIMIT') > 0) begin 
				                SET @xRenderStatus = 29;
			                end
			                EXECUTE [dbo].[fxsp_Msg_Status_Transact_upd] @xMsgTransactID, @xRenderStatus, @xDate, @xTransactCurrStatus;
			                FETCH NEXT FROM @xTransactCursor 
			                INTO @xMsgTransactID,@xTransactCurrStatus 
		                end
	                CLOSE @xTransactCursor;
	                DEALLOCATE @xTransactCursor;

	                RETURN;
                END";
        }

        public static string fxsp_OBRR_Attempt_cr()
        {
            // For server type 2, the given fax server IP is stored directly. Any other type reads
            // the agent's IP and the channel's module number for the given port. A port of 9999 or
            // more rereads only the agent's IP and stores an empty board id. The attempt number is
            // the route's current highest number plus one, and both dates take the same UTC time.
            // Passwords pass through dbo.fxfn_Encrypt before storage, and a null user name, assign
            // method or board id is stored as an empty string.
            return @"CREATE PROCEDURE [dbo].[fxsp_OBRR_Attempt_cr] 
( 
	@xOBRouteID int 
	,@xIsActive bit 
	,@xServerType int 
	,@xFaxServerIP nvarchar(50)
	,@xAgentID int 
	,@xPortAssignMethod nvarchar(15)
	,@xPortID int 	
	,@xRmtUsn1 nvarchar(100) 
	,@xRmtPwd1 nvarchar(50)
	,@xRmtUsn2 nvarchar(100) 
	,@xRmtPwd2 nvarchar(50) 
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	SET @xResultID = 750;
	
	DECLARE @xServerIP nvarchar(50); 
	DECLARE @xBoardID varchar(125);
	DECLARE @xCurrDate datetime;
	DECLARE @xCurrSeq int;

	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();

	IF (@xServerType = 2) begin 
		SET @xServerIP = @xFaxServerIP; 
	end 
	ELSE begin 
		SELECT @xServerIP = a.xServerIP 
				,@xBoardID = c.xModuleNo 
		FROM dbo.fxtb_Agents a WITH (NOLOCK) 
				LEFT JOIN dbo.fxtb_Agents_Channels c WITH (NOLOCK) ON (a.xAgentID = c.xAgentID) 
		WHERE a.xAgentID = @xAgentID 
				AND c.xPortNo = @xPortID; 
	
		IF (@xPortID >= 9999) begin 
			SELECT @xServerIP = a.xServerIP 
			FROM dbo.fxtb_Agents a WITH (NOLOCK) 
			WHERE a.xAgentID = @xAgentID;

			SET @xBoardID = N'';
		end
	end

	SELECT @xCurrSeq = MAX(xAttemptNo) 
	FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) 
	WHERE xOBRouteID = @xOBRouteID;

	INSERT INTO dbo.fxtb_Route_OB_Rules_Attempts 
	( 
		xOBRouteID
		,xAttemptNo 
		,xCrDate
		,xLastUpdDate
		,xIsActive
		,xServerType 
		,xAgentID 
		,xServerIP 
		,xPortAssignMethod
		,xBoardID
		,xPortID
		,xRmtUsn1 
		,xRmtPwd1
		,xRmtUsn2
		,xRmtPwd2 
	) 
	VALUES 
	(	
		@xOBRouteID
		,ISNULL(@xCurrSeq,1) + 1
		,@xCurrDate 
		,@xCurrDate 
		,@xIsActive		
		,@xServerType 
		,@xAgentID 
		,@xServerIP 
		,ISNULL(@xPortAssignMethod,'')
		,ISNULL(@xBoardID,'') 
		,ISNULL(@xPortID,'')  	
		,ISNULL(@xRmtUsn1,'')
		,ISNULL(dbo.fxfn_Encrypt(@xRmtPwd1),NULL) 
		,ISNULL(@xRmtUsn2,'') 
		,ISNULL(dbo.fxfn_Encrypt(@xRmtPwd2),NULL) 
	);

	IF (@@ERROR <> 0) 
		SET @xResultID = 751;
END";
        }

        /// <summary>
        /// Returns the script that picks the attempt configuration a message transaction should use
        /// next on a route, stamps its last-used time, and returns that row with passwords passed
        /// through dbo.fxfn_Decrypt.
        /// </summary>
        public static string fxsp_OBRR_Attempt_get()
        {
            // Only active attempts count. With exactly one, it is always used. Otherwise, the
            // transaction's rows in dbo.fxtb_Messages_Transmits_2 give a count n, and the attempt
            // numbered n + 1 is chosen while n is at most the active count; past that, the
            // highest-numbered active attempt is reused. For example, with three active attempts
            // numbered 1 to 3, a first send (n = 0) takes attempt 1 and a fifth (n = 4) takes
            // attempt 3. If no row matches, @xAttemptID keeps its starting value of 0.
            return @"CREATE PROCEDURE [dbo].[fxsp_OBRR_Attempt_get] 
                (  
	                @xMsgTransactID bigint
	                ,@xOBRouteID int 	
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
	                DECLARE @xAttemptID int;
	                DECLARE @xCurrDate datetime;
	                DECLARE @xOBRRAttemptCount tinyint;
	                DECLARE @xCurrXmitCount tinyint;
	
	                SET @xAttemptID = 0;
	                --SET @xCurrDate = GETDATE();
									/* UTC - comment line above and uncomment line below */
									SET @xCurrDate = GETUTCDATE();
	                SET @xOBRRAttemptCount = 0;
	                SET @xCurrXmitCount = 0;
	
	                SELECT @xOBRRAttemptCount = COUNT(*) 
	                FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) 
	                WHERE xOBRouteID = @xOBRouteID AND xIsActive = 1;
	
	                IF (@xOBRRAttemptCount = 1) begin 
		                SELECT TOP (1) @xAttemptID = xAttemptID 
		                FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) 
		                WHERE xOBRouteID = @xOBRouteID AND xIsActive = 1 
		                ORDER BY xAttemptNo ASC;
	                end

	                ELSE begin 
		                --// Get the current transmission attempt number; 0 = going to create first attempt
		                SELECT @xCurrXmitCount = COUNT(*)  
		                FROM dbo.fxtb_Messages_Transmits_2 WITH (NOLOCK) 
		                WHERE xMsgTransactID = @xMsgTransactID;
		
		                --// if the current transmission count is smaller to the total OBRRAttempt Count
		                IF (@xCurrXmitCount <= @xOBRRAttemptCount) begin 
			                SELECT @xAttemptID = xAttemptID 
			                FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) 
			                WHERE xOBRouteID = @xOBRouteID AND xAttemptNo = (@xCurrXmitCount + 1) AND xIsActive = 1;
		                end
		
		                --// since current transmission count exceeded the total OBRRAttempt count, then use only the last AttemptID
		                ELSE begin 
			                SELECT TOP (1) @xAttemptID = xAttemptID 
			                FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) 
			                WHERE xOBRouteID = @xOBRouteID AND xIsActive = 1 
			                ORDER BY xAttemptNo DESC;
		                end
	                end

	                --// update the last used date based on the xAttemptID obtain from the top
	                UPDATE dbo.fxtb_Route_OB_Rules_Attempts WITH (ROWLOCK) 
	                SET xLastUsedDate = @xCurrDate 
	                WHERE xAttemptID = @xAttemptID;

	                SELECT xAttemptID
		                ,xServerType
		                ,xAgentID
		                ,xServerIP
		                ,xPortAssignMethod
		                ,xBoardID
		                ,xPortID
		                ,xRmtUsn1
		                ,dbo.fxfn_Decrypt(xRmtPwd1) xRmtPwd1
		                ,xRmtUsn2
		                ,dbo.fxfn_Decrypt(xRmtPwd2) xRmtPwd2 
	                FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) 
	                WHERE xAttemptID = @xAttemptID;

	                RETURN;
                END";
        }

        /// <summary>
        /// Returns the script that deletes one outbound-route attempt and then calls
        /// dbo.fxsp_OBRR_Attempt_SeqReset for that attempt's route.
        /// </summary>
        public static string fxsp_OBRR_Attempt_rmv()
        {
            // The route id is read before the delete, because the row is gone afterwards. If no
            // attempt has the given id, the route id stays -1, and -1 is still passed to
            // dbo.fxsp_OBRR_Attempt_SeqReset. @xResultID starts at 754 and becomes 755 when
            // @@ERROR is nonzero right after that call.
            return @"CREATE PROCEDURE [dbo].[fxsp_OBRR_Attempt_rmv] 
                ( 
	                @xAttemptID int 	
	                ,@xResultID int OUTPUT
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	                SET @xResultID = 754;
	
	                DECLARE @xOBRouteID int;
	                SET @xOBRouteID = -1;
	
	                SELECT @xOBRouteID = xOBRouteID FROM dbo.fxtb_Route_OB_Rules_Attempts WITH (NOLOCK) WHERE xAttemptID = @xAttemptID;

	                DELETE FROM dbo.fxtb_Route_OB_Rules_Attempts WHERE xAttemptID = @xAttemptID;
	
	                EXECUTE dbo.fxsp_OBRR_Attempt_SeqReset @xOBRouteID;
	
	                IF (@@ERROR <> 0) 
		                SET @xResultID = 755;
                END ";
        }
    }
}
