/*
 * Supplies a numbered series of static methods, each returning a fixed two-element array of SQL
 * Server statements for one reference or configuration row. Element 0 is a read that selects rows
 * by the key that element 1 writes. Element 1 is either an INSERT with literal VALUES or an INSERT
 * ... SELECT that spreads a new setting over rows already in the table. No method opens a
 * connection or keeps state, and each call builds a new array from constant strings, so the
 * methods can be called in any order. The number in a method name is not the key it writes:
 * ni_Ist224 writes action 1071.
 */
using System.Collections.Generic;


namespace dbUpdatePatch
{
    partial class sql_NI
    {
        /// <summary>
        /// Both strings share the key 1071. Element 0 reads dbo.fxtb_ActionTrail_Refs for that
        /// xActionID, and WITH (NOLOCK) reads without shared locks, so it can also see rows from
        /// uncommitted transactions. Element 1 inserts the row with xAnyError 0, source type 525
        /// and group Domain. Each literal lands in the column at the same position in the explicit
        /// column list, so the two lists must be edited together.
        /// </summary>
        public static string[] ni_Ist224() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1071", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1071,0,N'Subscribe to Black List Publication',N'Duplicated subscription.',N'Failed to subscribe to Black List due to duplicated subscription.',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Same probe-and-insert pair for key 1072, here with xAnyError 1. The N prefix on every
        /// literal makes it an nvarchar (Unicode) value.
        /// </summary>
        public static string[] ni_Ist225() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1072", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1072,1,N'Subscribe to Black List Publication',N'Failed. System internal error.',N'Failed to subscribe to Black List due to system error in SP.',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Success rows such as 1073 write empty strings into xActionDesc and xNoteTempl rather
        /// than NULL.
        /// </summary>
        public static string[] ni_Ist226() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1073", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1073,0,N'Update Black List Subscription',N'Successful.',N'',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Failure entry for the update action, key 1074, with xAnyError 1 and the same source type
        /// 525 and group as its success row.
        /// </summary>
        public static string[] ni_Ist227() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1074", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1074,1,N'Update Black List Subscription',N'Failed. System internal error.',N'Failed to update Black List subscription due to system error in SP.',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Success entry 1075 for the remove action. It follows the same empty-description layout
        /// as 1073.
        /// </summary>
        public static string[] ni_Ist228() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1075", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1075,0,N'Remove Black List Subscription',N'Successful.',N'',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Failure entry 1076 for the remove action. It completes three success/failure pairs
        /// covering subscribe, update and remove.
        /// </summary>
        public static string[] ni_Ist229() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1076", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1076,1,N'Remove Black List Subscription',N'Failed. System internal error.',N'Failed to remove Black List subscription due to system error in SP.',N'',525,N'Domain');" };
        }
        /// <summary>
        /// The exemption entries start at 1080, so no method in this series writes keys 1077 to
        /// 1079.
        /// </summary>
        public static string[] ni_Ist230() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1080", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1080,0,N'Subscribe Exemption to Black List Publication',N'Successful.',N'',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Key 1081 shares its title with 1080 and differs only in message, description and key.
        /// The probe matches on xActionID alone, so the repeated title does not affect the check.
        /// </summary>
        public static string[] ni_Ist231() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1081", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1081,0,N'Subscribe Exemption to Black List Publication',N'Duplicated exemption.',N'Failed to subscribe exemption to Black List due to duplicated exemption subscription.',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Failure entry 1082 for exemption subscribe, with xAnyError 1.
        /// </summary>
        public static string[] ni_Ist232() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1082", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1082,1,N'Subscribe Exemption to Black List Publication',N'Failed. System internal error.',N'Failed to subscribe exemption to Black List due to system error in SP.',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Success entry 1083 for updating an exemption, with empty description and note template.
        /// </summary>
        public static string[] ni_Ist233() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1083", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1083,0,N'Update Black List Exemption',N'Successful.',N'',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Failure entry 1084 paired with 1083.
        /// </summary>
        public static string[] ni_Ist234() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1084", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1084,1,N'Update Black List Exemption',N'Failed. System internal error.',N'Failed to update Black List exemption subscription due to system error in SP.',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Success entry 1085 for removing an exemption.
        /// </summary>
        public static string[] ni_Ist235() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1085", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1085,0,N'Remove Black List Exemption',N'Successful.',N'',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Failure entry 1086 closes the exemption group. Every key from 1080 to 1086 keeps source
        /// type 525 and group Domain.
        /// </summary>
        public static string[] ni_Ist236() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1086", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1086,1,N'Remove Black List Exemption',N'Failed. System internal error.',N'Failed to remove Black List exemption subscription due to system error in SP.',N'',525,N'Domain');" };
        }
        /// <summary>
        /// Writes status 28 into dbo.fxtb_Msg_StatusType with an empty xImageFileName. The probe
        /// reads the same table by xStatusID.
        /// </summary>
        public static string[] ni_Ist237() {
            return new string[] { "SELECT * FROM dbo.fxtb_Msg_StatusType WITH (NOLOCK) WHERE xStatusID = 28", "INSERT INTO dbo.fxtb_Msg_StatusType (xStatusID,xStatusDef,xImageFileName) VALUES (28,N'Unauthorized Destination',N'');" };
        }
        /// <summary>
        /// Action 740 uses source type 506 and group Agent, unlike the Domain entries above.
        /// </summary>
        public static string[] ni_Ist238() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 740", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (740,0,N'Update Agent Channel Group',N'Successful.',N'',N'',506,N'Agent');" };
        }
        /// <summary>
        /// Action 741 shares title, source type and group with 740 and differs in message,
        /// description and key.
        /// </summary>
        public static string[] ni_Ist239() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 741", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (741,0,N'Update Agent Channel Group',N'Failed. System internal error',N'Failed to update Fax Agent Channel Group profile in SP.',N'',506,N'Agent');" };
        }
        /// <summary>
        /// Action 958 uses source type 522, and its group is still Domain.
        /// </summary>
        public static string[] ni_Ist240() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 958", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (958,0,N'Move Delivery Template',N'Successful.',N'',N'',522,N'Domain');" };
        }
        /// <summary>
        /// Failure counterpart 959 of 958, with xAnyError 1.
        /// </summary>
        public static string[] ni_Ist241() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 959", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (959,1,N'Move Delivery Template',N'Failed. System internal error.',N'Failed to move delivery template with system error in SP.',N'',522,N'Domain');" };
        }
        /// <summary>
        /// Action 2001 uses source type 502 and group User. Its message and description are written
        /// as separate columns, so a change to one does not carry into the other.
        /// </summary>
        public static string[] ni_Ist242() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 2001", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (2001,0,N'Create User',N'Not allow. System has exceeded the total user allowed.',N'Failed to create user because system has already exceeded the total user creation allowance.',N'',502,N'User');" };
        }
        /// <summary>
        /// Action 2002 mirrors 2001 for domains, with source type 503 and group Domain.
        /// </summary>
        public static string[] ni_Ist243() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 2002", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (2002,0,N'Create Domain',N'Not allow. System has exceeded the total domain allowed.',N'Failed to create domain because system has already exceeded the total domain creation allowance.',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Action 995 uses source type 505 and group Transmit.
        /// </summary>
        public static string[] ni_Ist244() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 995", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (995,0,N'Reset Queue (Force)',N'Successful.',N'',N'',505,N'Transmit');" };
        }
        /// <summary>
        /// Action 996 sits next to 995 with the same source type and group.
        /// </summary>
        public static string[] ni_Ist245() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 996", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (996,0,N'Re-Schedule Queue (Force)',N'Successful.',N'',N'',505,N'Transmit');" };
        }
        /// <summary>
        /// Action 152 uses source type 502 with group Message. Source type and group are set on
        /// each row separately, not derived from each other.
        /// </summary>
        public static string[] ni_Ist246() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 152", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (152,0,N'Route Partial Message',N'Failed. Partial message not routed.',N'User does not allow partial failed fax.',N'',502,N'Message');" };
        }
        /// <summary>
        /// Action 319 uses source type 502 and group User with xAnyError 1.
        /// </summary>
        public static string[] ni_Ist247() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 319", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (319,1,N'Update User',N'Failed. New UserName already exist.',N'Username already being occupied.',N'',502,N'User');" };
        }
        /// <summary>
        /// The key here is a string, so the probe compares xTokenID against an N'...' literal. The
        /// token's xSQL text calls a scalar function with a single ? placeholder. xFlag is written
        /// as NULL, while xParameter and xDesc are empty strings.
        /// </summary>
        public static string[] ni_Ist248() {
            return new string[] { "SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.STATUS'", "INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.STATUS',0,N'Message Transaction Status Info',N'XSACT',20,N'',N'SELECT dbo.fxfn_Msg_XSACT_StatusInfo_get(?)',NULL,N'');" };
        }
        /// <summary>
        /// The INSERT ... SELECT writes one row per distinct xDomainID already in
        /// dbo.fxtb_Domains_Cfg, with constant values after it. For example, if the table holds
        /// rows for domains 1 and 2, however many rows each has, exactly two rows are added. If the
        /// table is empty, nothing is added. With no column list, the six values fill the table's
        /// columns by position.
        /// </summary>
        public static string[] ni_Ist249() {
            return new string[] { "SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.MSG.IB.SENDER.NAME.MATCH'", "INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.MSG.IB.SENDER.NAME.MATCH',1,N'Off',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID" };
        }
        /// <summary>
        /// Users counterpart of the previous method: one row per distinct xUserID in
        /// dbo.fxtb_Users_Cfg, with four positional values. The users table takes two fewer columns
        /// than the domain table.
        /// </summary>
        public static string[] ni_Ist250() {
            return new string[] { "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.MSG.IB.SENDER.NAME.MATCH'", "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.MSG.IB.SENDER.NAME.MATCH',1,N'Off' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID" };
        }
        /// <summary>
        /// Action 860 opens a block of ten keys, 860 to 869, in success/failure pairs. Every key in
        /// the block uses source type 503 and group Domain.
        /// </summary>
        public static string[] ni_Ist251() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 860", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (860,0,N'Create Domain Custom Dialing Rule',N'Successful.',N'',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Failure entry 861 for creating the dialing rule.
        /// </summary>
        public static string[] ni_Ist252() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 861", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (861,1,N'Create Domain Custom Dialing Rule',N'Failed. System internal error.',N'Failed to create Domain custom dialing rule in SP.',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Success entry 862 for updating it.
        /// </summary>
        public static string[] ni_Ist253() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 862", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (862,0,N'Update Domain Custom Dialing Rule',N'Successful.',N'',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Failure entry 863 paired with 862.
        /// </summary>
        public static string[] ni_Ist254() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 863", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (863,1,N'Update Domain Custom Dialing Rule',N'Failed. System internal error.',N'Failed to update Domain custom dialing rule in SP.',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Success entry 864 for removing it.
        /// </summary>
        public static string[] ni_Ist255() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 864", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (864,0,N'Remove Domain Custom Dialing Rule',N'Successful.',N'',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Failure entry 865 paired with 864.
        /// </summary>
        public static string[] ni_Ist256() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 865", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (865,1,N'Remove Domain Custom Dialing Rule',N'Failed. System internal error.',N'Failed to remove Domain custom dialing rule in SP.',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Success entry 866 for moving the rule's sequence.
        /// </summary>
        public static string[] ni_Ist257() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 866", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (866,0,N'Move Domain Custom Dialing Rule Sequence',N'Successful.',N'',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Failure entry 867 paired with 866.
        /// </summary>
        public static string[] ni_Ist258() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 867", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (867,1,N'Move Domain Custom Dialing Rule Sequence',N'Failed. System internal error.',N'Failed to move the Domain custom dialing rule in SP.',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Success entry 868 for swapping sequence.
        /// </summary>
        public static string[] ni_Ist259() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 868", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (868,0,N'Swap Domain Custom Dialing Rule Sequence',N'Successful.',N'',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Failure entry 869 ends the block.
        /// </summary>
        public static string[] ni_Ist260() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 869", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (869,1,N'Swap Domain Custom Dialing Rule Sequence',N'Failed. System internal error.',N'Failed to swap the Domain custom dialing rule in SP.',N'',503,N'Domain');" };
        }
        /// <summary>
        /// Same per-domain fan-out as the sender-name setting. The value here is the text N'0', and
        /// the two trailing integer columns are both 0 rather than 1 and 0.
        /// </summary>
        public static string[] ni_Ist261() {
            return new string[] { "SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.RAW.DIAL.RULE.ON'", "INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'FAX.SEND.RAW.DIAL.RULE.ON',1,N'0',0,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID" };
        }
        /// <summary>
        /// Writes agent result 25 with its name, xIsContinue 1 and xAddressTypeID 2, using a
        /// five-column list.
        /// </summary>
        public static string[] ni_Ist262() {
            return new string[] { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 25", "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc) VALUES (25,N'NetworkDisconnect',1,2,N'Network disconnected during fax transmission');" };
        }
        /// <summary>
        /// Companion domain setting to the one two methods earlier, with the same literal values.
        /// The fan-out matches on xDomainID, so both settings reach the same set of domains.
        /// </summary>
        public static string[] ni_Ist263() {
            return new string[] { "SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.RAW.DIAL.RULE.INHERIT'", "INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'FAX.SEND.RAW.DIAL.RULE.INHERIT',1,N'0',0,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID" };
        }
        /// <summary>
        /// Address type 12 names itself as its own base type in xBaseAddrTypeID, and xAddressCtrl
        /// is NULL.
        /// </summary>
        public static string[] ni_Ist264() {
            return new string[] { "SELECT * FROM dbo.fxtb_Address_Types WITH (NOLOCK) WHERE xAddressTypeID = 12", "INSERT INTO dbo.fxtb_Address_Types (xAddressTypeID,xAddressTypeName,xAddressCtrl,xBaseAddrTypeID) VALUES (12,N'CSID',NULL,12);" };
        }
        /// <summary>
        /// The insert uses bracketed [dbo].[fxtb_Token_Groups], which names the same table the
        /// unbracketed probe reads.
        /// </summary>
        public static string[] ni_Ist265() {
            return new string[] { "SELECT * FROM dbo.fxtb_Token_Groups WITH (NOLOCK) WHERE xTokenGrpID = N'OWNER'", "INSERT INTO [dbo].[fxtb_Token_Groups] (xTokenGrpID,xLabel,xDesc) VALUES (N'OWNER',N'Message Owner',N'tokens based Message Owner ID');" };
        }
        /// <summary>
        /// One row per distinct xUserID. The value is taken from the domain setting of the same
        /// name: dbo.fxfn_DomainID_get maps the user to a domain, and dbo.fxfn_Domain_Cfg_get reads
        /// that domain's FAX.SEND.XMIT.HEADER. A user in domain D therefore gets D's header value
        /// at the time the insert runs.
        /// </summary>
        public static string[] ni_Ist266() {
            return new string[] { "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.XMIT.HEADER' AND xUserID IN (2001,3001)", "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.XMIT.HEADER',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'FAX.SEND.XMIT.HEADER') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID" };
        }
        /// <summary>
        /// Per-domain page-count setting with value N'0' and trailing integers 1 and 0.
        /// </summary>
        public static string[] ni_Ist267() {
            return new string[] { "SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.PAGE.COUNT.LIMIT'", "INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'FAX.SEND.PAGE.COUNT.LIMIT',1,N'0',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID" };
        }
        /// <summary>
        /// Per-user counterpart with value N'0'. The insert itself has no user filter and covers
        /// every distinct xUserID in the table.
        /// </summary>
        public static string[] ni_Ist268() {
            return new string[] { "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.PAGE.COUNT.LIMIT'", "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'FAX.SEND.PAGE.COUNT.LIMIT',1,N'0' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID" };
        }
        /// <summary>
        /// Status 29 follows status 28 from ni_Ist237 in the same table.
        /// </summary>
        public static string[] ni_Ist269() {
            return new string[] { "SELECT * FROM dbo.fxtb_Msg_StatusType WITH (NOLOCK) WHERE xStatusID = 29", "INSERT INTO dbo.fxtb_Msg_StatusType (xStatusID,xStatusDef,xImageFileName) VALUES (29,N'Exceed Page Limit',N'');" };
        }
        /// <summary>
        /// xRouteTypeToken is a $$-delimited token name followed by a comparison operator.
        /// xIsForOutbound 1 and xIsForInbound 0 mark it outbound only. The trailing space after the
        /// semicolon is part of the string.
        /// </summary>
        public static string[] ni_Ist270() {
            return new string[] { "SELECT * FROM dbo.fxtb_Route_Types WITH (NOLOCK) WHERE xRouteTypeID = N'PAGECOUNT_EQUAL'", "INSERT INTO dbo.fxtb_Route_Types (xRouteTypeID,xRouteTypeSelect,xRouteTypeDesc,xRouteTypeToken,xIsForOutbound,xIsForInbound) VALUES (N'PAGECOUNT_EQUAL',N'Page Count equal to',N'Page Count equal to setting',N'$$MESSAGE.XSACT_PAGE_COUNT$$ =',1,0); " };
        }
        /// <summary>
        /// Same layout as PAGECOUNT_EQUAL with the &gt; operator.
        /// </summary>
        public static string[] ni_Ist271() {
            return new string[] { "SELECT * FROM dbo.fxtb_Route_Types WITH (NOLOCK) WHERE xRouteTypeID = N'PAGECOUNT_GREATER'", "INSERT INTO dbo.fxtb_Route_Types (xRouteTypeID,xRouteTypeSelect,xRouteTypeDesc,xRouteTypeToken,xIsForOutbound,xIsForInbound) VALUES (N'PAGECOUNT_GREATER',N'Page Count greater than',N'Page Count greater than setting',N'$$MESSAGE.XSACT_PAGE_COUNT$$ >',1,0); " };
        }
        /// <summary>
        /// Same layout with the &lt; operator. This string has no trailing space.
        /// </summary>
        public static string[] ni_Ist272() {
            return new string[] { "SELECT * FROM dbo.fxtb_Route_Types WITH (NOLOCK) WHERE xRouteTypeID = N'PAGECOUNT_LESSER'", "INSERT INTO dbo.fxtb_Route_Types (xRouteTypeID,xRouteTypeSelect,xRouteTypeDesc,xRouteTypeToken,xIsForOutbound,xIsForInbound) VALUES (N'PAGECOUNT_LESSER',N'Page Count lesser than',N'Page Count lesser than setting',N'$$MESSAGE.XSACT_PAGE_COUNT$$ <',1,0);" };
        }
        /// <summary>
        /// The INSERT ... SELECT has only constants and no FROM, so it writes exactly one row. Its
        /// seven values fill dbo.fxtb_Sync_Maps by column position.
        /// </summary>
        public static string[] ni_Ist273() {
            return new string[] { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.SYNCUSERNAME'", "INSERT INTO dbo.fxtb_Sync_Maps SELECT N'AD.LDAP.SYNC.MAP.SYNCUSERNAME',N'AD.LDAP',1,N'MAP',N'syncUserName',N'Sync UserName',N'userPrincipalName';" };
        }
        /// <summary>
        /// Same target name syncUserName and label as the AD.LDAP row, with the source attribute
        /// Assoc-NT-Account.
        /// </summary>
        public static string[] ni_Ist274() {
            return new string[] { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.SYNCUSERNAME'", "INSERT INTO dbo.fxtb_Sync_Maps SELECT N'EX.LDAP.SYNC.MAP.SYNCUSERNAME',N'EX.LDAP',1,N'MAP',N'syncUserName',N'Sync UserName',N'Assoc-NT-Account';" };
        }
        /// <summary>
        /// Third mapping of syncUserName, here from displayName. Each of the three rows has its own
        /// xSyncMapID, so each probe checks only its own row.
        /// </summary>
        public static string[] ni_Ist275() {
            return new string[] { "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.SYNCUSERNAME'", "INSERT INTO dbo.fxtb_Sync_Maps SELECT N'LN.LDAP.SYNC.MAP.SYNCUSERNAME',N'LN.LDAP',1,N'MAP',N'syncUserName',N'Sync UserName',N'displayName';" };
        }
        /// <summary>
        /// Action 961 uses source type 501 and group Message.
        /// </summary>
        public static string[] ni_Ist276() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 961", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (961,0,N'Reset Message Priority',N'Successful.',N'',N'',501,N'Message');" };
        }
        /// <summary>
        /// Action 962 shares its title with 961. Its description records the stop condition: a
        /// priority that is NULL, empty or less than 1.
        /// </summary>
        public static string[] ni_Ist277() {
            return new string[] { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 962", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (962,0,N'Reset Message Priority',N'No action.',N'Update action stop due to the priority value is NULL, empty or less than 1.',N'',501,N'Message');" };
        }
        /// <summary>
        /// Inside the N'...' literal, four quotes '''' become two quotes in the stored text, so the
        /// stored query reads ISNULL(m.xExchRefCode,''). It returns an empty string when the
        /// reference code is NULL. The LEFT JOIN keeps the transaction row when no message matches,
        /// which also yields an empty string. The single ? is compared with t.xMsgTransactID.
        /// </summary>
        public static string[] ni_Ist278() {
            return new string[] { "SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.EXCH_UM_RECIPIENT'", "INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.EXCH_UM_RECIPIENT',0,N'Message Exchange UM Recipient',N'XSACT',20,N'',N'SELECT ISNULL(m.xExchRefCode,'''') xExchRefCode FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) WHERE t.xMsgTransactID = ?',NULL,N'');" };
        }
        /// <summary>
        /// This route type is inbound only (0,1). Its token is $$MESSAGE.EXCH_UM_RECIPIENT$$ with
        /// no operator, the token that ni_Ist278 inserts.
        /// </summary>
        public static string[] ni_Ist279() {
            return new string[] { "SELECT * FROM dbo.fxtb_Route_Types WITH (NOLOCK) WHERE xRouteTypeID = N'EXCH_UM_RECIPIENT'", "INSERT INTO dbo.fxtb_Route_Types (xRouteTypeID,xRouteTypeSelect,xRouteTypeDesc,xRouteTypeToken,xIsForOutbound,xIsForInbound) VALUES (N'EXCH_UM_RECIPIENT',N'Message Exchange UM Recipient',N'Message Exchange UM Recipient',N'$$MESSAGE.EXCH_UM_RECIPIENT$$',0,1);" };
        }
        /// <summary>
        /// Uses a longer column list than ni_Ist262 and adds xResultType and xResultContext.
        /// xResultName holds a numeric code as text.
        /// </summary>
        public static string[] ni_Ist280() {
            return new string[] { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1093", "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1093,N'5',1,2,N'Hang-up Code: HNG_INVAL_POLL_ATT',N'Call Placement Phase A Code',N'Invalid Polling Attempt.');" };
        }
        /// <summary>
        /// Key 1094 follows 1093 with the same continue flag and address type, and a Transmit Phase
        /// B context.
        /// </summary>
        public static string[] ni_Ist281() {
            return new string[] { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1094", "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1094,N'37',1,2,N'Hang-up Code: HNG_XMITB_INCMP_EFF',N'Transmit Phase B Code',N'Remote does not support EFF page options required by host.');" };
        }
        /// <summary>
        /// Key 1095 uses the same Phase B context as 1094 and differs in code text, hang-up name
        /// and description.
        /// </summary>
        public static string[] ni_Ist282() {
            return new string[] { "SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1095", "INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1095,N'38',1,2,N'Hang-up Code: HNG_XMITB_NOEFF',N'Transmit Phase B Code',N'Remote does not support EFF page coding.');" };
        }
    }
}
