/*
 * Supplies database patch steps as static methods of the partial class sql_NI, and each method
 * returns a two-element string array. Element 0 is a SELECT against the table and key that the
 * step writes. Element 1 holds one or more INSERT statements, joined into a single batch by
 * semicolons. The steps add action trail reference rows, fax protocol rows, a template numbered
 * 1018 with its components, two tokens, and configuration rows for domains and users. Later steps
 * rely on earlier ones: ni_Ist434 copies the domain value written by ni_Ist433, and that value is
 * template 1018 from ni_Ist428.
 */
using System;

namespace dbUpdatePatch
{
    partial class sql_NI
    {
        #region Script for ni_1162
        // ActionID 1088 - 1093
        public static String[] ni_Ist425()
        {
            // The SELECT matches only 1088, the first of the six IDs the batch inserts, so it
            // returns a row once that first INSERT has run. The six rows form three pairs (cancel,
            // pause, resume), and each pair has a success row with xAnyError 0 and a failure row
            // with xAnyError 1. Every row has source type 504 and group Transact. The \r\n and tab
            // characters only lay out the SQL text and carry no meaning for T-SQL.
            return new String[]{"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1088",
					   		    "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1088,0,N'Cancel transaction',N'Successful.',N'',N'',504,N'Transact');\r\n" +
                                                    "\t\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1089,1,N'Cancel transaction',N'Failed. System internal error.',N'Failed to cancel transaction in SP.',N'',504,N'Transact');\r\n" +
                                                    "\t\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1090,0,N'Pause transaction',N'Successful.',N'',N'',504,N'Transact');\r\n" +
                                                    "\t\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1091,1,N'Pause transaction',N'Failed. System internal error.',N'Failed to pause transaction in SP.',N'',504,N'Transact');\r\n" +
                                                    "\t\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1092,0,N'Resume transaction',N'Successful.',N'',N'',504,N'Transact');\r\n" +
                                                    "\t\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1093,1,N'Resume transaction',N'Failed. System internal error.',N'Failed to resume transaction in SP.',N'',504,N'Transact');"};
        }
        #endregion

        #region Script for ni_1164
        // ActionID 7018
        public static String[] ni_Ist426()
        {
            // Element 0 returns a row once 7018 exists. Element 1 is a single INSERT written as
            // two concatenated literals, with tabs but no line break between the column list and
            // VALUES. The row has xAnyError 0, source type 501 and group Delegation.
            return new String[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7018",
					   "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) " +
                                                "\t\t\t\t\t\t\t\t\t\t\tVALUES (7018,0,N'Move Message',N'Action executed.',N'Delegatee move message to personal folder/system assigned.',N'',501,N'Delegation');"};
        }
        #endregion

        #region Script for ni_1188_1_1_109
        /// <summary>
        /// Adds fax protocol rows 4 through 8, each pairing a connect speed with a protocol name.
        /// </summary>
        public static String[] ni_Ist427()
        {
            // The SELECT checks only ID 4, the first of the five rows inserted, which are IDs 4 to
            // 8. The speeds are not in ascending order by ID: ID 7 has 28800 and ID 8 has 12000.
            // Code that reads these rows by ID therefore cannot assume a higher ID means a faster
            // speed.
            return new String[] { "SELECT * FROM dbo.fxtb_Agents_FaxProtocols WITH (NOLOCK) WHERE xFaxProtocID = 4",
       						       "INSERT INTO dbo.fxtb_Agents_FaxProtocols (xFaxProtocID,xConnectSpeed,xFaxProtocName) VALUES (4,2400,N'V27');\r\n" +
                                                       "                   INSERT INTO dbo.fxtb_Agents_FaxProtocols (xFaxProtocID,xConnectSpeed,xFaxProtocName) VALUES (5,4800,N'V27/V29');\r\n" +
                                                       "                   INSERT INTO dbo.fxtb_Agents_FaxProtocols (xFaxProtocID,xConnectSpeed,xFaxProtocName) VALUES (6,7200,N'V29/V17');\r\n" +
                                                       "                   INSERT INTO dbo.fxtb_Agents_FaxProtocols (xFaxProtocID,xConnectSpeed,xFaxProtocName) VALUES (7,28800,N'V34');\r\n" +
                                                       "                   INSERT INTO dbo.fxtb_Agents_FaxProtocols (xFaxProtocID,xConnectSpeed,xFaxProtocName) VALUES (8,12000,N'V17');"};
        }
        #endregion

        #region Script for ni_1192
        /// <summary>
        /// Creates the template header row for ID 1018. ni_Ist429 and ni_Ist430 add its component
        /// rows, and ni_Ist433 points a domain setting at it.
        /// </summary>
        public static String[] ni_Ist428()
        {
            // xCrDate is filled by GETUTCDATE() when the batch runs, so the stored creation time
            // is in UTC. The row has domain 0 and visibility 2, and its name and description are
            // both resetPassword.
            return new String[] {"SELECT * FROM dbo.fxtb_Templates WITH (NOLOCK) WHERE xTemplateID = 1018",
       						       "INSERT INTO dbo.fxtb_Templates (xTemplateID,xCrDate,xTemplateName,xTemplateDesc,xDomainID,xVisibilityID) VALUES (1018,GETUTCDATE(),N'resetPassword',N'resetPassword',0,2);"};
        }
        /// <summary>
        /// Gives template 1018 the component rows of every address type except 1, copied from
        /// template 1007. ni_Ist430 adds address type 1 separately.
        /// </summary>
        public static String[] ni_Ist429()
        {
            // This SELECT has no NOLOCK hint and matches rows of any address type for 1018. Rows
            // written by ni_Ist430 therefore satisfy it too, not only rows written by this step.
            // The INSERT keeps template 1007's address type, sequence, usage ref and file
            // extension, but sets every xData to N''. So the copied components exist with empty
            // content. Address type 1 is excluded (!= 1) because ni_Ist430 writes those rows with
            // explicit content.
            return new String[] {"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WHERE xTemplateID = 1018",
       						       "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                    SELECT 1018,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1007  AND xAddressTypeID != 1\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;"};
        }
        /// <summary>
        /// Writes the 13 address type 1 components of template 1018 (sequences 1 to 13), including
        /// the subject and the HTML body of the reset password message.
        /// </summary>
        public static String[] ni_Ist430()
        {
            // The SELECT is limited to address type 1, so rows copied by ni_Ist429 do not satisfy
            // it. Unlike the copy in ni_Ist429, these INSERTs set xFlag to 0 explicitly. Inside
            // the body literal, each doubled apostrophe ('') is the T-SQL escape for one
            // apostrophe, and each \" is the C# escape that puts a plain double quote into the SQL
            // text. The body contains $$USER.USERNAME$$, $$CONFIG.GENERAL.URL_RESET_PASSWORD$$ and
            // $$USER.RESET_PASSWORD$$. The last two names match the xTokenID values that ni_Ist431
            // and ni_Ist432 insert. The link is built as the URL token, then ?d=, then the reset
            // token.
            return new String[] {"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WHERE xTemplateID = 1018 AND xAddressTypeID = 1",
       						       "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,1,'emailFrom','TXT',N'',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,2,'emailSubject','TXT',N'Reset Password',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,3,'emailBody','HTML',N'<html>      <head>          <title></title>          <style>              TABLE.footer {              BORDER-BOTTOM: medium none; BORDER-LEFT: medium none; WIDTH: 95%; BORDER-TOP: #333333 1px solid; BORDER-RIGHT: medium none              }              TD {              FONT-FAMILY: Verdana, Arial; FONT-SIZE: 12px; FONT-WEIGHT: normal              }              TD.label {              FONT-FAMILY: Verdana, Arial; COLOR: #537cb6; FONT-SIZE: 12px; FONT-WEIGHT: normal              }              TD.footerText {              FONT-SIZE: 11px              }              B.header {              FONT-FAMILY: Verdana, Arial; COLOR: #222222; FONT-SIZE: 12px              }          </style>      </head>    <body>          <b class=\"header\">Reset Password:</b> <br />          <br />          <p>Hello $$USER.USERNAME$$,<br/><br/>We''ve sent this email because you have requested that your password to be reset. To get back into your WelsaRix account, you''ll need to create a new password.<br/><br/>Here''s how you do that:<br/>1. Click the link below to open a new and secure browser window.<br/>2. Enter the requested information and follow the instructions to reset your password.<br/><br/><br/><a href=\"$$CONFIG.GENERAL.URL_RESET_PASSWORD$$?d=$$USER.RESET_PASSWORD$$\" >Click here to reset password</a><br/></p><table class=\"footer\">              <tbody>                  <tr>                      <td align=\"left\" class=\"footerText\">Delivered by <b>WelsaRix</b>...</td>                      <td align=\"right\" class=\"footerText\"><i>\"When Every Fax is Mission Critical\"</i></td>                  </tr>              </tbody>          </table>      </body>  </html>',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,4,'emailImageFileName','TXT',N'',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,5,'emailBorderText1','TXT',N'',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,6,'emailBorderText2','TXT',N'',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,7,'emailBorderTextLoc1','TXT',N'Top-Left',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,8,'emailBorderTextLoc2','TXT',N'Top-Left',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,9,'emailBorderText3','TXT',N'',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,10,'emailBorderText4','TXT',N'',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,11,'emailBorderTextLoc3','TXT',N'Top-Left',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,12,'emailBorderTextLoc4','TXT',N'Top-Left',0);\r\n" +
                                                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1018,1,13,'emailBodyFormat','TXT',N'true',0); "};
        }
        #endregion

        #region Script for ni_1197
        /// <summary>
        /// Registers the token CONFIG.GENERAL.URL_RESET_PASSWORD. Its stored xSQL builds a URL from
        /// domain configuration values.
        /// </summary>
        public static String[] ni_Ist431()
        {
            // Inside xSQL, doubled apostrophes escape the quotes around the configuration IDs. The
            // query passes six arguments to dbo.fxfn_Concat6, in this order: FXC.HTTP.MODE, '://',
            // FXC.SERVER, ':', FXC.PORT and '/reset.aspx'. The three configuration values are read
            // with dbo.fxfn_Domain_Cfg_get. The query has three ? placeholders, one in the domain
            // argument of each of those calls, so whoever runs it must supply three values. xFlag
            // is stored as NULL rather than 0.
            return new String[] {"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'CONFIG.GENERAL.URL_RESET_PASSWORD';",
       						       "INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'CONFIG.GENERAL.URL_RESET_PASSWORD',0,N'General URL reset password',N'CONFIG',20,N'',N'SELECT dbo.fxfn_Concat6(dbo.fxfn_Domain_Cfg_get(?,N''FXC.HTTP.MODE''),N''://'',dbo.fxfn_Domain_Cfg_get(?,N''FXC.SERVER''),N'':'',dbo.fxfn_Domain_Cfg_get(?,N''FXC.PORT''),N''/reset.aspx'')',NULL,N'');"};
        }
        /// <summary>
        /// Registers the token USER.RESET_PASSWORD, which the template 1018 body places after ?d=
        /// in the reset link.
        /// </summary>
        public static String[] ni_Ist432()
        {
            // The stored query has one ? placeholder and selects u.xUserID where u.xUserID equals
            // that placeholder. If the user exists, it returns the same ID that was passed in. If
            // no user has that ID, it returns no row.
            return new String[] {"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.RESET_PASSWORD';",
       						       "INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.RESET_PASSWORD',0,N'User reset password',N'USER',20,N'',N'SELECT u.xUserID FROM dbo.fxtb_Users u WITH (NOLOCK) WHERE u.xUserID = ?',NULL,N'');"};
        }
        /// <summary>
        /// Adds the setting TEMPLATE.NOTIFY.RP, with value 1018, for each domain that already has
        /// rows in fxtb_Domains_Cfg.
        /// </summary>
        public static String[] ni_Ist433()
        {
            // The SELECT checks only domain 0. The INSERT uses GROUP BY xDomainID to produce
            // exactly one new row per domain, however many settings that domain already has. For
            // example, domains 0 and 3 with 40 rows each get two new rows. A domain with no
            // existing rows in fxtb_Domains_Cfg gets nothing. Each new row has xIsSet 0, category
            // 0 and xIsDomainOverWrite 0.
            return new String[] {"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xDomainID = 0 AND xConfigID = N'TEMPLATE.NOTIFY.RP';",
       						       "INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'TEMPLATE.NOTIFY.RP',0,1018,0,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID;"};
        }
        /// <summary>
        /// Copies TEMPLATE.NOTIFY.RP into user configuration for each user that already has rows in
        /// fxtb_Users_Cfg. This reads the domain rows written by ni_Ist433, so it must run after
        /// that step.
        /// </summary>
        public static String[] ni_Ist434()
        {
            // The INSERT lists no columns, so its four SELECT values fill the table's columns in
            // declared order: user, config ID, 0, and value. The table's layout must match that
            // order. The value comes from dbo.fxfn_Domain_Cfg_get, called for the domain ID that
            // dbo.fxfn_DomainID_get returns for the user. Because that value depends only on
            // xUserID, grouping by both columns still gives one row per user. Users with no
            // existing rows in fxtb_Users_Cfg are skipped.
            return new String[] {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.RP'",
       						       "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.RP',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.RP') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.RP');"};
        }
        #endregion

        #region Script for ni_1200
        /// <summary>
        /// Fills in template 1006's component rows for address types 1 to 6, using template 1001's
        /// rows as the model. Only sequences that 1006 lacks are added.
        /// </summary>
        public static String[] ni_Ist435()
        {
            // The SELECT returns a row only when template 1006 has at least one component and its
            // total row count equals template 1001's total. If 1006 has no rows, GROUP BY forms no
            // group and nothing is returned. The counts are totals across all address types, so
            // equal counts do not mean the same sequences are present.
            return new String[] { "SELECT xTemplateID, COUNT(xTemplateID) FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1006\r\n" +
                                                        "\t\t\t\t\t\t\t\t\t\t\tGROUP By xTemplateID HAVING COUNT(xTemplateID) = (SELECT COUNT(xTemplateID) FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1001)",
       						       "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1006,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1006 AND xAddressTypeID = 1) AND xAddressTypeID = 1\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1006,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1006 AND xAddressTypeID = 2) AND xAddressTypeID = 2\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1006,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1006 AND xAddressTypeID = 3) AND xAddressTypeID = 3\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1006,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1006 AND xAddressTypeID = 4) AND xAddressTypeID = 4\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1006,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1006 AND xAddressTypeID = 5) AND xAddressTypeID = 5\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1006,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1006 AND xAddressTypeID = 6) AND xAddressTypeID = 6\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;"};
        }
        /// <summary>
        /// Performs the same gap fill as ni_Ist435, but for template 1008, again using template
        /// 1001 as the model for address types 1 to 6.
        /// </summary>
        public static String[] ni_Ist436()
        {
            // Returns a row only when template 1008 has rows and its total count matches template
            // 1001's total. An empty 1008 yields no row.
            return new String[] {"SELECT xTemplateID, COUNT(xTemplateID) FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1008\r\n" +
                                                        "\t\t\t\t\t\t\t\t\t\t\tGROUP By xTemplateID HAVING COUNT(xTemplateID) = (SELECT COUNT(xTemplateID) FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1001)",
       						       "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1008,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1008 AND xAddressTypeID = 1) AND xAddressTypeID = 1\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1008,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1008 AND xAddressTypeID = 2) AND xAddressTypeID = 2\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1008,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1008 AND xAddressTypeID = 3) AND xAddressTypeID = 3\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1008,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1008 AND xAddressTypeID = 4) AND xAddressTypeID = 4\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1008,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1008 AND xAddressTypeID = 5) AND xAddressTypeID = 5\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1008,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1008 AND xAddressTypeID = 6) AND xAddressTypeID = 6\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;"};
        }
        /// <summary>
        /// Performs the same gap fill as ni_Ist435, but for template 1009, copying missing
        /// sequences from template 1001 for address types 1 to 6.
        /// </summary>
        public static String[] ni_Ist437()
        {
            // Returns a row only when template 1009 has rows and its total count equals template
            // 1001's total. The check compares totals, not sequences per type.
            return new String[] {"SELECT xTemplateID, COUNT(xTemplateID) FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1009\r\n" +
                                                        "\t\t\t\t\t\t\t\t\t\t\tGROUP By xTemplateID HAVING COUNT(xTemplateID) = (SELECT COUNT(xTemplateID) FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1001)",
       						       "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1009,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1009 AND xAddressTypeID = 1) AND xAddressTypeID = 1\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1009,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1009 AND xAddressTypeID = 2) AND xAddressTypeID = 2\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1009,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1009 AND xAddressTypeID = 3) AND xAddressTypeID = 3\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1009,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1009 AND xAddressTypeID = 4) AND xAddressTypeID = 4\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1009,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1009 AND xAddressTypeID = 5) AND xAddressTypeID = 5\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;\r\n" +
                                                "\t\t\t\t\t\t\t\t\tINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData) \r\n" +
                                                "                     SELECT 1009,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,N'' \r\n" +
                                                "                    FROM dbo.fxtb_Templates_Raw_Compts \r\n" +
                                                "                    WHERE xTemplateID = 1001 AND xComptSeq NOT IN (SELECT xComptSeq FROM dbo.fxtb_Templates_Raw_Compts\r\n" +
                                                "                    WHERE xTemplateID = 1009 AND xAddressTypeID = 6) AND xAddressTypeID = 6\r\n" +
                                                "                    ORDER BY xAddressTypeID,xComptSeq;"};
        }
        /// <summary>
        /// Copies the domain value of EMAIL.SEND.AUTH.PWD into a user row for each user found in
        /// fxtb_Users_Cfg, following the pattern of ni_Ist434.
        /// </summary>
        public static String[] ni_Ist438()
        {
            // The INSERT lists no columns, so its values fill the table's columns by position.
            // GROUP BY on the user and the derived value gives one row per user, because the value
            // depends only on xUserID. The SELECT matches the key across all users, so it returns
            // rows once any user has this key.
            return new String[] {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.AUTH.PWD'",
       						       "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'EMAIL.SEND.AUTH.PWD',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.AUTH.PWD') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.AUTH.PWD');"};
        }
        /// <summary>
        /// Copies the domain value of EMAIL.SEND.AUTH.USERNAME into each user's configuration,
        /// following the pattern of ni_Ist434.
        /// </summary>
        public static String[] ni_Ist439()
        {
            // As in ni_Ist434, each user gets one row. The value is looked up through the user's
            // domain ID, and users with no existing rows in fxtb_Users_Cfg get nothing.
            return new String[] {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.AUTH.USERNAME'",
       						       "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'EMAIL.SEND.AUTH.USERNAME',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.AUTH.USERNAME') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.AUTH.USERNAME');"};
        }
        /// <summary>
        /// Copies the domain value of EMAIL.SEND.DEFAULT.CREDENTIAL.ON into each user's
        /// configuration, following the pattern of ni_Ist434.
        /// </summary>
        public static String[] ni_Ist440()
        {
            // The four positional values map to the table's columns in declared order, and the
            // third column is set to 0 for every inserted row.
            return new String[] {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.DEFAULT.CREDENTIAL.ON'",
       						       "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'EMAIL.SEND.DEFAULT.CREDENTIAL.ON',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.DEFAULT.CREDENTIAL.ON') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.DEFAULT.CREDENTIAL.ON');"};
        }
        /// <summary>
        /// Copies the domain value of EMAIL.SEND.DELIVERY.METHOD into each user's configuration,
        /// following the pattern of ni_Ist434.
        /// </summary>
        public static String[] ni_Ist441()
        {
            // As in ni_Ist438 to ni_Ist440, the SELECT matches this key for any user. The INSERT
            // adds one row per user that already has rows in fxtb_Users_Cfg, taking the value that
            // dbo.fxfn_Domain_Cfg_get returns for that user's domain.
            return new String[] {"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.DELIVERY.METHOD'",
       						       "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'EMAIL.SEND.DELIVERY.METHOD',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.DELIVERY.METHOD') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.DELIVERY.METHOD');"};
        }
        #endregion
    }
}
