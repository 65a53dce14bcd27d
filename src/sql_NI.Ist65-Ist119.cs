/*
 * Builds, in static methods that share no state and open no connection, one two-element SQL string
 * array per database update step. Element 0 is a SELECT matching the rows that element 1 would
 * insert, so a non-empty result shows the step is already in place; element 1 is the INSERT. Steps
 * 65 to 119 add template components, tokens, a token group, a route type, an agent result,
 * action-trail entries, and configuration rows for domains and users. Many INSERT ... SELECT
 * statements read the table they write and group it, which creates one new row for each existing
 * template, domain or user.
 */
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace dbUpdatePatch
{
    partial class sql_NI
    {
        /// <summary>
        /// Adds a faxIsRaw component with data '2' at sequence 11 for address type 2. GROUP BY
        /// xTemplateID collapses the source rows, so each template with any address-type-2
        /// component gets one new row; a template with eight such components still gets one. The
        /// INSERT does not itself exclude templates that already have a faxIsRaw row; only the
        /// first query shows whether any exist.
        /// </summary>
        public static string[] ni_Ist65()
        {
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'faxIsRaw'","INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) \r\n                    SELECT xTemplateID,2,11,N'faxIsRaw',N'TXT',N'2',0 FROM fxtb_Templates_Raw_Compts WHERE xAddressTypeID = 2 GROUP BY xTemplateID"};
            return sqlIst;
        }
        /// <summary>
        /// Same shape as ni_Ist65: a faxUserProfile component with data '0' at sequence 12, one per
        /// template that has address-type-2 components.
        /// </summary>
        public static string[] ni_Ist66()
        {
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'faxUserProfile'","INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) \r\n                    SELECT xTemplateID,2,12,N'faxUserProfile',N'TXT',N'0',0 FROM fxtb_Templates_Raw_Compts WHERE xAddressTypeID = 2 GROUP BY xTemplateID"};
            return sqlIst;
        }
        /// <summary>
        /// Adds the UTIL token group, which the token in ni_Ist68 names as its xTokenGrpID.
        /// </summary>
        public static string[] ni_Ist67()
        {
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Token_Groups WITH (NOLOCK) WHERE xTokenGrpID = N'UTIL'","INSERT INTO [dbo].[fxtb_Token_Groups] (xTokenGrpID,xLabel,xDesc) VALUES (N'UTIL',N'Utility',N'tokens based on database utility properties')"};
            return sqlIst;
        }
        public static string[] ni_Ist68()
        {
            // The stored xSQL has no ? placeholder, so this token's query takes no input and
            // returns the server's current UTC time.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'UTIL.DATE_TIME'","INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'UTIL.DATE_TIME',0,N'Server utility date time',N'UTIL',20,N'',N'SELECT GETUTCDATE()',NULL,N'')"};
            return sqlIst;
        }
        /// <summary>
        /// Same fan-out as ni_Ist65, but for address type 6: a printWith component with data '3' at
        /// sequence 10 for each template that has any address-type-6 component.
        /// </summary>
        public static string[] ni_Ist69()
        {
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'printWith'","INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) \r\n                    SELECT xTemplateID,6,10,N'printWith',N'TXT',N'3',0 FROM fxtb_Templates_Raw_Compts WHERE xAddressTypeID = 6 GROUP BY xTemplateID"};
            return sqlIst;
        }
        public static string[] ni_Ist70()
        {
            // The single ? in the stored xSQL is the one parameter position that the function call
            // fxfn_XmitAgentID_get_byXsact receives.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.XMIT.AGENT_ID'","INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.XMIT.AGENT_ID',0,N'Message Transmission Agent ID',N'XSACT',20,N'',N'SELECT dbo.fxfn_XmitAgentID_get_byXsact(?)',NULL,N'')"};
            return sqlIst;
        }
        public static string[] ni_Ist71()
        {
            // xRoutetypeToken is the token ID added by ni_Ist70 wrapped in $$ delimiters. The
            // flags mark the route type as inbound only (xIsForOutbound 0, xIsForInbound 1).
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Route_Types WITH (NOLOCK) WHERE xRouteTypeID = N'AGENTID'","INSERT INTO dbo.fxtb_Route_Types (xRouteTypeID,xRouteTypeSelect,xRouteTypeDesc,xRoutetypeToken,xIsForOutbound,xIsForInbound) VALUES (N'AGENTID',N'Agent ID', N'Agent ID', N'$$MESSAGE.XSACT.XMIT.AGENT_ID$$',0,1)"};
            return sqlIst;
        }
        /// <summary>
        /// Starts a run (ni_Ist72 to ni_Ist82) that differs only in config ID. The probe checks
        /// users 2001 and 3001, while the INSERT adds one row for every distinct xUserID in the
        /// table, whose value is the user's current value from fxfn_CfgValue_get. The function call
        /// is repeated in GROUP BY because a grouped SELECT can only return grouped expressions.
        /// Since its arguments are xUserID and a constant, it still gives one row per user. With no
        /// column list, the four values map to the table's columns in order: user, config ID, 1,
        /// value.
        /// </summary>
        public static string[] ni_Ist72()
        {
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'TELCO.DIAL.RULES.AREA.CODE'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TELCO.DIAL.RULES.AREA.CODE',1,dbo.fxfn_CfgValue_get(xUserID,N'TELCO.DIAL.RULES.AREA.CODE') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'TELCO.DIAL.RULES.AREA.CODE')"};
            return sqlIst;
        }
        public static string[] ni_Ist73()
        {
            // Same as ni_Ist72 for TELCO.DIAL.RULES.COUNTRY.CODE.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'TELCO.DIAL.RULES.COUNTRY.CODE'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TELCO.DIAL.RULES.COUNTRY.CODE',1,dbo.fxfn_CfgValue_get(xUserID,N'TELCO.DIAL.RULES.COUNTRY.CODE') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'TELCO.DIAL.RULES.COUNTRY.CODE')"};
            return sqlIst;
        }
        public static string[] ni_Ist74()
        {
            // Same as ni_Ist72 for FAX.RECV.ALLOW.PARTIAL.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.RECV.ALLOW.PARTIAL'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.RECV.ALLOW.PARTIAL',1,dbo.fxfn_CfgValue_get(xUserID,N'FAX.RECV.ALLOW.PARTIAL') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'FAX.RECV.ALLOW.PARTIAL')"};
            return sqlIst;
        }
        public static string[] ni_Ist75()
        {
            // Same as ni_Ist72 for FAX.RECV.FORWARD.ATTACH.MAXBYTES_1.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.RECV.FORWARD.ATTACH.MAXBYTES_1'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.RECV.FORWARD.ATTACH.MAXBYTES_1',1,dbo.fxfn_CfgValue_get(xUserID,N'FAX.RECV.FORWARD.ATTACH.MAXBYTES_1') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'FAX.RECV.FORWARD.ATTACH.MAXBYTES_1')"};
            return sqlIst;
        }
        public static string[] ni_Ist76()
        {
            // Same as ni_Ist72 for FAX.RECV.FORWARD.ATTACH_1.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.RECV.FORWARD.ATTACH_1'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.RECV.FORWARD.ATTACH_1',1,dbo.fxfn_CfgValue_get(xUserID,N'FAX.RECV.FORWARD.ATTACH_1') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'FAX.RECV.FORWARD.ATTACH_1')"};
            return sqlIst;
        }
        public static string[] ni_Ist77()
        {
            // Same as ni_Ist72 for FAX.SEND.DEFAULT.ADDR.TYPE.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.DEFAULT.ADDR.TYPE'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.DEFAULT.ADDR.TYPE',1,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.DEFAULT.ADDR.TYPE') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.DEFAULT.ADDR.TYPE')"};
            return sqlIst;
        }
        public static string[] ni_Ist78()
        {
            // Same as ni_Ist72 for FAX.SEND.DIAL.PREFIX.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.DIAL.PREFIX'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.DIAL.PREFIX',1,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.DIAL.PREFIX') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.DIAL.PREFIX')"};
            return sqlIst;
        }
        public static string[] ni_Ist79()
        {
            // Same as ni_Ist72 for FAX.SEND.DIAL.SUFFIX.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.DIAL.SUFFIX'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.DIAL.SUFFIX',1,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.DIAL.SUFFIX') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.DIAL.SUFFIX')"};
            return sqlIst;
        }
        public static string[] ni_Ist80()
        {
            // Same as ni_Ist72 for FAX.SEND.LOCAL.CALLER.ID.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.LOCAL.CALLER.ID'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.LOCAL.CALLER.ID',1,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.LOCAL.CALLER.ID') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.LOCAL.CALLER.ID')"};
            return sqlIst;
        }
        public static string[] ni_Ist81()
        {
            // Same as ni_Ist72 for FAX.SEND.LOCAL.CSID.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.LOCAL.CSID'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.LOCAL.CSID',1,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.LOCAL.CSID') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.LOCAL.CSID')"};
            return sqlIst;
        }
        public static string[] ni_Ist82()
        {
            // Same as ni_Ist72 for FAX.SEND.LOCAL.NUMBER, the last step in that run.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.LOCAL.NUMBER'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.LOCAL.NUMBER',1,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.LOCAL.NUMBER') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_CfgValue_get(xUserID,N'FAX.SEND.LOCAL.NUMBER')"};
            return sqlIst;
        }
        /// <summary>
        /// Domain-level counterpart of the user rows. GROUP BY xDomainID gives one row for each
        /// domain that already has any config row. The six positional values map to the table's
        /// column order: domain, config ID, 1, value '1', 1, 0. If a column is added to
        /// fxtb_Domains_Cfg, this and every later domain INSERT no longer line up.
        /// </summary>
        public static string[] ni_Ist83()
        {
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.DIAL.PREFIX.RULE'","INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'FAX.SEND.DIAL.PREFIX.RULE',1,N'1',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"};
            return sqlIst;
        }
        public static string[] ni_Ist84()
        {
            // Same as ni_Ist83 for FAX.SEND.DIAL.SUFFIX.RULE.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.DIAL.SUFFIX.RULE'","INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'FAX.SEND.DIAL.SUFFIX.RULE',1,N'1',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"};
            return sqlIst;
        }
        public static string[] ni_Ist85()
        {
            // User counterpart of ni_Ist83. It writes the fixed value '1' for every distinct user
            // instead of reading a current value through fxfn_CfgValue_get.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.DIAL.PREFIX.RULE'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.DIAL.PREFIX.RULE',1,N'1' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"};
            return sqlIst;
        }
        public static string[] ni_Ist86()
        {
            // The probe here has no xUserID filter, so a FAX.SEND.DIAL.SUFFIX.RULE row for any
            // user counts as a match.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.DIAL.SUFFIX.RULE'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.DIAL.SUFFIX.RULE',1,N'1' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"};
            return sqlIst;
        }
        /// <summary>
        /// The probe has WHERE 1 = 2, so it never returns a row. The NOT EXISTS inside the INSERT
        /// is what stops a job from getting a second render row.
        /// </summary>
        public static string[] ni_Ist87()
        {
            // Backfills one render row for each job with an end date, xRenderStatus 1 and
            // xSourceTypeID 2 that has no row in fxtb_WF_Render. The job's xEndDate becomes
            // xCrDate and its error info is carried over. File name, extension, size, page count
            // and path are blank or zero, storage is NULL, and status is 1.
            string[] sqlIst = {"SELECT 1 FROM dbo.fxtb_System_Ver WHERE 1 = 2","INSERT INTO dbo.fxtb_WF_Render \r\n                (xRenderJobID,xCrDate,xSourceID,xSourceTypeID,xOpFileName,xOpfileExt,xOpSizeBytes,xPageCount,xFullPath,xStorageID,xRenderStatus,xErrorInfo) \r\n                SELECT j.xRenderJobID,j.xEndDate,j.xSourceID,j.xSourceTypeID,N'',N'',0,0,N'',NULL,1,j.xErrorInfo \r\n                FROM dbo.fxtb_WF_Render_Jobs j WITH (NOLOCK) \r\n                WHERE NOT EXISTS (SELECT r.xRenderJobID FROM dbo.fxtb_WF_Render r WITH (NOLOCK) WHERE r.xRenderJobID = j.xRenderJobID) \r\n                AND j.xEndDate IS NOT NULL AND j.xRenderStatus = 1 AND j.xSourceTypeID = 2;"};
            return sqlIst;
        }
        public static string[] ni_Ist88()
        {
            // Adds agent result 1087, named '259', for address type 2 with xIsContinue set to 1.
            // The probe matches on the name, not on the ID.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Agents_Results WHERE xResultName = N'259'","INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1087,N'259',1,2,N'Hang-up Code',N'Call Placement Phase A Code',N'Line Failure.');"};
            return sqlIst;
        }
        /// <summary>
        /// Copies the full component layout of template 1001 into template 1007: address type,
        /// sequence, usage ref and extension are kept, and every xData is blanked. xFlag is not in
        /// the column list, so the table supplies its value. The probe matches any row of 1007, so
        /// a single existing component already counts as present.
        /// </summary>
        public static string[] ni_Ist89()
        {
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WHERE xTemplateID = 1007","INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n                    SELECT 1007,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n                    FROM dbo.fxtb_Templates_Raw_Compts \r\n                    WHERE xTemplateID = 1001 \r\n                    ORDER BY xAddressTypeID,xComptSeq;"};
            return sqlIst;
        }
        public static string[] ni_Ist90()
        {
            // Same shape as ni_Ist83 with the value 'tif'.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.PREFER.PRINT.SAVE.FORMAT'","INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.PREFER.PRINT.SAVE.FORMAT',1,N'tif',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"};
            return sqlIst;
        }
        public static string[] ni_Ist91()
        {
            // Same shape as ni_Ist83 with the value '15'.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.DEFAULT.GRID.PAGE.SIZE'","INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.DEFAULT.GRID.PAGE.SIZE',1,N'15',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"};
            return sqlIst;
        }
        public static string[] ni_Ist92()
        {
            // Same shape as ni_Ist83 with the value '300'.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.DEFAULT.GRID.REFRESH.INTERVAL'","INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.DEFAULT.GRID.REFRESH.INTERVAL',1,N'300',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"};
            return sqlIst;
        }
        public static string[] ni_Ist93()
        {
            // User counterpart of ni_Ist90. It uses four positional columns, one row per distinct
            // user, and the fixed value 'tif'. The probe is not limited to particular users.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.PREFER.PRINT.SAVE.FORMAT'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.PREFER.PRINT.SAVE.FORMAT',1,N'tif' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"};
            return sqlIst;
        }
        public static string[] ni_Ist94()
        {
            // User counterpart of ni_Ist91 with the value '15'.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.DEFAULT.GRID.PAGE.SIZE'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.DEFAULT.GRID.PAGE.SIZE',1,N'15' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"};
            return sqlIst;
        }
        public static string[] ni_Ist95()
        {
            // User counterpart of ni_Ist92 with the value '300'.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.DEFAULT.GRID.REFRESH.INTERVAL'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.DEFAULT.GRID.REFRESH.INTERVAL',1,N'300' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"};
            return sqlIst;
        }
        public static string[] ni_Ist96()
        {
            // The ? in the stored query is the message ID compared with m.xMessageID.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.CREATE_DATE'","INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.CREATE_DATE',0,N'Message Create Date',N'MESSAGE',20,N'',N'SELECT m.xCrDate FROM dbo.fxtb_Messages m WITH (NOLOCK) WHERE m.xMessageID = ?',NULL,N'')"};
            return sqlIst;
        }
        public static string[] ni_Ist97()
        {
            // Stores the same xSQL as MESSAGE.CREATE_DATE; the two tokens differ only in ID and
            // label.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.CREATE_DATE_TIME'","INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.CREATE_DATE_TIME',0,N'Message Create Date Time',N'MESSAGE',20,N'',N'SELECT m.xCrDate FROM dbo.fxtb_Messages m WITH (NOLOCK) WHERE m.xMessageID = ?',NULL,N'')"};
            return sqlIst;
        }
        public static string[] ni_Ist98()
        {
            // The stored query nests two calls. The status found by fxfn_XmitStatus_get_byXsact
            // for the ? argument is passed to fxfn_Msg_StatusDef_get, whose result the token
            // returns.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.XMIT.STATUS'","INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.XMIT.STATUS',0,N'Message Transmission Status',N'XSACT',20,N'',N'SELECT dbo.fxfn_Msg_StatusDef_get(dbo.fxfn_XmitStatus_get_byXsact(?))',NULL,N'')"};
            return sqlIst;
        }
        public static string[] ni_Ist99()
        {
            // Same nesting as ni_Ist98, except that fxfn_Msg_LastStanding_Status_get supplies the
            // status for the message given by ?.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.STATUS'","INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.STATUS',0,N'Message Status',N'MESSAGE',20,N'',N'SELECT dbo.fxfn_Msg_StatusDef_get(dbo.fxfn_Msg_LastStanding_Status_get(?))',NULL,N'')"};
            return sqlIst;
        }
        public static string[] ni_Ist100()
        {
            // Starts four domain defaults (ni_Ist100 to ni_Ist103) in the ni_Ist83 shape: the
            // enable flag '0', followed by empty strings for domain, user name and password.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.EXCHANGE.INTEGRATION.ENABLE'","INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.EXCHANGE.INTEGRATION.ENABLE',1,N'0',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"};
            return sqlIst;
        }
        public static string[] ni_Ist101()
        {
            // Same as ni_Ist100 with an empty value.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.EXCHANGE.DOMAIN'","INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.EXCHANGE.DOMAIN',1,N'',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"};
            return sqlIst;
        }
        public static string[] ni_Ist102()
        {
            // Same as ni_Ist100 with an empty value.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.EXCHANGE.USERNAME'","INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.EXCHANGE.USERNAME',1,N'',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"};
            return sqlIst;
        }
        public static string[] ni_Ist103()
        {
            // Same as ni_Ist100 with an empty value.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.EXCHANGE.PASSWORD'","INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.EXCHANGE.PASSWORD',1,N'',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"};
            return sqlIst;
        }
        public static string[] ni_Ist104()
        {
            // User counterparts of ni_Ist100 to ni_Ist103 start here: four positional columns, one
            // row per distinct user, value '0' here and empty strings in the next three.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.EXCHANGE.INTEGRATION.ENABLE'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.EXCHANGE.INTEGRATION.ENABLE',1,N'0' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"};
            return sqlIst;
        }
        public static string[] ni_Ist105()
        {
            // Same as ni_Ist104 with an empty value.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.EXCHANGE.DOMAIN'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.EXCHANGE.DOMAIN',1,N'' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"};
            return sqlIst;
        }
        public static string[] ni_Ist106()
        {
            // Same as ni_Ist104 with an empty value.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.EXCHANGE.USERNAME'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.EXCHANGE.USERNAME',1,N'' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"};
            return sqlIst;
        }
        public static string[] ni_Ist107()
        {
            // Same as ni_Ist104 with an empty value.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.EXCHANGE.PASSWORD'","INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.EXCHANGE.PASSWORD',1,N'' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"};
            return sqlIst;
        }
        public static string[] ni_Ist108()
        {
            // Adds action-trail entry 92 for a successful message move. xAnyError is 0, and
            // xActionDesc and xNoteTempl are empty.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 92","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (92,0,N'Move Message',N'Successful.',N'',N'');"};
            return sqlIst;
        }
        /// <summary>
        /// IDs 1040 to 1049 come in pairs: the even ID is the success entry with xAnyError 0, and
        /// the odd ID is the failure entry with xAnyError 1 and a file-error text. For example,
        /// 1040 and 1041 are both titled Save As TIF.
        /// </summary>
        public static string[] ni_Ist109()
        {
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1040","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1040,0,N'Save As TIF',N'Successful.',N'',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist110()
        {
            // Failure half of the 1040/1041 pair.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1041","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1041,1,N'Save As TIF',N'Failed. File error.',N'Failed to save as TIF due to file error.',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist111()
        {
            // Success half of the Save As PDF pair 1042/1043.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1042","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1042,0,N'Save As PDF',N'Successful.',N'',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist112()
        {
            // Failure half of the 1042/1043 pair.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1043","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1043,1,N'Save As PDF',N'Failed. File error.',N'Failed to save as PDF due to file error.',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist113()
        {
            // Success half of the Print Local, TIF pair 1044/1045.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1044","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1044,0,N'Print Local, TIF',N'Successful.',N'',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist114()
        {
            // Failure half of the 1044/1045 pair.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1045","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1045,1,N'Print Local, TIF',N'Failed. File error.',N'Failed to print local as TIF due to file error.',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist115()
        {
            // Success half of the Print Local, PDF pair 1046/1047.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1046","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1046,0,N'Print Local, PDF',N'Successful.',N'',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist116()
        {
            // Failure half of the 1046/1047 pair.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1047","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1047,1,N'Print Local, PDF',N'Failed. File error.',N'Failed to print local as PDF due to file error.',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist117()
        {
            // Success half of the Print Network pair 1048/1049.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1048","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1048,0,N'Print Network',N'Successful.',N'',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist118()
        {
            // Failure half of the 1048/1049 pair, the last action-trail entry in this run.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1049","INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1049,1,N'Print Network',N'Failed. File error.',N'Failed to print network due to file error.',N'');"};
            return sqlIst;
        }
        public static string[] ni_Ist119()
        {
            // The doubled single quotes around the fallback text escape it inside the outer N'...'
            // literal, so the stored xSQL contains ordinary quotes. Because of the LEFT JOIN, a
            // transaction whose notifying user has no self-contact (xIsSelfContact = 1) still
            // returns one row, showing the fallback text instead of NULL.
            string[] sqlIst = {"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.NOTIFY.FROM_NAME'","INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.NOTIFY.FROM_NAME',0,N'Message Transaction notification From Name',N'XSACT_INTR',20,N'',N'SELECT ISNULL(c.xDisplayName,''No display name can be found'') FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) LEFT JOIN dbo.fxtb_Contacts c ON (t.xNotifyByUserID = c.xUserID AND c.xIsSelfContact = 1) WHERE t.xMsgTransactID = ?',NULL,N'');"};
            return sqlIst;
        }
    }
}
