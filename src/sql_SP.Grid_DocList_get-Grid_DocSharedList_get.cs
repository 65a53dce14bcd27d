/*
 * Supplies the T-SQL text of two SQL Server stored procedures that return one page of documents
 * for a grid, each as a string from a static method on the partial class sql_SP. The methods hold
 * no state and can be called in any order; each returns its script unchanged, ready to execute as
 * a batch. Both procedures use the same shape. They normalise the sort inputs, count the matching
 * rows into @xItemCount, and fill a temporary table with the IDs of the requested page through
 * dynamic SQL. They then join those IDs back to the documents for display.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {
        static public string fxsp_Grid_DocList_get()
        {
          // Page bounds are exclusive low and inclusive high. With @xPageSize 20 and @xPageNum 3,
          // rows 41 to 60 are kept. If the page starts beyond the count, paging resets to page 1:
          // with 45 items and size 20, 45/20 is 2 in integer division, so page 4 (2 < 3) resets
          // while page 3 returns 5 rows. A @xPageSize of 0 makes that division fail. Search text
          // is wrapped in % for substring LIKE on xDocName and xDesc and passed to sp_executesql
          // as a parameter. The folder ID and bounds are concatenated as text.
          return @"CREATE PROCEDURE [dbo].[fxsp_Grid_DocList_get] 
(
	@xFolderID int 
	,@xPageNum int 
	,@xPageSize int
	,@xOrderByField nvarchar(100) 
	,@xOrderByType nvarchar(5) 
	,@xSrchField nvarchar(255) 
	,@xItemCount int OUTPUT
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
 
	DECLARE @xLowNum nvarchar(10);
	DECLARE @xHighNum nvarchar(10);
	DECLARE @xSql nvarchar(4000); 
	DECLARE @xGroupByField nvarchar(100);
	SET @xGroupByField = '';
	SET @xItemCount = 0;

	IF (ISNULL(@xOrderByField, N'') NOT IN (N'', N'xDocName', N'xDocTypeName', N'xVisibilityName', N'xDesc', N'xIsMerge')) 
		SET @xOrderByField = QUOTENAME(@xOrderByField);

	IF (@xOrderByField = N'' OR @xOrderByField IS NULL OR @xOrderByField = 'xDocName') begin  
		SET @xOrderByField = N'xDocName';
		SET @xGroupByField = ', xDocName';	
	end

	IF (@xOrderByField = N'xDocTypeName') begin 
		SET @xOrderByField = N'dbo.fxfn_Doc_TypeName_get(xDocTypeID)'; 
		SET @xGroupByField = ', xDocTypeID';
	end
	
	IF (@xOrderByField = N'xVisibilityName') begin 
		SET @xOrderByField = N'dbo.fxfn_Visibility_TypeName_get(xVisibilityID)';
		SET @xGroupByField = ', xVisibilityID';
	end

	IF (@xOrderByField = N'xDesc') begin 
		SET @xOrderByField = N'xDesc';
		SET @xGroupByField = ', xDesc';
	end 
	
	IF (@xOrderByField = N'xIsMerge') begin 
		SET @xOrderByField = N'xIsMerge';
		SET @xGroupByField = ', xIsMerge';
	end 

	IF (ISNULL(@xOrderByType, N'') NOT IN (N'ASC', N'DESC')) 
		SET @xOrderByType = N'ASC';

	CREATE TABLE #xResultTB (xRowNum bigint IDENTITY (1,1) PRIMARY KEY NOT NULL, xDocID bigint); 	
	CREATE NONCLUSTERED INDEX [#xResultTB_idx_01] ON [#xResultTB]
	(xDocID ASC);

	IF (ISNULL(@xSrchField,'') = '') begin 
		SELECT @xItemCount = COUNT(xDocumentID) 
		FROM dbo.fxtb_Documents WITH (NOLOCK) 
		WHERE xDocFolderID = @xFolderID;

		IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
				SET @xPageNum = 1;		
		end
		
		SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
		SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));
		
		SET @xSql = N'INSERT INTO #xResultTB SELECT xDocumentID FROM (
						SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum
							,xDocumentID
						FROM dbo.fxtb_Documents WITH (NOLOCK) 
						WHERE xDocFolderID = ' + CONVERT(nvarchar(100),@xFolderID) + N' 
					) d WHERE xRowNum > ' + @xLowNum + N' AND xRowNum <= ' + @xHighNum;
	end 
	ELSE begin 
		SET @xSrchField = '%' + @xSrchField + '%'; 
		
		SELECT @xItemCount = COUNT(q.xDocumentID) FROM (
			SELECT xDocumentID 
			FROM dbo.fxtb_Documents WITH (NOLOCK) 
			WHERE xDocFolderID = @xFolderID 
				AND (xDocName LIKE @xSrchField 
					OR xDesc LIKE @xSrchField) 
			GROUP BY xDocumentID) q;

		IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
				SET @xPageNum = 1;		
		end
		
		SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
		SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));
		
		SET @xSql = N'INSERT INTO #xResultTB SELECT xDocumentID FROM (
						SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum
							,xDocumentID
						FROM dbo.fxtb_Documents WITH (NOLOCK) 
						WHERE xDocFolderID = ' + CONVERT(nvarchar(100),@xFolderID) + N' 
							AND (xDocName LIKE @xSrchField 
								OR xDesc LIKE @xSrchField) 
						GROUP BY xDocumentID' + @xGroupByField + N'
					) d WHERE xRowNum > ' + @xLowNum + N' AND xRowNum <= ' + @xHighNum;
	end

	EXEC sp_executesql @xSql, N'@xSrchField nvarchar(255)', @xSrchField;    

DECLARE @Visibility int;
	SELECT tb.xRowNum		
		,d.xDocName
		,d.xDocumentID
		,d.xDocTypeID
		,CASE WHEN d.xIsDomainDoc = '1' THEN f.xVisibilityID ELSE d.xVisibilityID END AS xVisibilityID
		,d.xDesc
		,dbo.fxfn_Store_AddrPath_get(d.xStorageID,d.xUploadPath) xUploadPath
		,dbo.fxfn_Doc_TypeName_get(d.xDocTypeID) AS xDocTypeName
		,d.xSizeBytes
		,dbo.fxfn_Visibility_TypeName_get(CASE WHEN d.xIsDomainDoc = '1' THEN f.xVisibilityID ELSE d.xVisibilityID END) AS xVisibilityName
		,CASE WHEN d.xIsMerge = 'False' THEN 'No' ELSE 'Yes' END AS xIsMerge 
		,ISNULL(CASE WHEN ISNULL(c.xDisplayName,'') <> '' THEN c.xDisplayName + ' ' ELSE '' END, '') + N' ( ' + dbo.fxfn_User_UserName_get(d.xUserID) + ' )' AS xOwnBy
	FROM #xResultTB tb 
		JOIN dbo.fxtb_Documents d WITH (NOLOCK) ON (tb.xDocID = d.xDocumentID) 
		JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (d.xUserID = c.xUserID AND c.xIsSelfContact = 1)
		JOIN dbo.fxtb_Documents_Folders f WITH (NOLOCK) ON (d.xDocFolderID = f.xDocFolderID)
	ORDER BY tb.xRowNum;

	DROP TABLE #xResultTB;

	RETURN;
END ";
        }

        static public string fxsp_Grid_DocSharedList_get()
        {
            // Search also matches the owner's user name and domain name through LEFT JOINs, so
            // documents without a user or domain row can still match on name or description. The
            // count query and the dynamic page query repeat the same filters, and @xItemCount only
            // matches the paged rows while they stay identical. The temporary table's IDENTITY
            // column keeps the ranked order for the final SELECT. That SELECT appends the owner's
            // domain name to xDocName and builds xOwnBy from the self-contact display name and
            // user name. The inner join to fxtb_Contacts leaves out documents whose owner has no
            // self-contact row.
            return @"CREATE PROCEDURE [dbo].[fxsp_Grid_DocSharedList_get] 
(
	@xUserID bigint 
	,@xPageNum int 
	,@xPageSize int
	,@xOrderByField nvarchar(100) 
	,@xOrderByType nvarchar(5) 
	,@xSrchField nvarchar(255) 
	,@xItemCount int OUTPUT
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
 
	DECLARE @xLowNum nvarchar(10);
	DECLARE @xHighNum nvarchar(10);
	DECLARE @xSql nvarchar(4000);
	SET @xItemCount = 0;
	
	IF (ISNULL(@xOrderByField, N'') NOT IN (N'', N'xDocName', N'xDocTypeName', N'xVisibilityName', N'xOwnBy', N'xDesc', N'xIsMerge')) 
		SET @xOrderByField = QUOTENAME(@xOrderByField);

	IF (@xOrderByField = N'' OR @xOrderByField IS NULL OR @xOrderByField = 'xDocName') begin 
		SET @xOrderByField = N'a.xDocName ?, dbo.fxfn_Domain_DomainName_get(a.xUserID)'; 
	end

	IF (@xOrderByField = N'xDocTypeName') begin 
		SET @xOrderByField = N'dbo.fxfn_Doc_TypeName_get(a.xDocTypeID)'; 
	end

	IF (@xOrderByField = N'xVisibilityName') begin 
		SET @xOrderByField = N'dbo.fxfn_Visibility_TypeName_get(a.xVisibilityID)'; 
	end

	IF (@xOrderByField = N'xOwnBy') begin 
		SET @xOrderByField = N'ISNULL(dbo.fxfn_Domain_DomainName_get(a.xUserID),dbo.fxfn_User_UserName_get(a.xUserID))';
	end

		IF (@xOrderByField = N'xDesc') begin 
		SET @xOrderByField = N'a.xDesc';
	end 
	
	IF (@xOrderByField = N'xIsMerge') begin 
		SET @xOrderByField = N'a.xIsMerge';
	end 
	
	IF (ISNULL(@xOrderByType, N'') NOT IN (N'ASC', N'DESC')) 
		SET @xOrderByType = N'ASC';

	SET @xOrderByField = REPLACE(@xOrderByField,'?',@xOrderByType);

	CREATE TABLE #xResultTB (xRowNum bigint IDENTITY (1,1) PRIMARY KEY NOT NULL, xDocID bigint); 	
	CREATE NONCLUSTERED INDEX [#xResultTB_idx_01] ON [#xResultTB]
	(xDocID ASC);
	
	IF (ISNULL(@xSrchField,'') = '') begin 
		SELECT @xItemCount = COUNT(a.xDocumentID) FROM 
		(
			SELECT d.xDocumentID 
			FROM dbo.fxtb_Documents d WITH (NOLOCK) 
				,dbo.fxtb_Domains_Joints j WITH (NOLOCK)  
			WHERE d.xUserID <> @xUserID  
				AND j.xJntChildDomainID = dbo.fxfn_DomainID_get(@xUserID) AND j.xJntParentDomainID = d.xDomainID AND d.xVisibilityID = 2
			UNION 
			SELECT d.xDocumentID 
			FROM dbo.fxtb_Documents d WITH (NOLOCK) 
			WHERE d.xUserID <> @xUserID AND d.xVisibilityID = 3 
		) a 

		IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
				SET @xPageNum = 1;
		end

		SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
		SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));

		SET @xSql = N'INSERT INTO #xResultTB SELECT v.xDocumentID FROM (
						SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum,a.xDocumentID FROM 
						(
							SELECT d.xDocumentID,d.xDocName,d.xUserID,d.xDocTypeID,d.xVisibilityID,d.xDesc,d.xIsMerge 
							FROM dbo.fxtb_Documents d WITH (NOLOCK) 
								,dbo.fxtb_Domains_Joints j WITH (NOLOCK)  
							WHERE d.xUserID <> '+ CONVERT(nvarchar(100),@xUserID) + N' 
								AND j.xJntChildDomainID = dbo.fxfn_DomainID_get(' + CONVERT(nvarchar(100),@xUserID) + N') AND j.xJntParentDomainID = d.xDomainID AND d.xVisibilityID = 2  
							UNION 
							SELECT d.xDocumentID,d.xDocName,d.xUserID,d.xDocTypeID,d.xVisibilityID,d.xDesc,d.xIsMerge 
							FROM dbo.fxtb_Documents d WITH (NOLOCK) 
							WHERE d.xUserID <> '+ CONVERT(nvarchar(100),@xUserID) + N' AND d.xVisibilityID = 3  
						) a 
					) v WHERE v.xRowNum > ' + @xLowNum + N' AND v.xRowNum <= ' + @xHighNum;
	end 
	ELSE begin 
		SET @xSrchField = '%' + @xSrchField + '%'; 
		
		SELECT @xItemCount = COUNT(a.xDocumentID) FROM 
		(
			SELECT d.xDocumentID 
			FROM dbo.fxtb_Documents d WITH (NOLOCK) 				
				LEFT JOIN dbo.fxtb_Users u WITH (NOLOCK) ON (d.xUserID = u.xUserID) 
				LEFT JOIN dbo.fxtb_Domains ds WITH (NOLOCK) ON (u.xDomainID = ds.xDomainID) 
				,dbo.fxtb_Domains_Joints j WITH (NOLOCK) 
			WHERE d.xUserID <> @xUserID  
				AND j.xJntChildDomainID = dbo.fxfn_DomainID_get(@xUserID) AND j.xJntParentDomainID = d.xDomainID AND d.xVisibilityID = 2 
				AND (d.xDocName LIKE @xSrchField 
					OR d.xDesc LIKE @xSrchField 
					OR u.xUserName LIKE @xSrchField 
					OR ds.xDomainName LIKE @xSrchField) 
			GROUP BY d.xDocumentID 
			UNION 
			SELECT d.xDocumentID 
			FROM dbo.fxtb_Documents d WITH (NOLOCK) 
				LEFT JOIN dbo.fxtb_Users u WITH (NOLOCK) ON (d.xUserID = u.xUserID) 
				LEFT JOIN dbo.fxtb_Domains ds WITH (NOLOCK) ON (u.xDomainID = ds.xDomainID) 
			WHERE d.xUserID <> @xUserID AND d.xVisibilityID = 3 
				AND (d.xDocName LIKE @xSrchField 
					OR d.xDesc LIKE @xSrchField 
					OR u.xUserName LIKE @xSrchField 
					OR ds.xDomainName LIKE @xSrchField)
			GROUP BY d.xDocumentID 
		) a 

		IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
				SET @xPageNum = 1;
		end

		SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
		SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));

		SET @xSql = N'INSERT INTO #xResultTB SELECT v.xDocumentID FROM (
						SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum,a.xDocumentID FROM 
						(
							SELECT d.xDocumentID,d.xDocName,d.xUserID,d.xDocTypeID,d.xVisibilityID,d.xDesc,d.xIsMerge  
							FROM dbo.fxtb_Documents d WITH (NOLOCK) 							 
								LEFT JOIN dbo.fxtb_Users u WITH (NOLOCK) ON (d.xUserID = u.xUserID) 
								LEFT JOIN dbo.fxtb_Domains ds WITH (NOLOCK) ON (u.xDomainID = ds.xDomainID) 
								,dbo.fxtb_Domains_Joints j WITH (NOLOCK) 
							WHERE d.xUserID <> '+ CONVERT(nvarchar(100),@xUserID) + N' 
								AND j.xJntChildDomainID = dbo.fxfn_DomainID_get(' + CONVERT(nvarchar(100),@xUserID) + N') AND j.xJntParentDomainID = d.xDomainID AND d.xVisibilityID = 2 
								AND (d.xDocName LIKE @xSrchField 
									OR d.xDesc LIKE @xSrchField 
									OR u.xUserName LIKE @xSrchField 
									OR ds.xDomainName LIKE @xSrchField) 
							GROUP BY d.xDocumentID,d.xDocName,d.xUserID,d.xDocTypeID,d.xVisibilityID,d.xDesc,d.xIsMerge   
							UNION 
							SELECT d.xDocumentID,d.xDocName,d.xUserID,d.xDocTypeID,d.xVisibilityID,d.xDesc,d.xIsMerge  
							FROM dbo.fxtb_Documents d WITH (NOLOCK) 
								LEFT JOIN dbo.fxtb_Users u WITH (NOLOCK) ON (d.xUserID = u.xUserID) 
								LEFT JOIN dbo.fxtb_Domains ds WITH (NOLOCK) ON (u.xDomainID = ds.xDomainID) 
							WHERE d.xUserID <> '+ CONVERT(nvarchar(100),@xUserID) + N' AND d.xVisibilityID = 3 
								AND (d.xDocName LIKE @xSrchField 
									OR d.xDesc LIKE @xSrchField 
									OR u.xUserName LIKE @xSrchField 
									OR ds.xDomainName LIKE @xSrchField) 
							GROUP BY d.xDocumentID,d.xDocName,d.xUserID,d.xDocTypeID,d.xVisibilityID,d.xDesc,d.xIsMerge 
						) a 
					) v WHERE v.xRowNum > ' + @xLowNum + N' AND v.xRowNum <= ' + @xHighNum;
	end

	EXEC sp_executesql @xSql, N'@xSrchField nvarchar(255)', @xSrchField;    

	SELECT tb.xRowNum 
		,d.xDocName + N' (' + dbo.fxfn_Domain_DomainName_get(ISNULL((dbo.fxfn_DomainID_get(d.xUserID)),d.xUserID)) + N')' AS xDocName
		,d.xDocumentID
		,d.xVisibilityID
		,d.xDesc
		,dbo.fxfn_Store_AddrPath_get(d.xStorageID,d.xUploadPath) xUploadPath
		,d.xDocTypeID
		,dbo.fxfn_Doc_TypeName_get(d.xDocTypeID) xDocTypeName
		,d.xSizeBytes
		,dbo.fxfn_Visibility_TypeName_get(d.xVisibilityID) xVisibilityName
		,CASE WHEN d.xIsMerge = 'False' THEN 'No' ELSE 'Yes' END AS xIsMerge
		--,ISNULL(dbo.fxfn_Domain_DomainName_get(d.xUserID),dbo.fxfn_User_UserName_get(d.xUserID)) xOwnBy 
		,ISNULL(CASE WHEN ISNULL(c.xDisplayName,'') <> '' THEN c.xDisplayName + ' ' ELSE '' END, '') + N'( ' + dbo.fxfn_User_UserName_get(d.xUserID) + ' )' AS xOwnBy
	FROM #xResultTB tb 
		JOIN dbo.fxtb_Documents d WITH (NOLOCK) ON (tb.xDocID = d.xDocumentID) 
		JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (d.xUserID = c.xUserID AND c.xIsSelfContact = 1) 
	ORDER BY tb.xRowNum;

	DROP TABLE #xResultTB;
	
	RETURN;
END ";
        }
    }
}
