/*
 * Each static method on the partial class sql_NI returns a two-string array of T-SQL: first a
 * SELECT that looks up one row by a key, then an INSERT that writes a row with that same key. The
 * rows define tokens in fxtb_Tokens, default settings copied to every domain or user already
 * present in fxtb_Domains_Cfg or fxtb_Users_Cfg, and entries in the connection type, address type,
 * action trail and agent result tables. The methods take no input and share no state. Nothing here
 * runs the SQL, so the caller decides the order of execution and whether the INSERT runs. Token
 * rows carry their own query text with ? markers, quoted inside the literal by doubled
 * apostrophes.
 */
namespace dbUpdatePatch
{
    partial class sql_NI
    {
        /// <summary>
        /// Stores a token whose query returns xMsgTransactID filtered by that same column. The
        /// result is the bound value itself when a matching transaction row exists, and an empty
        /// result set when none does.
        /// </summary>
        public static string[] ni_Ist120()
        {
            // Element 0 is the lookup by xTokenID and element 1 is the INSERT of that same
            // xTokenID. Every method here keeps the pair in that order, so code that reads the
            // array by index gets the check first.
            string[] sqlIst = {
						@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.NOTIFY.TRANSACTION_ID'"
						,@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.NOTIFY.TRANSACTION_ID',0,N'Message Notification Transaction ID',N'XSACT_INTR',20,N'',N'SELECT a.xMsgTransactID FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) WHERE a.xMsgTransactID = ?',NULL,N'');"};
            // The initializer builds a new array on every call, so changes one caller makes to the
            // returned array don't reach another call's result.
            return sqlIst;
        }
		/// <summary>
		/// The token's xSQL has no ? marker, so it needs no bound value. GETUTCDATE() yields the
		/// server's current UTC date and time as one datetime value.
		/// </summary>
		public static string[] ni_Ist121() {
			string[] sqlIst = {
						 @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'UTIL.DATE'"
						,@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'UTIL.DATE',0,N'Server utility date only',N'UTIL',20,N'',N'SELECT GETUTCDATE()',NULL,N'');"};
			return sqlIst;
		}
		/// <summary>
		/// Stores the same xSQL text as UTIL.DATE, so both tokens return the full UTC datetime and
		/// differ only in ID and label.
		/// </summary>
		public static string[] ni_Ist122() {
			string[] sqlIst = {
						@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'UTIL.TIME'"
						,@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'UTIL.TIME',0,N'Server utility time only',N'UTIL',20,N'',N'SELECT GETUTCDATE()',NULL,N'');"};
			return sqlIst;
		}
		/// <summary>
		/// Looks up xCrDate by xMessageID. A message ID with no fxtb_Messages row gives an empty
		/// result.
		/// </summary>
		public static string[] ni_Ist123()
		{
		    string[] sqlIst = {
		        @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.CREATE_TIME'",
		        @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.CREATE_TIME',0,N'Message Create Time Only',N'MESSAGE',20,N'',N'SELECT m.xCrDate FROM dbo.fxtb_Messages m WITH (NOLOCK) WHERE m.xMessageID = ?',NULL,N'');"
		    };
		    return sqlIst;
		}
		/// <summary>
		/// Inside the SQL literal each doubled apostrophe stands for one, so the stored xSQL reads
		/// SELECT dbo.fxfn_CfgValue_get(?,N'COMPANY.ADDR.CITY'). That passes the bound value and a
		/// config key to the function. The state, postal, country and street tokens below have the
		/// same shape with a different key.
		/// </summary>
		public static string[] ni_Ist124()
		{
		    string[] sqlIst = {
		        @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.COMPANY_CITY'",
		        @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.COMPANY_CITY',0,N'User Company City',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''COMPANY.ADDR.CITY'')',NULL,N'');"
		    };
		    return sqlIst;
		}
		public static string[] ni_Ist125()
		{
		    string[] sqlIst = {
		        @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.COMPANY_STATE'",
		        @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.COMPANY_STATE',0,N'User Company State',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''COMPANY.ADDR.STATE'')',NULL,N'');"
		    };
		    return sqlIst;
		}
		public static string[] ni_Ist126()
		{
		    string[] sqlIst = {
		        @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.COMPANY_POSTAL'",
		        @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.COMPANY_POSTAL',0,N'User Company Postal',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''COMPANY.ADDR.POSTAL'')',NULL,N'');"
		    };
		    return sqlIst;
		}
		public static string[] ni_Ist127()
		{
		    string[] sqlIst = {
		        @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.COMPANY_COUNTRY'",
		        @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.COMPANY_COUNTRY',0,N'User Company Country',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''COMPANY.ADDR.COUNTRY'')',NULL,N'');"
		    };
		    return sqlIst;
		}
		public static string[] ni_Ist128()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.COMPANY_STREET_1'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.COMPANY_STREET_1',0,N'User Company Street 1 ',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''COMPANY.ADDR.STREET1'')',NULL,N'');"
			};
			return sqlIst;
		}
		public static string[] ni_Ist129()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.COMPANY_STREET_2'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.COMPANY_STREET_2',0,N'User Company Street 2',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''COMPANY.ADDR.STREET2'')',NULL,N'');"
			};
			return sqlIst;
		}
		public static string[] ni_Ist130()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.COMPANY_STREET_3'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.COMPANY_STREET_3',0,N'User Company Street 3',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''COMPANY.ADDR.STREET3'')',NULL,N'');"
			};
			return sqlIst;
		}
		/// <summary>
		/// Uses the same fxfn_CfgValue_get shape as the company address tokens, here reading the
		/// FAX.SEND.LOCAL.CSID key. The next two methods do the same for the caller ID and number
		/// keys.
		/// </summary>
		public static string[] ni_Ist131()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.FAX.LOCAL_CSID'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.FAX.LOCAL_CSID',0,N'User Fax Local CSID',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''FAX.SEND.LOCAL.CSID'')',NULL,N'');"
			};
			return sqlIst;
		}
		public static string[] ni_Ist132()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.FAX.LOCAL_CALLER_ID'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.FAX.LOCAL_CALLER_ID',0,N'User Fax Local Caller ID',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''FAX.SEND.LOCAL.CALLER.ID'')',NULL,N'');"
			};
			return sqlIst;
		}
		public static string[] ni_Ist133()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.FAX.LOCAL_NUMBER'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.FAX.LOCAL_NUMBER',0,N'User Fax Local Number',N'USER',20,N'',N'SELECT dbo.fxfn_CfgValue_get(?,N''FAX.SEND.LOCAL.NUMBER'')',NULL,N'');"
			};
			return sqlIst;
		}
		/// <summary>
		/// Resolves the domain through dbo.fxfn_DomainID_get(?) and then reads xDomainDesc. If the
		/// function's result matches no fxtb_Domains row, the token query returns no rows.
		/// </summary>
		public static string[] ni_Ist134()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.DOMAIN_DESC'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.DOMAIN_DESC',0,N'User Domain Desc',N'USER',20,N'',N'SELECT xDomainDesc FROM dbo.fxtb_Domains WITH (NOLOCK) WHERE xDomainID = dbo.fxfn_DomainID_get(?)',NULL,N'');"
			};
			return sqlIst;
		}
		/// <summary>
		/// The key is the integer xExtConnTypeID rather than a string, so changing the ID means
		/// editing both the SELECT and the INSERT. ni_Ist135_1 adds ID 5 the same way.
		/// </summary>
		public static string[] ni_Ist135()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_ExtConn_Type WITH (NOLOCK) WHERE xExtConnTypeID = 4",
				@"INSERT INTO dbo.fxtb_ExtConn_Type (xExtConnTypeID,xExtConnTypeName,xIsActive) VALUES (4,N'Exchange 2007',1);"
			};
			return sqlIst;
		}
		public static string[] ni_Ist135_1()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_ExtConn_Type WITH (NOLOCK) WHERE xExtConnTypeID = 5",
				@"INSERT INTO dbo.fxtb_ExtConn_Type (xExtConnTypeID,xExtConnTypeName,xIsActive) VALUES (5,N'Exchange 2007 SP1',1);"
			};
			return sqlIst;
		}
		/// <summary>
		/// The INSERT has no column list, so its six values fill fxtb_Domains_Cfg columns in table
		/// order and fail if the table's column count differs. GROUP BY xDomainID yields one row
		/// per domain that already has any config row. For example, existing rows for domains 1, 1
		/// and 2 produce two new rows, each with this config ID and value N'1000'. A domain with no
		/// config rows gets nothing, and the INSERT does not skip domains that already hold this
		/// config ID.
		/// </summary>
		public static string[] ni_Ist136()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.NOTIFY.ATTACH.MAXBYTES_1'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'FAX.SEND.NOTIFY.ATTACH.MAXBYTES_1',1,N'1000',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist137()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.NOTIFY.ATTACH_1'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'FAX.SEND.NOTIFY.ATTACH_1',1,N'1',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist138()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.CTRL.USER.ATTACH.MAXBYTES_1'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'SEND.CTRL.USER.ATTACH.MAXBYTES_1',1,N'0',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		/// <summary>
		/// Unlike the three per-domain rows above, both of the last two positional values here are
		/// 1.
		/// </summary>
		public static string[] ni_Ist139()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.CTRL.USER.ATTACH_1'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'SEND.CTRL.USER.ATTACH_1',1,N'1',1,1 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		/// <summary>
		/// fxtb_Users_Cfg takes four positional values. GROUP BY xUserID gives one new row per user
		/// that already has a config row, so a user with no rows is skipped.
		/// </summary>
		public static string[] ni_Ist140()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.NOTIFY.ATTACH.MAXBYTES_1'",
				@"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.NOTIFY.ATTACH.MAXBYTES_1',1,N'1000' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist141()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.NOTIFY.ATTACH_1'",
				@"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.NOTIFY.ATTACH_1',1,N'1' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist142()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.CTRL.USER.ATTACH.MAXBYTES_1'",
				@"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'SEND.CTRL.USER.ATTACH.MAXBYTES_1',1,N'0' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist143()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.CTRL.USER.ATTACH_1'",
				@"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'SEND.CTRL.USER.ATTACH_1',1,N'1' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
			};
			return sqlIst;
		}
		/// <summary>
		/// The last two positional values here are 0,0, unlike the earlier per-domain rows built
		/// the same way. The next method uses the same pair.
		/// </summary>
		public static string[] ni_Ist144()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.CTRL.DOMAIN.ATTACH.MAXBYTES_1'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'SEND.CTRL.DOMAIN.ATTACH.MAXBYTES_1',1,N'0',0,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist145()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.CTRL.DOMAIN.ATTACH_1'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'SEND.CTRL.DOMAIN.ATTACH_1',1,N'1',0,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		/// <summary>
		/// The stored xSQL has four ? markers, three feeding dbo.fxfn_XmitErrInfo_get_byXsact and
		/// one filtering t.xMsgTransactID, so all four need a value. Each '''' in the C# text
		/// becomes '', an empty string, in the stored SQL. When the function gives '' or NULL, the
		/// result falls back to the render job's xErrorInfo with 'Rendering failed - ' in front, so
		/// 'timeout' becomes 'Rendering failed - timeout'. If xErrorInfo is empty, or NULL because
		/// the LEFT JOIN found no job, the inner CASE has no ELSE and yields NULL.
		/// </summary>
		public static string[] ni_Ist146()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.XMIT_ERROR_INFO'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.XMIT_ERROR_INFO',0,N'Message Transmission Error Info',N'XSACT',20,N'',N'SELECT CASE WHEN dbo.fxfn_XmitErrInfo_get_byXsact(?) = '''' OR dbo.fxfn_XmitErrInfo_get_byXsact(?) IS NULL THEN CASE WHEN j.xErrorInfo <> '''' THEN N''Rendering failed - '' + j.xErrorInfo END ELSE dbo.fxfn_XmitErrInfo_get_byXsact(?) END FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) LEFT JOIN dbo.fxtb_WF_Render_Jobs j WITH (NOLOCK) ON (t.xDocumentID = j.xSourceID) WHERE t.xMsgTransactID = ?',NULL,N'')"
			};
			return sqlIst;
		}
		/// <summary>
		/// The resolution is stored as the text N'204x196', in one new row per user found in
		/// fxtb_Users_Cfg. It uses the same four positional columns as the other per-user rows.
		/// </summary>
		public static string[] ni_Ist147()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.XMIT.RESO'",
				@"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.XMIT.RESO',1,N'204x196' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
			};
			return sqlIst;
		}
		/// <summary>
		/// xResultName is compared as text, so the function's result is first converted to
		/// nvarchar(150). A result of 500 becomes N'500' and matches the agent result row that
		/// ni_Ist166 inserts with that name. If no name matches, the token query returns no rows.
		/// </summary>
		public static string[] ni_Ist148()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.XMIT_ERROR_DESC'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.XMIT_ERROR_DESC',0,N'Message Transmission Error Description',N'XSACT',20,N'',N'SELECT xDesc FROM dbo.fxtb_Agents_Results WHERE xResultName = CONVERT(nvarchar(150),dbo.fxfn_XmitErrID_get_byXsact(?))',NULL,N'')"
			};
			return sqlIst;
		}
		/// <summary>
		/// FOR XML PATH('') joins every address of the self contact into one string, putting ', '
		/// before each. SUBSTRING from position 3 then drops the leading ', ' and caps the length
		/// at 2000 characters: addresses a@x and b@y give ', a@x, b@y' and then 'a@x, b@y'. The
		/// outer query yields one row per matching address, each holding the same list, so DISTINCT
		/// collapses them to one. FOR XML without TYPE also entity-encodes characters, turning
		/// &amp; into &amp;amp;.
		/// </summary>
		public static string[] ni_Ist149()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.LIST.EMAIL'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.LIST.EMAIL',0,N'User email list',N'USER',20,N'',N'SELECT DISTINCT xList = SUBSTRING(( SELECT '', '' + m2.xDisplayAddress AS [text()] FROM dbo.fxtb_Contact_Addresses m2 WITH (NOLOCK) WHERE m2.xContactID = m1.xContactID AND m2.xAddressTypeID = m1.xAddressTypeID FOR XML path(''''), elements),3,2000) FROM dbo.fxtb_contact_addresses m1 WITH (NOLOCK) ,dbo.fxtb_Contacts c WITH (NOLOCK) WHERE c.xUserID = ? AND c.xIsSelfContact = 1 AND c.xContactID = m1.xContactID AND m1.xAddressTypeID = 1',NULL,N'')"
			};
			return sqlIst;
		}
		/// <summary>
		/// Uses the same query as USER.LIST.EMAIL except for the address type filter, here 2. The
		/// mobile phone and phone tokens below use 7 and 10.
		/// </summary>
		public static string[] ni_Ist150()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.LIST.FAX'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.LIST.FAX',0,N'User fax list',N'USER',20,N'',N'SELECT DISTINCT xList = SUBSTRING(( SELECT '', '' + m2.xDisplayAddress AS [text()] FROM dbo.fxtb_Contact_Addresses m2 WITH (NOLOCK) WHERE m2.xContactID = m1.xContactID AND m2.xAddressTypeID = m1.xAddressTypeID FOR XML path(''''), elements),3,2000) FROM dbo.fxtb_contact_addresses m1 WITH (NOLOCK) ,dbo.fxtb_Contacts c WITH (NOLOCK) WHERE c.xUserID = ? AND c.xIsSelfContact = 1 AND c.xContactID = m1.xContactID AND m1.xAddressTypeID = 2',NULL,N'')"
			};
			return sqlIst;
		}
		public static string[] ni_Ist151()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.LIST.MOBILE_PHONE'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.LIST.MOBILE_PHONE',0,N'User mobile phone list',N'USER',20,N'',N'SELECT DISTINCT xList = SUBSTRING(( SELECT '', '' + m2.xDisplayAddress AS [text()] FROM dbo.fxtb_Contact_Addresses m2 WITH (NOLOCK) WHERE m2.xContactID = m1.xContactID AND m2.xAddressTypeID = m1.xAddressTypeID FOR XML path(''''), elements),3,2000) FROM dbo.fxtb_contact_addresses m1 WITH (NOLOCK) ,dbo.fxtb_Contacts c WITH (NOLOCK) WHERE c.xUserID = ? AND c.xIsSelfContact = 1 AND c.xContactID = m1.xContactID AND m1.xAddressTypeID = 7',NULL,N'')"
			};
			return sqlIst;
		}
		public static string[] ni_Ist152()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.LIST.PHONE'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.LIST.PHONE',0,N'User phone list',N'USER',20,N'',N'SELECT DISTINCT xList = SUBSTRING(( SELECT '', '' + m2.xDisplayAddress AS [text()] FROM dbo.fxtb_Contact_Addresses m2 WITH (NOLOCK) WHERE m2.xContactID = m1.xContactID AND m2.xAddressTypeID = m1.xAddressTypeID FOR XML path(''''), elements),3,2000) FROM dbo.fxtb_contact_addresses m1 WITH (NOLOCK) ,dbo.fxtb_Contacts c WITH (NOLOCK) WHERE c.xUserID = ? AND c.xIsSelfContact = 1 AND c.xContactID = m1.xContactID AND m1.xAddressTypeID = 10',NULL,N'')"
			};
			return sqlIst;
		}
		/// <summary>
		/// xBaseAddrTypeID is set to 11, the row's own ID, so the new address type names itself as
		/// its base.
		/// </summary>
		public static string[] ni_Ist153()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Address_Types WITH (NOLOCK) WHERE xAddressTypeID = 11",
				@"INSERT INTO dbo.fxtb_Address_Types (xAddressTypeID,xAddressTypeName,xAddressCtrl,xBaseAddrTypeID) VALUES (11,N'INTERNAL USER',7,11)"
			};
			return sqlIst;
		}
		/// <summary>
		/// Follows the same per-domain INSERT...SELECT pattern. The _11 domain rows that follow
		/// differ only in config ID, text value and the last two positional values.
		/// </summary>
		public static string[] ni_Ist154()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'RECV.CTRL.DOMAIN.FORWARD_11'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_11',1,N'1',0,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist155()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.CTRL.DOMAIN_11'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'SEND.CTRL.DOMAIN_11',1,N'1',0,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist156()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'RECV.CTRL.USER.FORWARD_11'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'RECV.CTRL.USER.FORWARD_11',1,N'1',1,1 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist157()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.CTRL.USER_11'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'SEND.CTRL.USER_11',1,N'1',1,1 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		/// <summary>
		/// The values N'3' here and N'60' in the next method are stored as text, like every config
		/// value in this class.
		/// </summary>
		public static string[] ni_Ist158()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.XMIT.MX_ATTEMPT_11'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'SEND.XMIT.MX_ATTEMPT_11',1,N'3',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist159()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.XMIT.RETRY.DELAY_11'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'SEND.XMIT.RETRY.DELAY_11',1,N'60',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
		/// <summary>
		/// These per-user rows match the _11 domain keys. Each one is added for every user that
		/// already has an fxtb_Users_Cfg row.
		/// </summary>
		public static string[] ni_Ist160()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'RECV.CTRL.USER.FORWARD_11'",
				@"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'RECV.CTRL.USER.FORWARD_11',1,N'1' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist161()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.CTRL.USER_11'",
				@"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'SEND.CTRL.USER_11',1,N'1' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist162()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.XMIT.MX_ATTEMPT_11'",
				@"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'SEND.XMIT.MX_ATTEMPT_11',1,N'3' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
			};
			return sqlIst;
		}
		public static string[] ni_Ist163()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'SEND.XMIT.RETRY.DELAY_11'",
				@"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'SEND.XMIT.RETRY.DELAY_11',1,N'60' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
			};
			return sqlIst;
		}
		/// <summary>
		/// Hands the building of the list to dbo.fxfn_Msg_Recipient_Concat, passing it the single
		/// bound value.
		/// </summary>
		public static string[] ni_Ist164()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.RECIPIENT_LIST'",
				@"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.RECIPIENT_LIST',0,N'Message Recipient List',N'MESSAGE',20,N'',N'SELECT dbo.fxfn_Msg_Recipient_Concat(?)',NULL,N'')"
			};
			return sqlIst;
		}
		/// <summary>
		/// xActionID 955 is both the key of the existence check and the ID that is inserted.
		/// xActionSourceType is written as NULL.
		/// </summary>
		public static string[] ni_Ist165()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 955",
				@"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType) VALUES (955,1,N'Create Delivery Template',N'Failed. Template name already exist in this Domain',N'Failed to create delivery due to duplicated template name within the same Domain.',N'',NULL);"
			};
			return sqlIst;
		}
		/// <summary>
		/// The SELECT checks xAgentResultID 1088, not xResultName, so it would not find a row named
		/// N'500' stored under another ID. The next four methods add IDs 1089 to 1092 the same way.
		/// </summary>
		public static string[] ni_Ist166()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1088",
				@"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1088,N'500',1,2,N'Hang-up Code',N'API-Created Code',N'An error interrupt occurred, indicating a problem with the board too severe to continue.');"
			};
			return sqlIst;
		}
		public static string[] ni_Ist167()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1089",
				@"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1089,N'501',1,2,N'Hang-up Code',N'API-Created Code',N'The application was unable to process interrupts from the board fast enough, and information was lost.');"
			};
			return sqlIst;
		}
		public static string[] ni_Ist168()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1090",
				@"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1090,N'502',1,2,N'Hang-up Code',N'API-Created Code',N'The channel generated an unexpected 03 (reset done) or 7F interrupt, indicating the existence of a firmware or hardware problem.');"
			};
			return sqlIst;
		}
		public static string[] ni_Ist169()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1091",
				@"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1091,N'503',1,2,N'Hang-up Code',N'API-Created Code',N'An API command to the driver returned an error value, indicating that the driver or the operating system detected an error. This error often occurs when a channel locks up.');"
			};
			return sqlIst;
		}
		public static string[] ni_Ist170()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1092",
				@"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1092,N'505',1,2,N'Hang-up Code',N'API-Created Code',N'Timeout error.');"
			};
			return sqlIst;
		}
		/// <summary>
		/// Adds USER.BROADCAST.ALLOW with value N'0' for each domain already in fxtb_Domains_Cfg,
		/// using the same six positional columns as the other per-domain rows.
		/// </summary>
		public static string[] ni_Ist171()
		{
			string[] sqlIst = {
				@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.BROADCAST.ALLOW'",
				@"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.BROADCAST.ALLOW',1,N'0',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
			};
			return sqlIst;
		}
	}
}
