/*
 * Holds static methods that each return the T-SQL text of a CREATE FUNCTION statement for a SQL
 * Server scalar function. They do no database work themselves and share no state, so calling one
 * only yields a string. The scripts cover lookups by key, a per-user permission value resolved
 * against its domain setting, a LIKE-pattern escaping helper, and a family of functions that join
 * one column from every transaction of a message into a single delimited string. All but the
 * user-name check are declared WITH ENCRYPTION.
 */
using System.Windows.Forms;

namespace dbUpdatePatch
{
    partial class sql_FN
    {
		public static string fxfn_Priority_Level_get()
		{
			// The scalar subquery yields NULL when no priority row matches, and raises a run-time
			// error if more than one row has the same xPrioValue.
			return @"CREATE FUNCTION [dbo].[fxfn_Priority_Level_get]
                (
	                @xPrioValue int
                )
                RETURNS nvarchar(50) 
                WITH ENCRYPTION AS 
                BEGIN 
                	
	                RETURN (SELECT xPrioLabel FROM dbo.fxtb_Priority_Levels WITH (NOLOCK) WHERE xPrioValue = @xPrioValue);
                END ";
		}

		public static string fxfn_XsactDocFilePath_get_byXsactID()
		{
			// The LEFT JOIN keeps the transaction row even when it has no render row, so the path
			// function is then called with NULL storage and path values. When no transaction has
			// the given ID, the variable is never assigned and NULL is returned.
			return @"CREATE FUNCTION [dbo].[fxfn_XsactDocFilePath_get_byXsactID] 
                (
	                @xMsgTransactID bigint
                )
                RETURNS nvarchar(1000) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xFilePath nvarchar(1000);
	                SELECT @xFilePath = dbo.fxfn_Store_AddrPath_get(a.xStorageID,a.xFullPath)  
	                FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_WF_Render a WITH (NOLOCK) ON (t.xDocumentID = a.xSourceID) 
	                WHERE t.xMsgTransactID = @xMsgTransactID;
                	
                --	RETURN (SUBSTRING(@xFilePath,1,2) + REPLACE(SUBSTRING(@xFilePath,3,500),N'\\',N'\'));
	                RETURN (@xFilePath);
                END ";
		}

		/// <summary>
		/// Returns 1 when a user of type 1 exists whose name matches ignoring case, because both
		/// sides go through UPPER; otherwise the preset 0 stays, since a SELECT assignment that
		/// matches no rows leaves the variable unchanged.
		/// </summary>
		public static string fxfn_UserNameAvail_check()
		{
			return @"CREATE FUNCTION [dbo].[fxfn_UserNameAvail_check]
                (
	                @xUserName nvarchar(50)
                )
                RETURNS bit AS
                BEGIN
	                DECLARE @xUserNameExist bit;

	                SET @xUserNameExist = 0;

	                SELECT @xUserNameExist = 1    
	                FROM dbo.fxtb_Users WITH (NOLOCK) 
	                WHERE UPPER(xUserName) = UPPER(@xUserName) AND xUserTypeID = 1;

	                RETURN (@xUserNameExist)
                END";
		}
		public static string fxfn_User_DomainID_get()
		{
            // Returns NULL when no user has the given ID.
            return @"CREATE FUNCTION [dbo].[fxfn_User_DomainID_get]
                ( 
	                @xUserID bigint 	
                ) 
                RETURNS bigint 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xDomainID bigint;
                		
	                SELECT @xDomainID = xDomainID FROM dbo.fxtb_Users WITH (NOLOCK) WHERE xUserID = @xUserID;
                		
	                RETURN @xDomainID;
                END ";
		}

		/// <summary>
		/// Resolves a setting by first reading the domain value under a key with USER replaced by
		/// DOMAIN. For example, 'SEND.CTRL.USER.ATTACH.MAXBYTES_1' becomes
		/// 'SEND.CTRL.DOMAIN.ATTACH.MAXBYTES_1'. For the three size and quota keys, the user value
		/// replaces the domain value when the domain value is 0 or when both are nonzero and the
		/// domain value is not below the user value. For every other key, a domain value of '1'
		/// means the user's own setting is returned instead; any other domain value is returned as
		/// is.
		/// </summary>
		public static string fxfn_User_Permission_get()
		{
            return @"CREATE FUNCTION [dbo].[fxfn_User_Permission_get] 
                (
	                @xUserID bigint
	                ,@xConfigID nvarchar(50)
                )
                RETURNS nvarchar(2000)
                WITH ENCRYPTION AS
                BEGIN
	                DECLARE @xDomainID bigint; 
	                DECLARE @xDomainCfgID nvarchar(50);
	                DECLARE @xUserCfgValue nvarchar(100);
	                DECLARE @xCfgValue nvarchar(100);

	                SET @xDomainID = dbo.fxfn_DomainID_get(@xUserID);
	                SET @xDomainCfgID = REPLACE(@xConfigID,N'USER',N'DOMAIN');
	                SET @xCfgValue = dbo.fxfn_Domain_Cfg_get(@xDomainID, @xDomainCfgID);
                	
	                IF (@xConfigID = N'SEND.CTRL.USER.ATTACH.MAXBYTES_1' OR @xConfigID = N'RECV.CTRL.USER.FORWARD.ATTACH.MAXBYTES_1' OR @xConfigID = N'DOC.CTRL.USER.UPLOAD.QUOTA') begin 
		                SET @xUserCfgValue = dbo.fxfn_User_Cfg_get(@xUserID, @xConfigID);
		                IF ((@xCfgValue = 0) OR (@xCfgValue >= @xUserCfgValue AND @xUserCfgValue <> 0 AND @xCfgValue <> 0)) begin 
			                SET @xCfgValue = @xUserCfgValue;
		                end
	                end
	                ElSE begin 
		                IF (@xCfgValue = '1') begin 
			                SET @xCfgValue = dbo.fxfn_User_Cfg_get(@xUserID, @xConfigID);
		                end 
	                end
                	
	                RETURN @xCfgValue;
                END ";
        }

		public static string fxfn_User_UserID_get()
		{
			// The variable starts at -1, so -1 comes back when no user has this exact name. If
			// several rows match, the value from the last row assigned is returned.
			return @"CREATE FUNCTION [dbo].[fxfn_User_UserID_get] 
                ( 
	                @xUserName nvarchar(255)
                ) 
                RETURNS bigint 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xUserID bigint; 
	                SET @xUserID = -1;

	                SELECT @xUserID = xUserID FROM dbo.fxtb_Users WITH (NOLOCK) WHERE xUserName = @xUserName;

	                RETURN (@xUserID);
                END";
		}

		/// <summary>
		/// Rewrites characters that LIKE treats as pattern syntax into bracketed literals, so
		/// '50%_a' becomes '50[%][_]a'.
		/// </summary>
		public static string fxfn_WildCard_Filter()
		{
			return @"CREATE FUNCTION [dbo].[fxfn_WildCard_Filter] 
                (
	                @xStr nvarchar(500)
                )
                RETURNS nvarchar(500)
                WITH ENCRYPTION AS
                BEGIN
	                DECLARE @xReturnStr nvarchar(500);

	                SET @xStr = REPLACE(@xStr,N'[',N'[[]');
	                SET @xStr = REPLACE(@xStr,N'-',N'[-]');
	                SET @xStr = REPLACE(@xStr,N'%','[%]');
	                SET @xStr = REPLACE(@xStr,N'_','[_]');
	                SET @xStr = REPLACE(@xStr,N'\','\\');
	                SET @xStr = REPLACE(@xStr,N'''',N'''''');
	                SET @xStr = REPLACE(@xStr,N'DELETE',N'');
	                SET @xStr = REPLACE(@xStr,N'DROP',N'');
	                SET @xStr = REPLACE(@xStr,N'CREATE',N'');
	                SET @xStr = REPLACE(@xStr,N'SELECT',N'');
	                SET @xStr = REPLACE(@xStr,N';',N'');

	                SET @xReturnStr = @xStr;

	                RETURN @xReturnStr;
                END";
		}

		public static string fxfn_Xsact_AddrType_Concat_get()
		{
            // Builds the list through a SELECT that assigns to the variable once per row, in
            // transaction ID order. The marker value tells the first row apart: that row replaces
            // the marker, and each later row appends the delimiter and its own value. With no
            // matching rows the marker itself is returned. Rows flagged as notify transactions are
            // left out. The result is cut at 4000 characters on assignment. Here each value is the
            // name of the row's address type, and a NULL name becomes an empty entry.
            return @"CREATE FUNCTION [dbo].[fxfn_Xsact_AddrType_Concat_get] 
( 
	@xMessageID bigint
	,@xDelimiter nvarchar(5) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xConcatValue nvarchar(4000);

	SET @xConcatValue = '-@#_INIT_#@-';

	SELECT @xConcatValue = CASE @xConcatValue 
			WHEN '-@#_INIT_#@-' THEN ISNULL(dbo.fxfn_Address_TypeName_get(xAddressTypeID),'') 
			ELSE @xConcatValue + @xDelimiter + ISNULL(dbo.fxfn_Address_TypeName_get(xAddressTypeID),'')  
			END
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	ORDER BY xMsgTransactID ASC;
	
	RETURN (@xConcatValue);
END ";
        }

		public static string fxfn_Xsact_CompleteDate_Concat_get()
		{
            // Uses the same marker-driven concatenation, with each completion date converted to
            // text; a NULL date adds an empty entry but still adds its delimiter.
            return @"CREATE FUNCTION [dbo].[fxfn_Xsact_CompleteDate_Concat_get] 
( 
	@xMessageID bigint
	,@xDelimiter nvarchar(5) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xConcatValue nvarchar(4000);

	SET @xConcatValue = '-@#_INIT_#@-';

	SELECT @xConcatValue = CASE @xConcatValue 
			WHEN '-@#_INIT_#@-' THEN ISNULL(CONVERT(varchar(30),xMsgCompleteDate),'') 
			ELSE @xConcatValue + @xDelimiter + ISNULL(CONVERT(varchar(30),xMsgCompleteDate),'') 
			END
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	ORDER BY xMsgTransactID ASC;
	
	RETURN (@xConcatValue);
END ";
		}

		public static string fxfn_Xsact_CrDate_Concat_get()
		{
            // Uses the same marker-driven concatenation over creation dates. ISNULL is applied
            // before the conversion to varchar(30), so a NULL date is replaced while still a date
            // value.
            return @"CREATE FUNCTION [dbo].[fxfn_Xsact_CrDate_Concat_get] 
( 
	@xMessageID bigint
	,@xDelimiter nvarchar(5) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xConcatValue nvarchar(4000);

	SET @xConcatValue = '-@#_INIT_#@-';

	SELECT @xConcatValue = CASE @xConcatValue 
			WHEN '-@#_INIT_#@-' THEN CONVERT(varchar(30),ISNULL(xCrDate,'')) 
			ELSE @xConcatValue + @xDelimiter + CONVERT(varchar(30),ISNULL(xCrDate,'')) 
			END
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	ORDER BY xMsgTransactID ASC;
	
	RETURN (@xConcatValue);
END ";
		}

		public static string fxfn_Xsact_ErrorInfo_Concat_get()
		{
            // Uses the same marker-driven concatenation, with each entry taken from the error-info
            // function for that transaction ID and NULL results kept as empty entries.
            return @"CREATE FUNCTION [dbo].[fxfn_Xsact_ErrorInfo_Concat_get] 
( 
	@xMessageID bigint
	,@xDelimiter nvarchar(5) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xConcatValue nvarchar(4000);

	SET @xConcatValue = '-@#_INIT_#@-';

	SELECT @xConcatValue = CASE @xConcatValue 
			WHEN '-@#_INIT_#@-' THEN ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(xMsgTransactID),'') 
			ELSE @xConcatValue + @xDelimiter + ISNULL(dbo.fxfn_XmitErrInfo_get_byXsact(xMsgTransactID),'')  
			END
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	ORDER BY xMsgTransactID ASC;
	
	RETURN (@xConcatValue);
END ";
		}

		public static string fxfn_Xsact_ID_Concat_get()
		{
            // Uses the same marker-driven concatenation over the transaction IDs themselves. For
            // example, IDs 7 and 9 with delimiter ',' give '7,9'. IDs are never NULL here, so no
            // ISNULL is needed.
            return @"CREATE FUNCTION [dbo].[fxfn_Xsact_ID_Concat_get] 
( 
	@xMessageID bigint
	,@xDelimiter nvarchar(5) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xConcatValue nvarchar(4000);

	SET @xConcatValue = '-@#_INIT_#@-';

	SELECT @xConcatValue = CASE @xConcatValue 
			WHEN '-@#_INIT_#@-' THEN CONVERT(varchar(20),xMsgTransactID) 
			ELSE @xConcatValue + @xDelimiter + CONVERT(varchar(20),xMsgTransactID) 
			END
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	ORDER BY xMsgTransactID ASC;
	
	RETURN (@xConcatValue);
END ";
		}

		public static string fxfn_Xsact_RecpCompName_Concat_get()
		{
            // Uses the same marker-driven concatenation over recipient company names, keeping an
            // empty entry for each NULL name, so entry positions stay aligned with the ID list.
            return @"CREATE FUNCTION [dbo].[fxfn_Xsact_RecpCompName_Concat_get] 
( 
	@xMessageID bigint
	,@xDelimiter nvarchar(5) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xConcatValue nvarchar(4000);

	SET @xConcatValue = '-@#_INIT_#@-';

	SELECT @xConcatValue = CASE @xConcatValue 
			WHEN '-@#_INIT_#@-' THEN ISNULL(xRecpCompName,'') 
			ELSE @xConcatValue + @xDelimiter + ISNULL(xRecpCompName,'') 
			END
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	ORDER BY xMsgTransactID ASC;
	
	RETURN (@xConcatValue);
END ";
		}

		public static string fxfn_Xsact_RecpDispAddr_Concat_get()
		{
            // Uses the same marker-driven concatenation over the display address of each
            // transaction, with NULL addresses becoming empty entries.
            return @"CREATE FUNCTION [dbo].[fxfn_Xsact_RecpDispAddr_Concat_get] 
( 
	@xMessageID bigint
	,@xDelimiter nvarchar(5) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xConcatValue nvarchar(4000);

	SET @xConcatValue = '-@#_INIT_#@-';

	SELECT @xConcatValue = CASE @xConcatValue 
			WHEN '-@#_INIT_#@-' THEN ISNULL(xMsgDisplayAddr,'') 
			ELSE @xConcatValue + @xDelimiter + ISNULL(xMsgDisplayAddr,'') 
			END
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	ORDER BY xMsgTransactID ASC;
	
	RETURN (@xConcatValue);
END ";
		}

		public static string fxfn_Xsact_RecpName_Concat_get()
		{
            // Uses the same marker-driven concatenation over recipient names, with NULL names
            // becoming empty entries.
            return @"CREATE FUNCTION [dbo].[fxfn_Xsact_RecpName_Concat_get] 
( 
	@xMessageID bigint
	,@xDelimiter nvarchar(5) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xConcatValue nvarchar(4000);

	SET @xConcatValue = '-@#_INIT_#@-';

	SELECT @xConcatValue = CASE @xConcatValue 
			WHEN '-@#_INIT_#@-' THEN ISNULL(xRecpName,'') 
			ELSE @xConcatValue + @xDelimiter + ISNULL(xRecpName,'') 
			END
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	ORDER BY xMsgTransactID ASC;
	
	RETURN (@xConcatValue);
END ";
		}

		public static string fxfn_Xsact_Status_Concat_get()
        {
            // Uses the same marker-driven concatenation, with each entry being the status
            // definition text that the status function returns for the row's xTransactStatus; NULL
            // results become empty entries.
            return @"CREATE FUNCTION [dbo].[fxfn_Xsact_Status_Concat_get] 
( 
	@xMessageID bigint
	,@xDelimiter nvarchar(5) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xConcatValue nvarchar(4000);

	SET @xConcatValue = '-@#_INIT_#@-';

	SELECT @xConcatValue = CASE @xConcatValue 
			WHEN '-@#_INIT_#@-' THEN ISNULL(dbo.fxfn_Msg_StatusDef_get(xTransactStatus),'') 
			ELSE @xConcatValue + @xDelimiter + ISNULL(dbo.fxfn_Msg_StatusDef_get(xTransactStatus),'')  
			END
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 
	ORDER BY xMsgTransactID ASC;
	
	RETURN (@xConcatValue);
END ";
        }
    }
}
