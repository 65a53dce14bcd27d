/*
 * Builds the SQL text for a series of seed-data rows. Each static method returns a new two-element
 * string array: index 0 is a SELECT filtered on values that the INSERT at index 1 writes. The rows
 * cover interval types, templates, tokens, action-trail messages, connection types, status types,
 * process signs, a version row, domain and user settings, and template components. The methods
 * take no arguments and share no state. Several INSERTs fill new rows by reading rows already in
 * their target table, so their output depends on what that table holds when they run.
 */
using System;
namespace dbUpdatePatch
{
    partial class sql_NI
    {
        /// <summary>
        /// Pair for the 'day' interval row. ni_Ist2 and ni_Ist3 have the same shape and differ only
        /// in the type, label and description literals.
        /// </summary>
        public static String[] ni_Ist1()
        {
            // WITH (NOLOCK) lets the lookup read without taking shared locks, so it can see rows
            // that are not yet committed. The N prefix makes each literal a Unicode string.
            return new String[]{ @"SELECT * FROM dbo.fxtb_Intervals WITH (NOLOCK) WHERE xIntervalType = N'day';",
                                 @"INSERT INTO dbo.fxtb_Intervals (xIntervalType,xIntervalLabel,xIntervalDesc,xIsActive) VALUES (N'day',N'Daily',N'In day',1);"};
        }

        /// <summary>
        /// The lookup matches on xIntervalType alone, so an existing 'week' row matches whatever
        /// its label or active flag is.
        /// </summary>
        public static String[] ni_Ist2()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Intervals WITH (NOLOCK) WHERE xIntervalType = N'week';",
                                 @"INSERT INTO dbo.fxtb_Intervals (xIntervalType,xIntervalLabel,xIntervalDesc,xIsActive) VALUES (N'week',N'Weekly',N'In week',1);"};
        }

        /// <summary>
        /// The INSERT sets xIsActive to 1, the same value used by the two interval rows before it.
        /// </summary>
        public static String[] ni_Ist3()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Intervals WITH (NOLOCK) WHERE xIntervalType = N'month';",
                                 @"INSERT INTO dbo.fxtb_Intervals (xIntervalType,xIntervalLabel,xIntervalDesc,xIsActive) VALUES (N'month',N'Monthly',N'In month',1);"};
        }

        /// <summary>
        /// Template rows 1014 to 1016 come from this method and the next two. The INSERT supplies
        /// xTemplateID itself, and the lookup tests that same ID.
        /// </summary>
        public static String[] ni_Ist4()
        {
            // GETUTCDATE() is evaluated by the server when the INSERT runs, not when this array is
            // built, so xCrDate receives that moment in UTC.
            return new String[]{ @"SELECT * FROM dbo.fxtb_Templates WITH (NOLOCK) WHERE xTemplateID = 1014;",
                                 @"INSERT INTO dbo.fxtb_Templates (xTemplateID,xCrDate,xTemplateName,xTemplateDesc,xDomainID,xVisibilityID) VALUES (1014,GETUTCDATE(),N'notifyMessageApprovalRequest',N'notifyMessageApprovalRequest',0,2);"};
        }

        public static String[] ni_Ist5()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Templates WITH (NOLOCK) WHERE xTemplateID = 1015;",
                                 @"INSERT INTO dbo.fxtb_Templates (xTemplateID,xCrDate,xTemplateName,xTemplateDesc,xDomainID,xVisibilityID) VALUES (1015,GETUTCDATE(),N'notifyMessageApprovalApproved',N'notifyMessageApprovalApproved',0,2);"};
        }

        public static String[] ni_Ist6()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Templates WITH (NOLOCK) WHERE xTemplateID = 1016;",
                                 @"INSERT INTO dbo.fxtb_Templates (xTemplateID,xCrDate,xTemplateName,xTemplateDesc,xDomainID,xVisibilityID) VALUES (1016,GETUTCDATE(),N'notifyMessageApprovalNotApproved',N'notifyMessageApprovalNotApproved',0,2);"};
        }

        /// <summary>
        /// Token row whose xSQL column stores a query as text. The ? marker is kept as a literal
        /// character in the stored string and is not bound to anything by this statement.
        /// </summary>
        public static String[] ni_Ist7()
        {
            // The stored query is an N'...' literal nested inside the INSERT. It contains no
            // single quotes, so nothing in it needs doubling, unlike the token in ni_Ist58.
            return new String[]{ @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.APPROVAL.DESC';",
                                 @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.APPROVAL.DESC',0,N'Message Approval Request Description',N'MESSAGE',20,N'',N'SELECT xDesc FROM dbo.fxtb_ApprovalReqList WITH (NOLOCK) WHERE xMessageID = ?',NULL,N'');"};
        }

        /// <summary>
        /// Same as ni_Ist7 except for the token ID, the label and the column read by the stored
        /// query (xReply instead of xDesc).
        /// </summary>
        public static String[] ni_Ist8()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.APPROVAL.REPLY';",
                                 @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.APPROVAL.REPLY',0,N'Message Approval Request Reply',N'MESSAGE',20,N'',N'SELECT xReply FROM dbo.fxtb_ApprovalReqList WITH (NOLOCK) WHERE xMessageID = ?',NULL,N'');"};
        }

        /// <summary>
        /// Action-trail reference rows are keyed by xActionID. This method and most below differ
        /// only in the ID, the xAnyError value and the three message texts; xNoteTempl is left as
        /// an empty string.
        /// </summary>
        public static String[] ni_Ist9()
        {
            // 'Values' here and 'Insert into' in later methods are spelled in mixed case. SQL
            // keywords are case-insensitive, so these spellings behave the same as the upper-case
            // forms.
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 990;",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (990,0,N'Reset Queue',N'Successful.',N'',N'');"};
        }

        public static String[] ni_Ist10()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 991;",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (991,0,N'Reset Queue',N'Failed. Transmission already being picked.',N'Failed to reset queue info because the transmission is already being picked.',N'');"};
        }

        public static String[] ni_Ist11()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 992;",
 		                         @"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (992,0,N'Re-Schedule',N'Successful.',N'',N'');"};
        }

        /// <summary>
        /// IDs 1000 and 1001 form a success and failure pair for the same title, mirroring 990 and
        /// 991 above.
        /// </summary>
        public static String[] ni_Ist12() 
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1000;",
                                 @"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1000,0,N'Reset Schedule',N'Successful.',N'',N'');"};
        }

        public static String[] ni_Ist13()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1001;",
                                 @"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1001,0,N'Reset Schedule',N'Failed. Transmission already being picked.',N'Failed to reset schedule info because the transmission is already being picked.',N'');"};
        }

        /// <summary>
        /// Connection-type rows 1, 2 and 3 come from this method and the next two. Each INSERT
        /// writes an explicit ID and sets xIsActive to 1.
        /// </summary>
        public static String[] ni_Ist14()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ExtConn_Type WITH (NOLOCK) WHERE xExtConnTypeID = 1;",
                                 @"INSERT INTO dbo.fxtb_ExtConn_Type (xExtConnTypeID,xExtConnTypeName,xIsActive) VALUES (1,N'OleDb Connection',1);"};
        }

        public static String[] ni_Ist15()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ExtConn_Type WITH (NOLOCK) WHERE xExtConnTypeID = 2;",
                                 @"INSERT INTO dbo.fxtb_ExtConn_Type (xExtConnTypeID,xExtConnTypeName,xIsActive) VALUES (2,N'ODBC Connection',1);"};
        }

        public static String[] ni_Ist16()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ExtConn_Type WITH (NOLOCK) WHERE xExtConnTypeID = 3;",
                                 @"INSERT INTO dbo.fxtb_ExtConn_Type (xExtConnTypeID,xExtConnTypeName,xIsActive) VALUES (3,N'Exchange 2003 and lower version',1);"};
        }

        /// <summary>
        /// Status type 26 is added here; ni_Ist47 adds 27 to the same table with the same three
        /// columns.
        /// </summary>
        public static String[] ni_Ist17()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Msg_StatusType WITH (NOLOCK) WHERE xStatusID = 26;",
                                 @"INSERT INTO dbo.fxtb_Msg_StatusType (xStatusID,xStatusDef,xImageFileName) VALUES (26,N'Purged',N'');"};
        }

        /// <summary>
        /// IDs 993, 1002 and 994, from this method and the next two, share the success text and
        /// empty description. They differ in the ID and title.
        /// </summary>
        public static String[] ni_Ist18()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 993;",
                                 @"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (993,0,N'Purge Queue',N'Successful.',N'',N'');"};
        }

        public static String[] ni_Ist19()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1002;",
                                 @"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1002,0,N'Purge Schedule',N'Successful.',N'',N'');"};
        }

        public static String[] ni_Ist20()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 994;",
                                 @"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (994,0,N'Purge Transaction',N'Successful.',N'',N'');"};
        }

        /// <summary>
        /// Unlike the success rows above, this row and the next two set xAnyError to 1 and fill
        /// both the message and the description texts.
        /// </summary>
        public static String[] ni_Ist21()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 312;",
                                 @"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (312,1,N'Delete User',N'Failed. Cannot remove system created user.',N'Failed to delete system created user due to permission issue.',N'');"};
        }

        public static String[] ni_Ist22()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 307;",
                                 @"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (307,1,N'Create User',N'Total users created has exceeded the limitation.',N'Total users created has exceeded the limitation.',N'');"};
        }

        public static String[] ni_Ist23()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 207;",
                                 @"Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (207,1,N'Remove Address Book',N'Failed. Not allow to remove default address book.',N'Default address book is not allow to be removed.',N'');"};
        }

        /// <summary>
        /// The INSERT has no column list and uses SELECT with three constants instead of VALUES.
        /// The values therefore map onto dbo.fxtb_Process_Signs by column position, and a change to
        /// that table's column order or count would misplace or reject them. ni_Ist25 and ni_Ist26
        /// use the same form for IDs 5 and 6.
        /// </summary>
        public static String[] ni_Ist24()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Process_Signs WITH (NOLOCK) WHERE xProcessSignID = 4;",
                                 @"INSERT INTO dbo.fxtb_Process_Signs SELECT 4,N'Old - Forwarded Out',N'forward out viewed to other user';"};
        }

        public static String[] ni_Ist25()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Process_Signs WITH (NOLOCK) WHERE xProcessSignID = 5;",
                                 @"INSERT INTO dbo.fxtb_Process_Signs SELECT 5,N'New - Forwarded In',N'new unviewed forwarded received from other user';"};
        }

        public static String[] ni_Ist26()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Process_Signs WITH (NOLOCK) WHERE xProcessSignID = 6;",
                                 @"INSERT INTO dbo.fxtb_Process_Signs SELECT 6,N'Old - Forwarded In',N'old viewed forwarded received from other user';"};
        }

        /// <summary>
        /// The lookup matches on xVersionName only, so an existing row with that name matches
        /// whatever its xVersionNo holds.
        /// </summary>
        public static String[] ni_Ist27()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_System_Ver WITH (NOLOCK) WHERE xVersionName = N'FXCEV5_db_PATCH';",
                                 @"INSERT INTO dbo.fxtb_System_Ver (xVersionName,xVersionNo,xInstallDate) SELECT N'FXCEV5_db_PATCH',N'fxcev5.2008.01.01.0000',GETUTCDATE();"};
        }

        /// <summary>
        /// The INSERT reads dbo.fxtb_Domains_Cfg and groups by xDomainID, giving one new row for
        /// each distinct domain already in that table. For example, with domains 0, 5 and 7
        /// present, three rows are added. With an empty table, nothing is added. The lookup tests
        /// domain 0 only.
        /// </summary>
        public static String[] ni_Ist28()
        {
            // The constants 1,1,0,0 fill xIsSet, xValue, xConfigCatgID and xIsDomainOverWrite in
            // that order. ni_Ist29 uses the USER key with 1,1,1,1.
            return new String[]{ @"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xDomainID = 0 AND xConfigID = N'FORWARD.CTRL.DOMAIN.ON';",
                                 @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'FORWARD.CTRL.DOMAIN.ON',1,1,0,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID;"};
        }

        public static String[] ni_Ist29()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xDomainID = 0 AND xConfigID = N'FORWARD.CTRL.USER.ON';",
                                 @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'FORWARD.CTRL.USER.ON',1,1,1,1 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID;"};
        }

        /// <summary>
        /// Same fan-out pattern over dbo.fxtb_Users_Cfg: one row per distinct xUserID already
        /// present, with xIsSet and xValue both 1. The lookup is limited to users 2001 and 3001,
        /// while the insert covers every user it finds.
        /// </summary>
        public static String[] ni_Ist30()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'FORWARD.CTRL.USER.ON' AND xUserID IN (2001,3001);",
                                 @"INSERT INTO dbo.fxtb_Users_Cfg (xUserID,xConfigID,xIsSet,xValue) SELECT xUserID,N'FORWARD.CTRL.USER.ON',1,1 FROM dbo.fxtb_Users_Cfg GROUP BY xUserID;"};
        }
        
        /// <summary>
        /// From here on, the lookup strings have no trailing semicolon. A single statement runs the
        /// same either way.
        /// </summary>
        public static String[] ni_Ist31()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 270",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (270,0,N'Update Domain & User Configuration',N'Successful. Exclude sub Domain & User.',N'',N'');"};
        }

        public static String[] ni_Ist32()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 271",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (271,1,N'Update Domain & User Configuration',N'Failed. System internal error.',N'Failed to update domain and user config due to internal error in SP.',N'');"};
        }

        /// <summary>
        /// IDs 270 and 272 are success rows with different scopes in their message text; 271 is the
        /// failure row between them.
        /// </summary>
        public static String[] ni_Ist33()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 272",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (272,0,N'Update Domain & Sub Domain Configuration',N'Successful. Including sub Domain.',N'',N'');"};
        }

        /// <summary>
        /// ni_Ist34 through ni_Ist44 add the auto-purge action rows. Most come as a success and
        /// failure pair, such as 1020 and 1021, where the success row has xAnyError 0 and the
        /// failure row 1.
        /// </summary>
        public static String[] ni_Ist34()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1003",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1003,0,N'Auto Purge - Trim',N'Successful.',N'',N'');"};
        }

        /// <summary>
        /// This failure row is titled 'Auto Purge' rather than 'Auto Purge - Trim', though its ID
        /// sits between the trim rows 1003 and 1005.
        /// </summary>
        public static String[] ni_Ist35()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1004",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1004,1,N'Auto Purge',N'Failed. Invalid request.',N'Failed.Invalid request. Message ID or purge type does not exist.',N'');"};
        }

        public static String[] ni_Ist36()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1005",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1005,1,N'Auto Purge - Trim',N'Failed. System internal error.',N'Failed to perform trimming purge due to system error in SP.',N'');"};
        }

        public static String[] ni_Ist37()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1010",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1010,0,N'Auto Purge - Full',N'Successful.',N'',N'');"};
        }

        public static String[] ni_Ist38()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1011",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1011,1,N'Auto Purge - Full',N'Failed. System internal error.',N'Failed to perform full purge due to system error in SP.',N'');"};
        }

        public static String[] ni_Ist39()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1020",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1020,0,N'Create Auto Purge Profile',N'Successful.',N'',N'');"};
        }

        public static String[] ni_Ist40()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1021",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1021,1,N'Create Auto Purge Profile',N'Failed. System internal error.',N'Failed to create auto purge profile due to system error in SP.',N'');"};
        }

        public static String[] ni_Ist41()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1022",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1022,0,N'Update Auto Purge Profile',N'Successful.',N'',N'');"};
        }

        public static String[] ni_Ist42()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1023",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1023,1,N'Update Auto Purge Profile',N'Failed. System internal error.',N'Failed to update auto purge profile due to system error in SP.',N'');"};
        }

        /// <summary>
        /// 1024 and 1025 repeat the 1022/1023 pair for the variant whose title includes child
        /// profiles.
        /// </summary>
        public static String[] ni_Ist43()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1024",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1024,0,N'Update Auto Purge Profile Incl. Child',N'Successful.',N'',N'');"};
        }

        public static String[] ni_Ist44()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1025",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1025,1,N'Update Auto Purge Profile Incl. Child',N'Failed. System internal error.',N'Failed to update auto purge profile including child due to system error in SP.',N'');"};
        }

        /// <summary>
        /// The stored query LEFT JOINs the render table on t.xDocumentID = r.xSourceID. A
        /// transaction with no matching render row still yields a row, with xFullPath NULL, and
        /// several matching render rows yield several rows. The space before the closing quote is
        /// kept in the stored text.
        /// </summary>
        public static String[] ni_Ist45()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.IMAGE_PATH'",
                                 @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.IMAGE_PATH',0,N'Message transaction image path',N'XSACT',20,N'',N'SELECT r.xFullPath FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) LEFT JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (t.xDocumentID = r.xSourceID) WHERE t.xMsgTransactID = ? ',NULL,N'');"};
        }

        public static String[] ni_Ist46()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1012",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1012,0,N'Auto Purge',N'Successful.',N'',N'');"};
        }

        /// <summary>
        /// Status 27 uses the same three columns as status 26 in ni_Ist17, with an empty image file
        /// name.
        /// </summary>
        public static String[] ni_Ist47()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Msg_StatusType WITH (NOLOCK) WHERE xStatusID = 27",
                                 @"INSERT INTO dbo.fxtb_Msg_StatusType (xStatusID,xStatusDef,xImageFileName) Values (27,N'Deleted',N'');"};
        }

        /// <summary>
        /// This token's stored query calls a scalar function with a single ? argument. It sets
        /// xFlag to 2, where the other token rows here pass NULL.
        /// </summary>
        public static String[] ni_Ist48()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.PARENT.DOMAINID'",
                                 @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.PARENT.DOMAINID',0,N'User Domain and Parent Domain ID',N'USER',20,N'',N'SELECT dbo.fxfn_User_Parent_DomainID_get(?)',2,N'');"};
        }

        /// <summary>
        /// IDs 1030 to 1034 cover one title. 1030 and 1031 are both successes that differ only in
        /// their description, and 1031's message lacks the trailing space that 1030's has.
        /// </summary>
        public static String[] ni_Ist49()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1030",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1030,0,N'Delete Message Permanently',N'Successful. ',N'Deleted all message contents.',N'');"};
        }

        public static String[] ni_Ist50()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1031",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1031,0,N'Delete Message Permanently',N'Successful.',N'Deleted ownself ownership only due to one or more users still own the message contents.',N'');"};
        }

        public static String[] ni_Ist51()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1032",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1032,1,N'Delete Message Permanently',N'Failed. System internal error.',N'Failed to delete message permanently due to system error in SP.',N'');"};
        }

        public static String[] ni_Ist52()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1033",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1033,0,N'Delete Message Permanently',N'Failed. No permission.',N'Failed to delete message permanently due to insufficient permission.',N'');"};
        }

        public static String[] ni_Ist53()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1034",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (1034,1,N'Delete Message Permanently',N'Failed. Invalid signature code.',N'Failed to delete message permanently due to invalid input signature code. ',N'');"};
        }

        /// <summary>
        /// This INSERT has no column list, so its four values go in by position: user ID, key, 1,
        /// then a value per user. That value is whatever fxfn_Domain_Cfg_get returns when given the
        /// result of fxfn_DomainID_get(xUserID) and the same key. GROUP BY gives one row per user
        /// already in the table.
        /// </summary>
        public static String[] ni_Ist54()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.RECV.UNASSIGNED.USER' AND xUserID IN (2001,3001)",
                                 @"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.RECV.UNASSIGNED.USER',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'FAX.RECV.UNASSIGNED.USER') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID;"};
        }

        public static String[] ni_Ist55()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 308",
                                 @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) Values (308,1,N'Create User',N'Failed. Username value is empty.',N'Failed to create User due to empty value username.',N'');"};
        }

        public static String[] ni_Ist56()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.XMIT.CALLED_NUMBER'",
                                 @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.XMIT.CALLED_NUMBER',0,N'Message Transmission Called Number',N'XSACT',20,N'',N'SELECT dbo.fxfn_XmitCalledNum_get_byXsact(?)',NULL,N'');"};
        }

        /// <summary>
        /// Same shape as ni_Ist54, but ISNULL puts in 'PDF' whenever the function result is NULL,
        /// so this INSERT never writes NULL as the value.
        /// </summary>
        public static String[] ni_Ist57()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'RENDER.EMAIL.ATTACHMENT.FORMAT'",
                                 @"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'RENDER.EMAIL.ATTACHMENT.FORMAT',1,ISNULL(dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'RENDER.EMAIL.ATTACHMENT.FORMAT'),'PDF') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID;"};
        }

        /// <summary>
        /// Inside the stored N'...' literal, each single quote is doubled, so xSQL receives normal
        /// quotes around FXC.HTTP.MODE, '://' and the other literals. The @ verbatim string leaves
        /// single quotes alone and would only need doubled double quotes. The stored query passes
        /// five parts to fxfn_Concat5 in order (mode, '://', server, ':', port) and holds three ?
        /// markers, one per fxfn_Domain_Cfg_get call.
        /// </summary>
        public static String[] ni_Ist58()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'CONFIG.SERVER.URL'",
                                 @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'CONFIG.SERVER.URL',0,N'Server URL',N'CONFIG',20,N'',N'SELECT dbo.fxfn_Concat5(dbo.fxfn_Domain_Cfg_get(?,N''FXC.HTTP.MODE''),N''://'',dbo.fxfn_Domain_Cfg_get(?,N''FXC.SERVER''),N'':'',dbo.fxfn_Domain_Cfg_get(?,N''FXC.PORT''))',NULL,N'');"};
        }

        /// <summary>
        /// This method and the five after it add one component each, for address type 2, with
        /// xComptSeq 5 to 10: faxSubject 5, faxNote 6, faxCoverPage 7, faxImageFileName 8,
        /// faxPriority 9, faxRecipient 10. GROUP BY xTemplateID gives one new row per template that
        /// already has an address-type-2 component. For example, templates 1 and 4 having such rows
        /// yields two new rows.
        /// </summary>
        public static String[] ni_Ist59()
        {
            // The verbatim string spans two source lines, so the line break and leading spaces
            // become part of the SQL text, which SQL Server reads as whitespace. The lookup
            // matches on xUsageRef alone, across every template.
            return new String[]{ @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'faxSubject'",
                                 @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) 
                                   SELECT xTemplateID,2,5,N'faxSubject',N'TXT',N'',0 FROM fxtb_Templates_Raw_Compts WHERE xAddressTypeID = 2 GROUP BY xTemplateID"};
        }

        public static String[] ni_Ist60()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'faxNote'",
                                 @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) 
                                   SELECT xTemplateID,2,6,N'faxNote',N'TXT',N'',0 FROM fxtb_Templates_Raw_Compts WHERE xAddressTypeID = 2 GROUP BY xTemplateID"};
        }

        public static String[] ni_Ist61()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'faxCoverPage'",
                                 @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) 
                                   SELECT xTemplateID,2,7,N'faxCoverPage',N'TXT',N'',0 FROM fxtb_Templates_Raw_Compts WHERE xAddressTypeID = 2 GROUP BY xTemplateID"};
        }

        /// <summary>
        /// The default xData differs by component: an empty string for most, N'false' here and
        /// N'50' for faxPriority in ni_Ist63. All are stored with extension TXT and xFlag 0.
        /// </summary>
        public static String[] ni_Ist62()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'faxImageFileName'",
                                 @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) 
                                   SELECT xTemplateID,2,8,N'faxImageFileName',N'TXT',N'false',0 FROM fxtb_Templates_Raw_Compts WHERE xAddressTypeID = 2 GROUP BY xTemplateID"};
        }

        public static String[] ni_Ist63()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'faxPriority'",
                                 @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) 
                                   SELECT xTemplateID,2,9,N'faxPriority',N'TXT',N'50',0 FROM fxtb_Templates_Raw_Compts WHERE xAddressTypeID = 2 GROUP BY xTemplateID"};
        }

        /// <summary>
        /// Last pair in the class. Like the others, it builds a new array on every call, so a
        /// caller changing the returned array does not affect what later calls return.
        /// </summary>
        public static String[] ni_Ist64()
        {
            return new String[]{ @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'faxRecipient'",
                                 @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) 
                                   SELECT xTemplateID,2,10,N'faxRecipient',N'TXT',N'',0 FROM fxtb_Templates_Raw_Compts WHERE xAddressTypeID = 2 GROUP BY xTemplateID"};
        }
    }
}
