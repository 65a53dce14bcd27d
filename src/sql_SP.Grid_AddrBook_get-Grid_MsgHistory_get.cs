/*
 * Returns the text of four CREATE PROCEDURE scripts as verbatim string literals, one per static
 * method; the methods only build strings and execute nothing. Three of the procedures page a
 * contact list. Each one first rewrites the sort inputs to known expressions, then counts the
 * matching rows into the @xItemCount output. It turns the page number and size into a row window
 * and builds a ROW_NUMBER query as dynamic SQL. That query runs through sp_executesql, with the
 * search pattern bound as a parameter rather than spliced into the text. The fourth procedure
 * lists the history rows of a single message.
 */
using System.Data.SqlClient;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// Builds the procedure that pages one address book's contacts. Self contacts and contacts
        /// flagged xIsContactGrpViewOnly are excluded in every branch.
        /// </summary>
        public static string fxsp_Grid_AddrBook_get()
        {
            // The IF blocks map each accepted sort name to a qualified column plus a matching
            // GROUP BY suffix. A rewritten value such as c.xLastName matches no later IF, so at
            // most one mapping fires. An empty @xGroupByField then means the name was unknown, and
            // it falls back to c.xDisplayName, so only listed expressions reach the dynamic ORDER
            // BY. The row window is (size*(page-1), size*page], so page 3 of size 20 gives rows 21
            // to 40. The page resets to 1 only when integer ItemCount/PageSize is below page-1:
            // with 45 items and size 20, page 5 resets, since 2 < 4. Page 3 stays and returns rows
            // 41 to 45. Matching contact IDs land in #xResultTB, and the final SELECT joins back
            // for display columns, ordered by the temp table's xRowNum.
            return @"CREATE PROCEDURE [dbo].[fxsp_Grid_AddrBook_get] 
(
	@xAddrBookID int 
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

	IF (@xOrderByField = N'' OR @xOrderByField IS NULL OR @xOrderByField = 'xDisplayName') begin 
		SET @xOrderByField = N'c.xDisplayName';
		SET @xGroupByField = ', c.xDisplayName';
	end
	
	IF (@xOrderByField = N'xPreferAddress') begin
		SET @xOrderByField = N'a.xDisplayAddress';
		SET @xGroupByField = N', a.xDisplayAddress';
	end

	IF (@xOrderByField = N'xContactType') begin 
		SET @xOrderByField = N'c.xContactTypeID';
		SET @xGroupByField = N', c.xContactTypeID';
	end

	IF (@xOrderByField = N'xCompanyName') begin
		SET @xOrderByField = N'c.xCompName';
		SET @xGroupByField = N', c.xCompName';
	end

	IF (@xOrderByField = N'xFirstName') begin
		SET @xOrderByField = N'c.xFirstName';
		SET @xGroupByField = N', c.xFirstName';
	end
	
	IF (@xOrderByField = N'xLastName') begin
		SET @xOrderByField = N'c.xLastName';
		SET @xGroupByField = N', c.xLastName';
	end
	
	IF (@xOrderByField = N'xVisibilityName') begin 
		SET @xOrderByField = N'dbo.fxfn_Visibility_TypeName_get(xVisibilityID)';
		SET @xGroupByField = ', xVisibilityID';
	end

	IF (@xGroupByField = N'') begin 
		SET @xOrderByField = N'c.xDisplayName';
		SET @xGroupByField = ', c.xDisplayName';
	end
	
	IF (ISNULL(@xOrderByType,N'') NOT IN (N'ASC',N'DESC')) 
		SET @xOrderByType = N'ASC';

	CREATE TABLE #xResultTB (xRowNum bigint IDENTITY (1,1) PRIMARY KEY NOT NULL, xContactID bigint); 	
	CREATE NONCLUSTERED INDEX [#xResultTB_idx_01] ON [#xResultTB]
	(xContactID ASC);

	IF (ISNULL(@xSrchField,'') = '') begin 
		SELECT @xItemCount = COUNT(c.xContactID) 
		FROM dbo.fxtb_Contacts c WITH (NOLOCK) 
		WHERE c.xAddrBookID = @xAddrBookID AND c.xIsSelfContact <> 1 AND c.xIsContactGrpViewOnly <> 1; 

		IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
				SET @xPageNum = 1;
		end

		SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
		SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));

		SET @xSql = N'INSERT INTO #xResultTB SELECT d.xContactID FROM (
						SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum
							,c.xContactID							
						FROM dbo.fxtb_Contacts c WITH (NOLOCK) 
							LEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID AND a.xIsPrimary = 1 AND c.xPreferAddressTypeID = a.xAddressTypeID)
						WHERE c.xAddrBookID = ' + CONVERT(nvarchar(100),@xAddrBookID) + N' AND c.xIsSelfContact <> 1 AND c.xIsContactGrpViewOnly <> 1 
						GROUP BY c.xContactID' + @xGroupByField + N') d WHERE xRowNum > ' + @xLowNum + N' AND xRowNum <= ' + @xHighNum;
	end 
	ELSE begin 	
		SET @xSrchField = '%' + @xSrchField + '%'; 
		
		SELECT @xItemCount = COUNT(q.xContactID) FROM (
			SELECT c.xContactID  
			FROM dbo.fxtb_Contacts c WITH (NOLOCK) 
				LEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID) 
			WHERE c.xAddrBookID = @xAddrBookID 
				AND c.xIsSelfContact <> 1 
				AND c.xIsContactGrpViewOnly <> 1 
				AND (c.xDisplayName LIKE @xSrchField 
					OR c.xFirstName LIKE @xSrchField
					OR c.xLastName LIKE @xSrchField 
					OR c.xCompName LIKE @xSrchField
					OR a.xDisplayAddress LIKE @xSrchField) 
			GROUP BY c.xContactID) q; 
				
		IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
				SET @xPageNum = 1;
		end

		SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
		SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));				 
		
		SET @xSql = N'INSERT INTO #xResultTB SELECT d.xContactID FROM (
						SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum
							,c.xContactID
						FROM dbo.fxtb_Contacts c WITH (NOLOCK) 
							LEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID)
						WHERE c.xAddrBookID = ' + CONVERT(nvarchar(100),@xAddrBookID) + N' AND c.xIsSelfContact <> 1 AND c.xIsContactGrpViewOnly <> 1 AND (c.xDisplayName LIKE @xSrchField
							OR c.xFirstName LIKE @xSrchField 
							OR c.xLastName LIKE @xSrchField 
							OR c.xCompName LIKE @xSrchField 
							OR a.xDisplayAddress LIKE @xSrchField) 
						GROUP BY c.xContactID' + @xGroupByField + N') d WHERE xRowNum > ' + @xLowNum + N' AND xRowNum <= ' + @xHighNum; 
	end

	EXEC sp_executesql @xSql, N'@xSrchField nvarchar(255)', @xSrchField; 
		
	SELECT tb.xRowNum
		,c.xContactID
		,c.xContactTypeID
		,CASE WHEN c.xContactTypeID = 1 THEN N'Contact' 
			WHEN c.xContactTypeID = 2 THEN N'Distribution Group' END AS xContactType 
		,c.xDisplayName
		,c.xFirstName
		,c.xLastName
		,c.xCompName AS xCompanyName
		,a.xDisplayAddress AS xPreferAddress
		,c.xDesc 
		,c.xVisibilityID 
	FROM #xResultTB tb 
		LEFT JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (tb.xContactID = c.xContactID)
		LEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID AND a.xIsPrimary = 1 AND c.xPreferAddressTypeID = a.xAddressTypeID) 
	ORDER BY tb.xRowNum ASC;
	
	DROP TABLE #xResultTB;
	
	RETURN;
END";
        }

        public static string fxsp_Grid_AddrBookShared_get()
        {
            // The default sort string holds a '?' placeholder after c.xDisplayName. REPLACE fills
            // it with the validated direction, and the same direction is also appended after the
            // whole expression. With DESC the result is c.xDisplayName DESC, <owner domain name>
            // DESC, so ties on display name sort by the owner's domain. The search branch also
            // matches the owner's user name and domain name through the extra joins. Its count
            // groups by c.xContactID, so a contact whose several addresses match counts once. In
            // the output, the display name gets the owner's domain appended in parentheses.
            // xOwnerUserName2 prefixes the owner's self-contact display name, when non-empty, to
            // the user name in parentheses, giving the form X ( y ).
            return @"CREATE PROCEDURE [dbo].[fxsp_Grid_AddrBookShared_get] 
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
	DECLARE @xGroupByField nvarchar(100);
	SET @xGroupByField = '';
	SET @xItemCount = 0;

	IF (@xOrderByField = N'' OR @xOrderByField IS NULL OR @xOrderByField = 'xDisplayName') begin 
		SET @xOrderByField = N'c.xDisplayName ?, dbo.fxfn_Domain_DomainName_get(dbo.fxfn_DomainID_get(c.xUserID))'; 
		SET @xGroupByField = N', c.xDisplayName, c.xUserID';
	end

	IF (@xOrderByField = N'xCompanyName') begin 
		SET @xOrderByField = N'c.xCompName';
		SET @xGroupByField = N', c.xCompName';
	end

	IF (@xOrderByField = N'xPreferAddress') begin 
		SET @xOrderByField = N'a.xDisplayAddress'; 
		SET @xGroupByField = N', a.xDisplayAddress';
	end

	IF (@xOrderByField = N'xOwnerUserName') begin 
		SET @xOrderByField = N'dbo.fxfn_User_UserName_get(c.xUserID)'; 
		SET @xGroupByField = N', c.xUserID';
	end

	IF (@xOrderByField = N'xContactType') begin 
		SET @xOrderByField = N'c.xContactTypeID';
		SET @xGroupByField = N', c.xContactTypeID';
	end

	IF (@xOrderByField = N'xFirstName') begin 
		SET @xOrderByField = N'c.xFirstName';
		SET @xGroupByField = N', c.xFirstName';
	end 
	
	IF (@xOrderByField = N'xLastName') begin 
		SET @xOrderByField = N'c.xLastName';
		SET @xGroupByField = N', c.xLastName';
	end

	IF (@xGroupByField = N'') begin 
		SET @xOrderByField = N'c.xDisplayName ?, dbo.fxfn_Domain_DomainName_get(dbo.fxfn_DomainID_get(c.xUserID))'; 
		SET @xGroupByField = N', c.xDisplayName, c.xUserID';
	end

	IF (ISNULL(@xOrderByType,N'') NOT IN (N'ASC',N'DESC')) 
		SET @xOrderByType = N'ASC';

	SET @xOrderByField = REPLACE(@xOrderByField,'?',@xOrderByType);
	
	CREATE TABLE #xResultTB (xRowNum bigint IDENTITY (1,1) PRIMARY KEY NOT NULL, xContactID bigint); 	
	CREATE NONCLUSTERED INDEX [#xResultTB_idx_01] ON [#xResultTB]
	(xContactID ASC);

	IF (ISNULL(@xSrchField,'') = '') begin 	
		SELECT @xItemCount = COUNT(c.xContactID) 
		FROM fxtb_Contacts c WITH (NOLOCK) 
		WHERE ((c.xDomainID = dbo.fxfn_DomainID_get(@xUserID) AND c.xUserID <> @xUserID AND c.xVisibilityID = 2) OR (c.xUserID <> @xUserID AND c.xVisibilityID = 3)) 
			AND (c.xIsSelfContact <> 1) AND (c.xIsContactGrpViewOnly <> 1);

		IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
				SET @xPageNum = 1;
		end

		SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
		SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));

		SET @xSql = N'INSERT INTO #xResultTB SELECT d.xContactID FROM ( 
						SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum
							,c.xContactID							
						FROM dbo.fxtb_Contacts c WITH (NOLOCK) LEFT OUTER JOIN 
							dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID AND a.xIsPrimary = 1 AND c.xPreferAddressTypeID = a.xAddressTypeID) 
						WHERE ((c.xDomainID = dbo.fxfn_DomainID_get(' + CONVERT(nvarchar(100),@xUserID) + N') AND c.xUserID <> ' + CONVERT(nvarchar(100),@xUserID) + N' AND c.xVisibilityID = 2) 
							OR (c.xUserID <> ' + CONVERT(nvarchar(100),@xUserID) + N' AND c.xVisibilityID = 3)) 
							AND (c.xIsSelfContact <> 1) AND (c.xIsContactGrpViewOnly <> 1) 
					) d WHERE xRowNum > ' + @xLowNum + N' AND xRowNum <= ' + @xHighNum; 
	end
	ELSE begin 
			SET @xSrchField = '%' + @xSrchField + '%'; 
		
			SELECT @xItemCount = COUNT(q.xContactID) FROM (
			SELECT c.xContactID 
			FROM dbo.fxtb_Contacts c WITH (NOLOCK) 
				LEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID) 
				LEFT JOIN dbo.fxtb_Users u WITH (NOLOCK) ON (c.xUserID = u.xUserID) 
				LEFT JOIN dbo.fxtb_Domains d WITH (NOLOCK) ON (u.xDomainID = d.xDomainID) 
			WHERE ((c.xDomainID = dbo.fxfn_DomainID_get(@xUserID) AND c.xUserID <> @xUserID AND c.xVisibilityID = 2) OR (c.xUserID <> @xUserID AND c.xVisibilityID = 3)) 
				AND (c.xIsSelfContact <> 1) AND (c.xIsContactGrpViewOnly <> 1) 
				AND (c.xDisplayName LIKE @xSrchField 
					OR c.xFirstName LIKE @xSrchField
					OR c.xLastName LIKE @xSrchField 
					OR c.xCompName LIKE @xSrchField
					OR a.xDisplayAddress LIKE @xSrchField 
					OR u.xUserName LIKE @xSrchField 
					OR d.xDomainName LIKE @xSrchField) 
			GROUP BY c.xContactID) q;

			IF ((@xItemCount / @xPageSize) < (@xPageNum - 1)) begin 
					SET @xPageNum = 1;
			end

			SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
			SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));
			
			SET @xSql = N'INSERT INTO #xResultTB SELECT d.xContactID FROM (
							SELECT ROW_NUMBER() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum
								,c.xContactID								
							FROM dbo.fxtb_Contacts AS c WITH (NOLOCK) 
								LEFT OUTER JOIN dbo.fxtb_Contact_Addresses AS a WITH (NOLOCK) ON (c.xContactID = a.xContactID) 
								LEFT JOIN dbo.fxtb_Users u WITH (NOLOCK) ON (c.xUserID = u.xUserID) 
								LEFT JOIN dbo.fxtb_Domains d WITH  (NOLOCK) ON (u.xDomainID = d.xDomainID) 
							WHERE ((c.xDomainID = dbo.fxfn_DomainID_get(' + CONVERT(nvarchar(100),@xUserID) + N') AND c.xUserID <> ' + CONVERT(nvarchar(100),@xUserID) + N' AND c.xVisibilityID = 2) 
								OR (c.xUserID <> ' + CONVERT(nvarchar(100),@xUserID) + N' AND c.xVisibilityID = 3)) 
								AND (c.xIsSelfContact <> 1) AND (c.xIsContactGrpViewOnly <> 1) 
								AND (c.xDisplayName LIKE @xSrchField
									OR c.xFirstName LIKE @xSrchField 
									OR c.xLastName LIKE @xSrchField 
									OR c.xCompName LIKE @xSrchField 
									OR a.xDisplayAddress LIKE @xSrchField
									OR u.xUserName LIKE @xSrchField
									OR d.xDomainName LIKE @xSrchField) 
							GROUP BY c.xContactID' + @xGroupByField + N') d WHERE xRowNum > ' + @xLowNum + N' AND xRowNum <= ' + @xHighNum; 
	end
	
	EXEC sp_executesql @xSql, N'@xSrchField nvarchar(255)', @xSrchField;

	SELECT tb.xRowNum
		,c.xContactID
		,c.xContactTypeID
		,CASE WHEN c.xContactTypeID = 1 THEN N'Contact' WHEN c.xContactTypeID = 2 THEN N'Distribution Group' END AS xContactType
		,c.xDisplayName + N' (' + dbo.fxfn_Domain_DomainName_get(dbo.fxfn_DomainID_get(c.xUserID)) + N')' AS xDisplayName 
		,c.xFirstName
		,c.xLastName
		,c.xCompName AS xCompanyName
		,a.xDisplayAddress AS xPreferAddress
		,c.xDesc 
		,ISNULL((SELECT CASE WHEN ISNULL(xDisplayName,'') <> '' THEN xDisplayName + N' ' ELSE '' END 
			FROM dbo.fxtb_Contacts WITH (NOLOCK) 
			WHERE xUserID = c.xUserID AND xIsSelfContact = 1),'') + N'( ' + dbo.fxfn_User_UserName_get(c.xUserID) + ' )' AS xOwnerUserName2
		,dbo.fxfn_User_UserName_get(c.xUserID) xOwnerUserName
	FROM #xResultTB tb 
		INNER JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (tb.xContactID = c.xContactID) 
		LEFT OUTER JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID AND a.xIsPrimary = 1 AND c.xPreferAddressTypeID = a.xAddressTypeID) 
	ORDER BY tb.xRowNum;
		
	DROP TABLE #xResultTB;
	
	RETURN;
END ";

        }

        /// <summary>
        /// Builds the procedure that pages selectable address rows from fxvw_Contacts_List for one
        /// address book. These rows can be narrowed to one address type or to a search term.
        /// </summary>
        public static string fxsp_Grid_MsgContact_get()
        {
            // The WHERE fragment in @xSql is built once and shared. The count query and the paged
            // query both append it after WHERE 1 = 1, so they filter identically and bind the same
            // @xAddrBookID and @xSrchField parameters. @xSpecifyAddrTypeID 0 excludes address
            // types 7, 8, 10 and 12; any other value selects exactly that type. Page 0 widens the
            // window to rows 1 through 1000000, so effectively all rows are returned. The page
            // check still divides integers before converting to numeric: 45/20 yields 2.00, not
            // 2.25. The search term first passes through dbo.fxfn_WildCard_Filter and is only
            // wrapped in % when the filtered result is non-empty. The notify address is looked up
            // only for rows with xIsRRFOn or xIsRRSOn set; other rows get an empty string.
            return @"CREATE PROCEDURE [dbo].[fxsp_Grid_MsgContact_get] 
(
	@xUserID bigint
	,@xAddrBookID int 
	,@xPageNum int 
	,@xPageSize int 
	,@xSrchField nvarchar(255)
	,@xSpecifyAddrTypeID int 
	,@xOrderByField nvarchar(100) 
	,@xOrderByType nvarchar(5) 
	,@xItemCount int OUTPUT
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
 
	DECLARE @xLowNum nvarchar(10);
	DECLARE @xHighNum nvarchar(10);
	DECLARE @xSqlHeader1 nvarchar(2000);
	DECLARE @xSqlFooter1 nvarchar(2000);
	DECLARE @xSqlHeader2 nvarchar(2000);
	DECLARE @xSql nvarchar(2000);
	DECLARE @xSql1 nvarchar(4000);
	DECLARE @xSql2 nvarchar(4000);

	SET @xSql = N'';

	IF (ISNULL(@xOrderByType,N'') NOT IN (N'ASC',N'DESC')) 
		SET @xOrderByType = N'ASC'; 

	IF (ISNULL(@xOrderByField,N'') = N'') 
		SET @xOrderByField = N'a.xSelectableContact';

	SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)))
	SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum))

	IF (@xPageNum = 0) begin 
		SET @xLowNum = '0';
		SET @xHighNum = '1000000';
	end

	SET @xSrchField = dbo.fxfn_WildCard_Filter(@xSrchField);

	SET @xSqlHeader1 = N'SELECT xSelectableContact,xDisplayName,xCompanyName,xContactTypeID,xIsRRFOn,xIsRRSOn,xAddressTypeID,xDisplayAddress,xCanonicalAddress,xAddressID
							,xNotifyAddress,xContactID FROM (
						SELECT row_number() OVER (ORDER BY ' + @xOrderByField + N' ' + @xOrderByType + N') AS xRowNum 
							,a.xSelectableContact, a.xDisplayName, a.xCompName AS xCompanyName, a.xContactTypeID 
							,a.xIsRRFOn, a.xIsRRSOn, a.xAddressTypeID, a.xDisplayAddress, a.xCanonicalAddress, a.xAddressID
							,CASE WHEN a.xIsRRFOn != 0 OR a.xIsRRSOn != 0 THEN dbo.fxfn_Recp_NotifyAddr_get(a.xContactID)
								ELSE '''' END AS ''xNotifyAddress'',a.xContactID 
						FROM dbo.fxvw_Contacts_List a WITH (NOLOCK) 
						WHERE 1 = 1';

	SET @xSql = @xSql + N' AND a.xAddrBookID = @xAddrBookID  
							AND a.xIsSelfContact = 0 
							AND a.xIsContactGrpViewOnly = 0'; 
							
	IF (@xSpecifyAddrTypeID = 0) begin 
		SET @xSql = @xSql + N' AND a.xAddressTypeID NOT IN (7,8,10,12)';
	end 
	ELSE begin 
		SET @xSql = @xSql + N' AND a.xAddressTypeID = ' + CONVERT(varchar(2),@xSpecifyAddrTypeID);
	end
							
	SET @xSql = @xSql + N' AND a.xVisibilityID IN (1,2,3)';

	IF (ISNULL(@xSrchField,'') <> '') begin 
		SET @xSrchField = N'%' + @xSrchField + N'%';
		SET @xSql = @xSql + N' AND a.xSelectableContact LIKE @xSrchField';
	end
--	ELSE begin 
--		SET @xSql = @xSql + N' AND a.xSelectableContact IS NOT NULL';
--	end

	SET @xSql2 = N'SELECT @xItemCount = COUNT(a.xSelectableContact) FROM dbo.fxvw_Contacts_List a WHERE 1 = 1' + @xSql;

	EXEC sp_executesql @xSql2,N'@xAddrBookID int,@xSrchField nvarchar(255),@xItemCount bigint OUTPUT',@xAddrBookID,@xSrchField,@xItemCount OUTPUT;

	IF (CONVERT(numeric(12,2),(@xItemCount / @xPageSize)) < (@xPageNum - 1)) begin 
		SET @xPageNum = 1;
	end

	SET @xLowNum = CONVERT(nvarchar(10), (@xPageSize * (@xPageNum - 1)));
	SET @xHighNum = CONVERT(nvarchar(10), (@xPageSize * @xPageNum));

	IF (@xPageNum = 0) begin 
		SET @xLowNum = '0';
		SET @xHighNum = '1000000';
	end

	SET @xSqlFooter1 = N' ) d WHERE xRowNum > ' + @xLowNum + ' AND xRowNum <= ' + @xHighNum;
	SET @xSql1 = @xSqlHeader1 + @xSql + @xSqlFooter1;

	EXEC sp_executesql @xSql1,N'@xAddrBookID int,@xSrchField nvarchar(255)',@xAddrBookID,@xSrchField;    

	RETURN;
END";

        }

        /// <summary>
        /// Builds the procedure that lists one message's history entries, newest xUID first.
        /// </summary>
        public static string fxsp_Grid_MsgHistory_get()
        {
            // Action IDs 7003 and 7005 are filtered out of the history. The primary user shows as
            // the self-contact display name, or '-' when there is none, followed by the user name
            // in brackets. The secondary user column is empty unless h.xSecUserID has a value, and
            // its brackets have no inner spaces, unlike the primary user's. Both names come from
            // LEFT JOINs on self contacts, so a history row with no matching contact or action
            // reference is still returned.
            return @"CREATE PROCEDURE [dbo].[fxsp_Grid_MsgHistory_get] 
(
	@xMessageID bigint 	
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
		
	SELECT h.xUID
		,ISNULL(c1.xDisplayName,'-') + N' [ ' + ISNULL(dbo.fxfn_User_UserName_get(h.xPriUserID),'') + ' ]' AS xPrimaryUser
		,CASE WHEN ISNULL(h.xSecUserID,'') <> '' THEN ISNULL(c2.xDisplayName,'-') + N' [' + ISNULL(dbo.fxfn_User_UserName_get(h.xSecUserID),'') + ']' ELSE '' END AS xSecondaryUser
		,h.xDate
		,r.xActionTitle 
		,h.xExtraInfo
	FROM dbo.fxtb_Messages_Historys h WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_ActionTrail_Refs r WITH (NOLOCK) ON (h.xActionID = r.xActionID) 
			LEFT JOIN dbo.fxtb_Contacts c1 WITH (NOLOCK) ON (h.xPriUserID = c1.xUserID AND c1.xIsSelfContact = 1)
			LEFT JOIN dbo.fxtb_Contacts c2 WITH (NOLOCK) ON (h.xSecUserID = c2.xUserID AND c2.xIsSelfContact = 1)
	WHERE h.xMessageID = @xMessageID AND h.xActionID NOT IN (7003,7005)
	ORDER BY xUID DESC;

	RETURN;
END ";

        }
    }

}
