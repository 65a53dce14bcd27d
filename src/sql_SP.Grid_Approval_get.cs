/*
 * Supplies the T-SQL text of a stored procedure that returns one page of approval requests
 * assigned to a given user. The results are narrowed by request status and an optional search
 * string, and the total number of matches comes back through the @xItemCount output parameter. The
 * procedure first turns the sort key and filter type into SQL fragments, then runs a dynamically
 * built count query through sp_executesql. From that count it settles the page number and row
 * bounds, and a second dynamic query numbers the matching requests with ROW_NUMBER over the chosen
 * sort and stores the IDs of that page in a temporary table. A final query joins those IDs back to
 * the request and message tables and returns display columns in row-number order, with the subject
 * cut to 45 characters plus dots, or 'No subject' when blank.
 */
using System;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// Known sort keys such as xRequestBy or xTrackValue become function expressions over the
        /// request row, each paired with a column that is added to the search query's GROUP BY so
        /// the ORDER BY inside ROW_NUMBER still refers to grouped values. An empty or NULL key
        /// sorts by status, then request ID. Any other key is bracketed with QUOTENAME, part by
        /// part when it has exactly two dot-separated parts. A sort type other than ASC or DESC
        /// becomes DESC. Filter types 1 to 4 select statuses 10, 11, 12 and 15, and any other value
        /// keeps every status except 3.
        /// </summary>
        public static String fxsp_Grid_Approval_get()
        {
            // After the count, the page resets to 1 if the integer quotient of item count by page
            // size is below the page number minus one. With 30 items, size 20 and page 5, 30/20 =
            // 1 is below 4, so page 1 is used, while page 2 stays. The rows kept satisfy low <
            // xRowNum <= high, so size 20, page 3 gives rows 41 to 60. In the search string each *
            // becomes %, and it reaches the dynamic SQL only as the @xSrch parameter. An empty
            // string skips the transaction and tracking joins, while a non-empty one uses them and
            // groups by request ID, so a request matched through several joined rows counts once.
            return @"CREATE PROCEDURE [dbo].[fxsp_Grid_Approval_get] 
(
	@xUserID bigint 
	,@xPageNum int 
	,@xPageSize int
	,@xOrderByField nvarchar(100) 
	,@xOrderByType nvarchar(5) 
	,@xFilterByType int --0=Everything, 1=Awaiting approval(10), 2=Approved(11), 3=Dissaproved(12), 4=Cancelled(15)
	,@xSrchStr nvarchar(255)
	,@xItemCount int OUTPUT
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
 
	DECLARE @xLowNum nvarchar(10);
	DECLARE @xHighNum nvarchar(10);
	DECLARE @xSql nvarchar(4000);
	DECLARE @xSqlCount nvarchar(4000);
	DECLARE @xFilterByReqStatus nvarchar(100);
	DECLARE @xGroupByField nvarchar(255);
	SET @xSql = '';
	SET @xSqlCount = '';
	SET @xFilterByReqStatus = N' xReqStatus NOT IN (3) ';
	SET @xSrchStr = REPLACE(@xSrchStr,'*','%');

	CREATE TABLE #xResultTB (xRowNum bigint IDENTITY (1,1) PRIMARY KEY NOT NULL, xApprovalReqID bigint); 	
	CREATE NONCLUSTERED INDEX [#xResultTB_idx_01] ON [#xResultTB]
	(xApprovalReqID ASC);

	IF (@xOrderByField = N'' OR @xOrderByField IS NULL) begin 
		SET @xOrderByField = N'a.xReqStatus ASC, a.xApprovalReqID';
		SET @xGroupByField = N', a.xReqStatus';
	end

	ELSE IF (@xOrderByField = N'xRequestBy') begin 
		SET @xOrderByField = N'dbo.fxfn_User_UserName_get(a.xFromUserID)';
		SET @xGroupByField = N', a.xFromUserID';
	end

	ELSE IF (@xOrderByField = N'xMsgStatus') begin 
		SET @xOrderByField = N'dbo.fxfn_Msg_StatusDef_get(a.xReqStatus)'; 
		SET @xGroupByField = N', a.xReqStatus';
	end 
	
	ELSE IF (@xOrderByField = N'xRecpList') begin 
		SET @xOrderByField = N'dbo.fxfn_Msg_Recipient_Concat(a.xMessageID)';
		SET @xGroupByField = N', a.xMessageID';
	end
	
	ELSE IF (@xOrderByField = N'xTrackValue') begin 
		SET @xOrderByField = N'dbo.fxfn_Msg_Tracking_Concat(a.xMessageID)';
		SET @xGroupByField = N', a.xMessageID';
	end

	ELSE IF (@xOrderByField = N'xCrDate') begin 
		SET @xOrderByField = N'a.xCrDate';
		SET @xGroupByField = N', a.xCrDate';	
	end

	ELSE IF (@xOrderByField = N'xPageCount') begin 
		SET @xOrderByField = N'dbo.fxfn_Msg_TopXsactPageCount_get(a.xMessageID)';
		SET @xGroupByField = N', a.xMessageID';
	end

	ELSE begin 
		IF (PARSENAME(@xOrderByField,2) IS NOT NULL AND PARSENAME(@xOrderByField,3) IS NULL) 
			SET @xOrderByField = QUOTENAME(PARSENAME(@xOrderByField,2)) + N'.' + QUOTENAME(PARSENAME(@xOrderByField,1));
		ELSE 
			SET @xOrderByField = QUOTENAME(@xOrderByField);
	end

	IF (@xOrderByType IS NULL OR UPPER(LTRIM(RTRIM(@xOrderByType))) NOT IN (N'ASC', N'DESC')) 
		SET @xOrderByType = N'DESC';

	IF (@xFilterByType = 1) 
		SET @xFilterByReqStatus = N' xReqStatus IN (10) ';

	IF (@xFilterByType = 2) 
		SET @xFilterByReqStatus = N' xReqStatus IN (11) ';
		
	IF (@xFilterByType = 3) 
		SET @xFilterByReqStatus = N' xReqStatus IN (12) ';
		
	IF (@xFilterByType = 4) 
		SET @xFilterByReqStatus = N' xReqStatus IN (15) ';		
	
	IF (@xSrchStr = '') begin 
		SET @xSqlCount = 
		N'SELECT @xItemCount = COUNT(a.xApprovalReqID) 
		FROM dbo.fxtb_ApprovalReqList a WITH (NOLOCK) 
		WHERE a.xAssignToUserID = ' + CONVERT(nvarchar(100),@xUserID) + N' AND ' + @xFilterByReqStatus;
	end 
	ELSE begin 
		SET @xSqlCount = 
		N'SELECT @xItemCount = COUNT(tmp.xApprovalReqID) FROM (
		SELECT a.xApprovalReqID 
		FROM dbo.fxtb_ApprovalReqList a WITH (NOLOCK) 
			JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (a.xMessageID = m.xMessageID) 
			JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (m.xMessageID = t.xMessageID) 
			LEFT JOIN dbo.fxtb_Messages_Track_Rec tr WITH (NOLOCK) ON (m.xMessageID = tr.xMessageID) 
		WHERE a.xAssignToUserID = ' + CONVERT(nvarchar(100),@xUserID) + N' AND ' + @xFilterByReqStatus + N' AND 
		(m.xMsgNo LIKE @xSrch 
			OR m.xSubject LIKE @xSrch
			OR m.xSenderName LIKE @xSrch 
			OR a.xDesc LIKE @xSrch 
			OR a.xReply LIKE @xSrch 
			OR tr.xTrackValue LIKE @xSrch 
			OR t.xRecpName LIKE @xSrch
			OR t.xMsgDisplayAddr LIKE @xSrch
		) GROUP BY a.xApprovalReqID) tmp';
	end

	EXEC sp_executesql @xSqlCount,N'@xItemCount int OUTPUT, @xSrch nvarchar(255)',@xItemCount OUTPUT,@xSrchStr;

	IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
			SET @xPageNum = 1;			
	end

	SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
	SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));
	
	IF (@xSrchStr = '') begin 
		SET @xSql = 
		N'INSERT INTO #xResultTB SELECT myTmp.xApprovalReqID FROM (
			SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum, a.xApprovalReqID 				
			FROM dbo.fxtb_ApprovalReqList a WITH (NOLOCK) 
				LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (a.xMessageID = m.xMessageID)
			WHERE xAssignToUserID = ' + CONVERT(nvarchar(100),@xUserID) + N' AND ' + @xFilterByReqStatus + N' 
		) myTmp WHERE myTmp.xRowNum > ' + @xLowNum + N' AND myTmp.xRowNum <= ' + @xHighNum;
	end 
	ELSE begin 
		SET @xSql = 
		N'INSERT INTO #xResultTB SELECT myTmp.xApprovalReqID FROM (				
			SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum, a.xApprovalReqID
			FROM dbo.fxtb_ApprovalReqList a WITH (NOLOCK) 
				JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (a.xMessageID = m.xMessageID) 
				JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (m.xMessageID = t.xMessageID) 
				LEFT JOIN dbo.fxtb_Messages_Track_Rec tr WITH (NOLOCK) ON (m.xMessageID = tr.xMessageID) 
			WHERE a.xAssignToUserID = ' + CONVERT(nvarchar(100),@xUserID) + N' AND ' + @xFilterByReqStatus + N' AND
			(m.xMsgNo LIKE @xSrch 
				OR m.xSubject LIKE @xSrch 
				OR m.xSenderName LIKE @xSrch 
				OR a.xDesc LIKE @xSrch 
				OR a.xReply LIKE @xSrch 
				OR tr.xTrackValue LIKE @xSrch 
				OR t.xRecpName LIKE @xSrch
				OR t.xMsgDisplayAddr LIKE @xSrch
			) GROUP BY a.xApprovalReqID' + @xGroupByField + N') myTmp WHERE myTmp.xRowNum > ' + @xLowNum + N' AND myTmp.xRowNum <= ' + @xHighNum;
	end

	EXEC sp_executesql @xSql,N'@xSrch nvarchar(255)',@xSrchStr;    

	SELECT tmp.xRowNum 
		,a.xApprovalReqID 
		,dbo.fxfn_User_UserName_get(a.xFromUserID) xSenderName
		,a.xMessageID 
		,a.xCrDate 
		,a.xApprovedDate 
		,dbo.fxfn_Msg_StatusDef_get(a.xReqStatus) xMsgStatus
		,a.xDesc 
		,a.xReply 
		,ISNULL(dbo.fxfn_Msg_TopXsactFullPath_get(a.xMessageID),N'') AS xFullPath
		,m.xMsgNo 
		,CASE WHEN m.xSubject IS NULL OR m.xSubject = '' THEN N'No subject' WHEN LEN(m.xSubject) > 45 THEN SUBSTRING(m.xSubject,1,45) + '.....' ELSE m.xSubject END AS xSubject 
		,dbo.fxfn_Msg_Recipient_Concat(a.xMessageID) AS xRecpList 
		,dbo.fxfn_Msg_Tracking_Concat(a.xMessageID) AS xTrackValue
		,dbo.fxfn_Msg_TopXsactPageCount_get(a.xMessageID) xPageCount
		,a.xReqStatus xMsgStatusID 
		,dbo.fxfn_Msg_LSS_ErrInfo_get(a.xMessageID,-1) xMsgStatusErrInfo 
	FROM #xResultTB tmp WITH (NOLOCK) 
		,dbo.fxtb_ApprovalReqList a WITH (NOLOCK) 
		,dbo.fxtb_Messages m WITH (NOLOCK) 	
	WHERE tmp.xApprovalReqID = a.xApprovalReqID 
		AND a.xMessageID = m.xMessageID 
		ORDER BY tmp.xRowNum;	
		
	DROP TABLE #xResultTB;
	RETURN;
END";
        }
    }
}
