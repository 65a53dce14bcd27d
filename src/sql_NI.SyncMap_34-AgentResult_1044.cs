/*
 * Supplies seed rows for two SQL Server lookup tables, each as a pair of statements held in a new
 * two-element string array. Element 0 is a SELECT that filters on one key, and element 1 is an
 * INSERT that writes a row with that same key, so a row returned by the first shows that the
 * second's key is already present. The ni_SyncMap methods fill dbo.fxtb_Sync_Maps under text keys,
 * and the ni_AgentResult methods fill dbo.fxtb_Agents_Results under integer keys from 1001 to
 * 1044. No method takes arguments or reads or writes shared state, so the methods can be called in
 * any order and any number of times.
 */
namespace dbUpdatePatch
{
    partial class sql_NI
    {
        /// <summary>
        /// Each call builds and returns a new array, so changing an element of a returned array
        /// does not alter what later calls return. The key N'LN.LDAP.SYNC.MAP.DISPLAYNAME' appears
        /// once in the SELECT and again as the first INSERT value. Both copies have to change
        /// together, or the check would look for one row while the insert writes another.
        /// </summary>
        public static string[] ni_SyncMap_34()
        {
            // WITH (NOLOCK) makes SQL Server read without taking shared locks. The check therefore
            // does not wait behind writers, but it may see rows that are not yet committed. The N
            // prefix on each literal makes it a Unicode (nvarchar) constant.
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.DISPLAYNAME';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.DISPLAYNAME',N'LN.LDAP',1,N'MAP',N'displayName',N'Display Name',N'displayName');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// The method number 35 is not tied to the row key, which comes only from the text inside
        /// the strings. Renaming or renumbering these methods therefore changes nothing written to
        /// the table.
        /// </summary>
        public static string[] ni_SyncMap_35()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.FIRSTNAME';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.FIRSTNAME',N'LN.LDAP',1,N'MAP',N'firstName',N'First Name',N'givenname');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// Across the LN.LDAP rows, only the key tag, name, label and value vary. xProviderType,
        /// xIsActive and xUsageRef stay N'LN.LDAP', 1 and N'MAP' in each of them.
        /// </summary>
        public static string[] ni_SyncMap_36()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.MIDDLENAME';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.MIDDLENAME',N'LN.LDAP',1,N'MAP',N'middleName',N'Middle Name',N'');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// Here the name lastName maps to the value sn. The label Last Name is the spaced,
        /// capitalised form stored in xSyncMapLabel.
        /// </summary>
        public static string[] ni_SyncMap_37()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.LASTNAME';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.LASTNAME',N'LN.LDAP',1,N'MAP',N'lastName',N'Last Name',N'sn');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// Each key is built from the provider type, then .SYNC.MAP., then an upper-case tag. As a
        /// result, the start of xSyncMapID matches xProviderType in every row here; for COMPANY
        /// that gives LN.LDAP.SYNC.MAP.COMPANY with provider N'LN.LDAP'.
        /// </summary>
        public static string[] ni_SyncMap_38()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.COMPANY';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.COMPANY',N'LN.LDAP',1,N'MAP',N'company',N'Company',N'');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// The key tag is shortened to DESC, while the name and value are the full word
        /// description. The tag therefore cannot be worked out from the name, and the reverse is
        /// also true.
        /// </summary>
        public static string[] ni_SyncMap_39()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.DESC';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.DESC',N'LN.LDAP',1,N'MAP',N'description',N'Description',N'description');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// The name email maps to the value mail, another row where the stored value differs from
        /// the name.
        /// </summary>
        public static string[] ni_SyncMap_40()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.EMAIL';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.EMAIL',N'LN.LDAP',1,N'MAP',N'email',N'Email',N'mail');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// The name fax maps to the longer value facsimileTelephoneNumber, while the label keeps
        /// the short form Fax.
        /// </summary>
        public static string[] ni_SyncMap_41()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.FAX';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.FAX',N'LN.LDAP',1,N'MAP',N'fax',N'Fax',N'facsimileTelephoneNumber');" };
            return sql_NIctrl;
        }
        public static string[] ni_SyncMap_42()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.ROUTINGDIGITS';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.ROUTINGDIGITS',N'LN.LDAP',1,N'MAP',N'Routing Digits',N'routingDigits',N'facsimileTelephoneNumber');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// The name phone maps to telephoneNumber, whereas the pager row that follows keeps pager
        /// for both name and value. Some rows therefore keep name and value equal and others do
        /// not.
        /// </summary>
        public static string[] ni_SyncMap_43()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.PHONE';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.PHONE',N'LN.LDAP',1,N'MAP',N'phone',N'Phone',N'telephoneNumber');" };
            return sql_NIctrl;
        }
        public static string[] ni_SyncMap_44()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.PAGER';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.PAGER',N'LN.LDAP',1,N'MAP',N'pager',N'Pager',N'pager');" };
            return sql_NIctrl;
        }
        public static string[] ni_SyncMap_45()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.GROUP';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.GROUP',N'LN.LDAP',1,N'MAP',N'group',N'Group',N'');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// This is the only row in this part whose provider is AD.LDAP. Its key differs from the
        /// one in ni_SyncMap_47 only by that prefix, which lets both DISTINGUISHEDNAME rows exist
        /// side by side under distinct xSyncMapID values.
        /// </summary>
        public static string[] ni_SyncMap_46()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.DISTINGUISHEDNAME';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.DISTINGUISHEDNAME',N'AD.LDAP',1,N'MAP',N'distinguishedName',N'Distinguished Name',N'distinguishedName');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// This row has the same name, label and value as ni_SyncMap_46, but under the LN.LDAP
        /// provider and key. The two rows are written independently, so editing one does not update
        /// the other.
        /// </summary>
        public static string[] ni_SyncMap_47()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.DISTINGUISHEDNAME';"
                                   , "INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.DISTINGUISHEDNAME',N'LN.LDAP',1,N'MAP',N'distinguishedName',N'Distinguished Name',N'distinguishedName');" };
            return sql_NIctrl;
        }

        /// <summary>
        /// From here on, each method number equals the xAgentResultID it checks and inserts;
        /// ni_AgentResult_1001, for example, uses 1001 in both statements. Keeping that match lets
        /// a method be found directly from an ID.
        /// </summary>
        public static string[] ni_AgentResult_1001()
        {
            // The key here is an unquoted integer, unlike the N'...' text keys of the sync maps.
            // The SELECT tests the ID alone, so it cannot tell whether an existing row 1001 holds
            // the same name and description as the INSERT below.
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1001;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1001,N'301',1,2,N'Call Progress',N'',N'Normal busy; remote end busy (off-hook).');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// ID and code move in step only at first: 1001 pairs with 301 and 1002 with 302, but by
        /// 1006 the code is 308. Neither value can therefore be computed from the other.
        /// </summary>
        public static string[] ni_AgentResult_1002()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1002;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1002,N'302',1,2,N'Call Progress',N'',N'Normal busy; remote end busy (off-hook). Used instead of BUSY1 in certain countries.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// xAddressTypeID is 2 in every agent-result row in this part. xResultType is N'Call
        /// Progress' for IDs 1001 through 1019.
        /// </summary>
        public static string[] ni_AgentResult_1003()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1003;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1003,N'303',1,2,N'Call Progress',N'',N'Reorder or fast busy; indicates that telephone company trunk lines are busy; on PBXs, indicates no available outside lines.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1004()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1004;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1004,N'304',1,2,N'Call Progress',N'',N'Recall dial tone detected; signal generated when calling another party while already connected to one or more parties (for example, conference calling, call waiting).');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1005()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1005;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1005,N'305',1,2,N'Call Progress',N'',N'Confirmation tone; automated equipment acknowledges successful completion of caller requested feature (for example, call forwarding). This is not G2 confirmation tone (CFR2).');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// This is where the code sequence first skips ahead, from 305 to 308. Any row placed into
        /// such a gap needs its own unused ID as well as its code.
        /// </summary>
        public static string[] ni_AgentResult_1006()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1006;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1006,N'308',1,2,N'Call Progress',N'',N'Ringback detected; remote end is ringing. The Central Office connected to the dialed number generates this signal.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1007()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1007;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1007,N'309',1,2,N'Call Progress',N'',N'Ringback detected; remote end is ringing. The Central Office connected to the dialed number generates this signal. Also known as double-ring, it is used in the U.K.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1008()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1008;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1008,N'316',1,2,N'Call Progress',N'',N'Answer (probable human) detected; does not match any other expected call progress signal patterns.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1009()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1009;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1009,N'318',1,2,N'Call Progress',N'',N'Dial tone detected; usually indicates the dialing sequence did not break dial tone.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// The description here contains parentheses, a colon and full stops. None of these needs
        /// escaping inside a single-quoted SQL literal; only an apostrophe would.
        /// </summary>
        public static string[] ni_AgentResult_1010()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1010;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1010,N'325',1,2,N'Call Progress',N'',N'Indicates the remote end was ringing but did not answer. In fax mode, this result occurs after the ced_timeout (default: 40 secs) has expired and the line continues to ring. (You can adjust the value of these timeout parameters in the btcall.cfg configuration file.)');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1011()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1011;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1011,N'326',1,2,N'Call Progress',N'',N'Group 2 fax machine detected; remote machine is capable of sending and receiving G2 facsimiles only.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1012()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1012;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1012,N'327',1,2,N'Call Progress',N'',N'Intercept tone detected; remote end originating failure; invalid telephone number or class of service restriction. With the ISDN TR114, this can also indicate a datalink mismatch (ptp or pmp).');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1013()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1013;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1013,N'328',1,2,N'Call Progress',N'',N'After dialing the number, no energy detected on the line for the wait_for_ced timeout period; possible dead line.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// xIsContinue is 0 here, one of three agent-result rows in this part with 0; the others
        /// are 1020 and 1037, and every other row sets 1.
        /// </summary>
        public static string[] ni_AgentResult_1014()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1014;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1014,N'329',0,2,N'Call Progress',N'',N'Vacant tone detected; remote originating failure; invalid telephone number.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1015()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1015;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1015,N'330',1,2,N'Call Progress',N'',N'Reorder tone detected; end office (PBX) or carrier originating failure.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1016()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1016;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1016,N'331',1,2,N'Call Progress',N'',N'No circuit detected; end office or carrier originating failure, possible dead line.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// Code 333 follows 331 with no row for 332. The description for this row is a general note
        /// rather than an account of a single result.
        /// </summary>
        public static string[] ni_AgentResult_1017()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1017;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1017,N'333',1,2,N'Call Progress',N'',N'Note: depending on the configuration of the CO, T1 and E1 connections might not use or provide in-band signaling.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// The description packs several numbered values into one xDesc string. They are stored as
        /// plain text in this single row, not as separate rows.
        /// </summary>
        public static string[] ni_AgentResult_1018()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1018;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1018,N'348',1,2,N'Call Progress',N'',N'By enabling call progress on an ISDN D channel, one of the following values is in the second byte of the FIFO buffer: 4 = CALL_PROCEEDING: Call is proceeding normally. 5 = CALL_ALERTING: Ringback detected; remote end is ringing. 6 = CALL_CONNECTED: Call is connected. 7 = CALL_DISCONNECTED: Call was disconnected.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// This is the last Call Progress row, with code 349. The very next ID changes both the
        /// result type and the range of codes.
        /// </summary>
        public static string[] ni_AgentResult_1019()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1019;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1019,N'349',1,2,N'Call Progress',N'',N'Indicates that a call collision occurred on the ISDN line.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// Hang-up codes begin at this ID. xResultType becomes N'Hang-up Code', xResultContext
        /// names a phase, and the codes drop to small numbers starting at N'0', a range separate
        /// from the 3xx call-progress codes.
        /// </summary>
        public static string[] ni_AgentResult_1020()
        {
            // This row also sets xIsContinue to 0, unlike its neighbours 1019 and 1021.
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1020;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1020,N'0',0,2,N'Hang-up Code',N'Call Placement Phase A Code',N'Normal and proper end of connection.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1021()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1021;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1021,N'1',1,2,N'Hang-up Code',N'Call Placement Phase A Code',N'Ring detected without a successful handshake.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1022()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1022;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1022,N'2',1,2,N'Hang-up Code',N'Call Placement Phase A Code',N'Call Aborted.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1023()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1023;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1023,N'3',1,2,N'Hang-up Code',N'Call Placement Phase A Code',N'No loop current or A/B signaling bits.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1024()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1024;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1024,N'4',1,2,N'Hang-up Code',N'Call Placement Phase A Code',N'ISDN disconnection.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// Within Call Placement Phase A, the codes run 0, 1, 2, 3 and 4 and then jump to 11 here.
        /// ID 1025 is the last row with that context.
        /// </summary>
        public static string[] ni_AgentResult_1025()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1025;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1025,N'11',1,2,N'Hang-up Code',N'Call Placement Phase A Code',N'No answer, T.30 T1 timeout.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// Transmit Phase B Code rows start here with code 20 and run through ID 1040. The context
        /// text is repeated in full in each row rather than referenced, so renaming it means
        /// editing every one of these rows.
        /// </summary>
        public static string[] ni_AgentResult_1026()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1026;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1026,N'20',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'Unspecified transmit Phase B error.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1027()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1027;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1027,N'21',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'Remote cannot receive or send.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1028()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1028;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1028,N'22',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'COMREC error, Phase B transmit.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1029()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1029;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1029,N'23',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'COMREC invalid command received.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1030()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1030;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1030,N'24',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'RSPREC error.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1031()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1031;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1031,N'25',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'DCS send three times without response.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1032()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1032;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1032,N'26',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'DIS/DTC received three times; DCS not recognized.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1033()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1033;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1033,N'27',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'Failure to train.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1034()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1034;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1034,N'28',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'RSPREC invalid response received.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1035()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1035;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1035,N'29',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'DCN (fax disconnect message) received in COMREC.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1036()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1036;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1036,N'30',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'DCN received in RSPREC.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// The codes jump from 30 to 33 here, and xIsContinue is 0, making this the third and last
        /// such row in this part.
        /// </summary>
        public static string[] ni_AgentResult_1037()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1037;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1037,N'33',0,2,N'Hang-up Code',N'Transmit Phase B Code',N'Incompatible fax formats, for example, a page width mismatch.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1038()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1038;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1038,N'34',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'Invalid DMA count specified for transmitter.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1039()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1039;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1039,N'35',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'Binary File Transfer specified, but ECM not enabled on transmitter.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// This is the last Transmit Phase B Code row, with code 36.
        /// </summary>
        public static string[] ni_AgentResult_1040()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1040;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1040,N'36',1,2,N'Hang-up Code',N'Transmit Phase B Code',N'Binary File Transfer mode specified, but not supported by receiver.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// Transmit Phase D Code rows start here with code 40 and continue to the end of this part.
        /// </summary>
        public static string[] ni_AgentResult_1041()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1041;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1041,N'40',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response to RR after three tries.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1042()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1042;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1042,N'41',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response to CTC, or response was not CTR.');" };
            return sql_NIctrl;
        }
        public static string[] ni_AgentResult_1043()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1043;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1043,N'42',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'T5 time out since receiving first RNR.');" };
            return sql_NIctrl;
        }
        /// <summary>
        /// This is the highest ID in this part: 1044, with code 43. It shares the Phase D context
        /// with 1041 to 1043.
        /// </summary>
        public static string[] ni_AgentResult_1044()
        {
            string[] sql_NIctrl = { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1044;"
                                   , "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1044,N'43',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'Do not continue with next message after receiving ERR.');" };
            return sql_NIctrl;
        }
    }
}
