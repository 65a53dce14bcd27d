/*
 * Supplies database patch steps as SQL text. Each static method in this part of sql_NI takes no
 * arguments, builds a new two-element string array and returns it. The first element is a SELECT
 * that filters on a value, and the second is an INSERT that writes rows holding that same value.
 * Nothing here opens a connection or runs a query, so the SQL takes effect only where other code
 * executes the returned strings. The methods share no state, and the rows they describe cover fax
 * hang-up results, a template setting, activity-trail actions, delegation settings and roles, a
 * document type and two notification tokens.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace dbUpdatePatch
{
    partial class sql_NI
    {
        // Hang-up code 109, 110, 150, 151, 504 [Insert More Hang-up Code # 2]
        public static string[] ni_Ist283()
        {
// The SELECT matches xAgentResultID 1096, the same ID the INSERT writes, so an empty result means
// no row with that ID exists yet. WITH (NOLOCK) lets the check read without taking shared locks,
// so it can also see uncommitted rows. ni_Ist283 to ni_Ist287 use one layout: IDs 1096 to 1100 in
// steps of one, xIsContinue 1 and xAddressTypeID 2 in every row. xResultName is stored as the
// Unicode text '109' and not as a number.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1096",
"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1096,N'109',1,2,N'Hang-up Code: HNG_RCVD_EOR',N'Receive Phase D Code',N'EOR received in phase D.');"
};
            // The array initializer builds a new array on each call, so a caller that edits an
            // element changes only its own copy. Element 0 is always the SELECT and element 1 the
            // INSERT.
            return sqlIst;
        }

        // Hang-up code 109, 110, 150, 151, 504 [Insert More Hang-up Code # 3]
        public static string[] ni_Ist284()
        {
// ID 1097 follows 1096 from ni_Ist283. The INSERT names all seven columns, so the order of that
// column list, not the table's column order, decides which value lands where.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1097",
"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1097,N'110',1,2,N'Hang-up Code: HNG_RCVD_RNRTO',N'Receive Phase D Code',N'Timeout while repeating RNR.');"
};
            return sqlIst;
        }

        // Hang-up code 109, 110, 150, 151, 504 [Insert More Hang-up Code # 4]
        public static string[] ni_Ist285()
        {
// ID 1098 stores the result name as the text '150'. It keeps the xResultContext 'Receive Phase D
// Code' that 1096 and 1097 use.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1098",
"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1098,N'150',1,2,N'Hang-up Code: HNG_RCVC_EOL_TIMEOUT',N'Receive Phase D Code',N'EOL received in a 5-second period.');"
};
            return sqlIst;
        }

        // Hang-up code 109, 110, 150, 151, 504 [Insert More Hang-up Code # 5]
        public static string[] ni_Ist286()
        {
// ID 1099 is the last row in this run that has xResultContext 'Receive Phase D Code'.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1099",
"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1099,N'151',1,2,N'Hang-up Code: HNG_RCVC_BAD_MMR',N'Receive Phase D Code',N'Bad MMR data received from remote.');"
};
            return sqlIst;
        }

        // Hang-up code 109, 110, 150, 151, 504 [Insert More Hang-up Code # 6]
        public static string[] ni_Ist287()
        {
// ID 1100 differs in layout from 1096 to 1099 only in its xResultContext, 'API-Created Code'.
// xIsContinue stays 1 and xAddressTypeID stays 2.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1100",
"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1100,N'504',1,2,N'Hang-up Code: HNG_OVERLAY_DLOAD_ERR',N'API-Created Code',N'Error reported at termination of fax overlay download.');"
};
            return sqlIst;
        }

        // Add httpMethod template setting for REST API adapter
        public static string[] ni_Ist288()
        {
// The SELECT checks for any row in the whole table whose xUsageRef is 'httpMethod', not for a
// particular template. The INSERT ... SELECT has no WHERE, so it adds one row for every row of
// fxtb_Templates. Each new row gets xAddressTypeID 3, xComptSeq 4, extension 'TXT', data 'Post'
// and flag 0. For example, with five templates it writes five rows, and with no templates it
// writes none.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xUsageRef = N'httpMethod'",
"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) SELECT xTemplateID,3,4,N'httpMethod',N'TXT',N'Post',0 FROM dbo.fxtb_Templates WITH (NOLOCK);"
};
            return sqlIst;
        }

        // Add new Activity Trail action: Create Contact Address
        public static string[] ni_Ist289()
        {
// Action 280 is a success row (xAnyError 0) with source type 516 and group 'Contact'. IDs 280 to
// 283 form create and update pairs, where the even ID has xAnyError 0 and the odd ID has xAnyError
// 1.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 280",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (280,0,N'Create Contact Address',N'Successful. Address created.',N'',N'',516,N'Contact');"
};
            return sqlIst;
        }

        // Add new Activity Trail action: Create Contact Address (Error)
        public static string[] ni_Ist290()
        {
// Failure counterpart of 280. It shares that row's title and source type but has xAnyError 1.
// xActionDesc and xNoteTempl are empty Unicode strings and not NULL.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 281",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (281,1,N'Create Contact Address',N'Failed. Address failed to create due to duplicated Primary Email condition.',N'',N'',516,N'Contact');"
};
            return sqlIst;
        }

        // Add new Activity Trail action: Update Contact Address
        public static string[] ni_Ist291()
        {
// Success row for the update action. Its ID 282 is the next even number after 280.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 282",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (282,0,N'Update Contact Address',N'Successful. Address updated.',N'',N'',516,N'Contact');"
};
            return sqlIst;
        }

        // Add new Activity Trail action: Update Contact Address (Error)
        public static string[] ni_Ist292()
        {
// Failure row for the update action with xAnyError 1. Its message text mirrors the one in 281,
// with 'update' in place of 'create'.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 283",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (283,1,N'Update Contact Address',N'Failed. Address failed to update due to duplicated Primary Email condition.',N'',N'',516,N'Contact');"
};
            return sqlIst;
        }

        // New table design for Delegation (set default allow in domain config)
        public static string[] ni_Ist293()
        {
// This INSERT has no column list, so its six values bind to the table's columns by position. A
// change to the column order or count of fxtb_Domains_Cfg would misplace the values or make the
// statement fail. GROUP BY xDomainID produces one source row per domain that already has at least
// one config row. For example, domains 1 and 2 with five rows each yield exactly two new rows. A
// domain with no config rows gets nothing.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.DELEGATION.ALLOW'",
"INSERT INTO dbo.fxtb_Domains_Cfg SELECT xDomainID,N'USER.DELEGATION.ALLOW',1,N'0',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
};
            return sqlIst;
        }
        
        // New table design for Delegation (set default allow at user level)
        public static string[] ni_Ist294()
        {
// The SELECT checks only users 2001 and 3001, but the INSERT adds a row for every distinct xUserID
// already in fxtb_Users_Cfg. It gives four values by position with no column list, so it depends
// on that table having exactly four columns in this order. Users with no existing config row are
// not covered.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'USER.DELEGATION.ALLOW'",
"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.DELEGATION.ALLOW',1,N'0' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
};
            return sqlIst;
        }

        // Add new XTransActivityTrail
        public static string[] ni_Ist295()
        {
// IDs 160 to 167 use source type 502 and group 'User'. Unlike the config inserts above, each of
// these names its eight columns explicitly.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 160",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (160,0,N'Create Delegation Profile',N'Successful.',N'',N'',502,N'User');"
};
            return sqlIst;
        }

        // Add new XTransActivityTrail
        public static string[] ni_Ist296()
        {
// Action 161 has xAnyError 1 and fills xActionDesc, where the success rows 160, 162, 164 and 165
// leave that column as an empty string.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 161",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (161,1,N'Create Delegation Profile',N'Failed. Delegation profile name already existed.',N'Delegation profile name does not allow duplication under the same user.',N'',502,N'User');"
};
            return sqlIst;
        }

        // Add new XTransActivityTrail
        public static string[] ni_Ist297()
        {
// Action 162 reuses the layout of 160 and changes only the ID and the title.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 162",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (162,0,N'Update Delegation Profile',N'Successful.',N'',N'',502,N'User');"
};
            return sqlIst;
        }

        // Add new XTransActivityTrail
        public static string[] ni_Ist298()
        {
// Action 163 repeats the message and description of 161 under the update title.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 163",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (163,1,N'Update Delegation Profile',N'Failed. Delegation profile name already existed.',N'Delegation profile name does not allow duplication under the same user.',N'',502,N'User');"
};
            return sqlIst;
        }

        // Add new XTransActivityTrail
        public static string[] ni_Ist299()
        {
// Action 164 has the title 'Remove Delegation Profile'. No row in 160 to 167 with this title has
// xAnyError 1.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 164",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (164,0,N'Remove Delegation Profile',N'Successful.',N'',N'',502,N'User');"
};
            return sqlIst;
        }

        // Add new XTransActivityTrail
        public static string[] ni_Ist300()
        {
// Actions 165 and 166 share the title 'Assign Delegatee' and differ in ID, message and
// description.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 165",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (165,0,N'Assign Delegatee',N'Successful.',N'',N'',502,N'User');"
};
            return sqlIst;
        }

        // Add new XTransActivityTrail
        public static string[] ni_Ist301()
        {
// Action 166 stores xAnyError 0 together with non-empty xActionMessage and xActionDesc values.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 166",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (166,0,N'Assign Delegatee',N'Failed. Delegator is not allow to delegate to the same delegatee twice.',N'Delegator is allowed to delegate to multiple different user only.',N'',502,N'User');"
};
            return sqlIst;
        }

        // Add new XTransActivityTrail
        public static string[] ni_Ist302()
        {
// Action 167 ends the 160 to 167 run. Its xActionMessage is 'Successful' without the trailing
// period that the other success rows use.
string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 167",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (167,0,N'Remove Delegatee',N'Successful',N'',N'',502,N'User');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist303()
        {
            // fxtb_Delg_Ref rows take three named columns: ID, label and description. IDs 7001 to
            // 7010 come from ni_Ist303 to ni_Ist312 in order, and the same IDs appear again as
            // xActionID in ni_Ist313 to ni_Ist322.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7001",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7001,N'Move to Trash',N'Allow to move message to trash.');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist304()
        {
            // Role 7002 has the label 'Forward to User(s)'. The parentheses sit inside the N'...'
            // literal and need no escaping.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7002",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7002,N'Forward to User(s)',N'Allow to forward to internal user(s)');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist305()
        {
            // Role 7003 has the label 'Forward to Fax Number', which the trail row 7003 in
            // ni_Ist315 uses as its title.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7003",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7003,N'Forward to Fax Number',N'Allow to forward the inbound message to a new Fax Number');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist306()
        {
            // Role 7004 with label 'Print'.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7004",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7004,N'Print',N'Allow to print to local and network.');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist307()
        {
            // Inside a T-SQL string, a doubled single quote stands for one quote. So ''on behalf
            // of'' is stored as 'on behalf of' wrapped in single quotes, and the N'...' literal
            // does not end early.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7005",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7005,N'Send',N'Allow to send outbound message. Value 1= Owner name. Value 2= ''on behalf of'' string will be added to the From.');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist308()
        {
            // Role 7006 is labelled 'Resend Message', while the trail row 7006 in ni_Ist318 has
            // the shorter title 'Resend'.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7006",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7006,N'Resend Message',N'Allow to resend message.');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist309()
        {
            // Role 7007 with label 'Retry Failed Deliveries', which matches the title of trail row
            // 7007.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7007",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7007,N'Retry Failed Deliveries',N'Allow to retry failed deliveries.');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist310()
        {
            // Role 7008 with label 'Assign'.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7008",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7008,N'Assign',N'Allow to assign unrouted folder message.');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist311()
        {
            // Role 7009 with label 'Delete'.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7009",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7009,N'Delete',N'Allow to delete and delete permanently if enabled.');"
};
            return sqlIst;
        }

        // Add fxtb_Delg_Ref roles
        public static string[] ni_Ist312()
        {
            // Role 7010 is the highest role ID any method here writes to fxtb_Delg_Ref.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Delg_Ref WITH (NOLOCK) WHERE xRefID = 7010",
"INSERT INTO dbo.fxtb_Delg_Ref (xRefID,xLabel,xDesc) VALUES (7010,N'Approval',N'Allow to approve or disapprove message.');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist313()
        {
            // Trail IDs 7001 to 7016 all use xAnyError 0, message 'Action executed.', source type
            // 501 and group 'Delegation'. Between them, the rows differ only in ID, title and
            // description.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7001",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7001,0,N'Move to Trash',N'Action executed.',N'Delegatee move message to trash folder.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist314()
        {
            // Trail 7002 has the same title as role 7002.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7002",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7002,0,N'Forward to User(s)',N'Action executed.',N'Delegatee forward message to internal user(s).',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist315()
        {
            // Trail 7003 has the same title as role 7003.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7003",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7003,0,N'Forward to Fax Number',N'Action executed.',N'Delegatee forward message to a new Fax Number.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist316()
        {
            // Trail 7004 has the same title as role 7004.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7004",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7004,0,N'Print',N'Action executed.',N'Delegatee print the message to Network / Local printer.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist317()
        {
            // Trail 7005 pairs with role 7005. The trail row's description carries no quoted text.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7005",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7005,0,N'Send',N'Action executed.',N'Delegatee send outbound message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist318()
        {
            // Trail 7006 uses the title 'Resend' where role 7006 uses 'Resend Message'.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7006",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7006,0,N'Resend',N'Action executed.',N'Delegatee resend message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist319()
        {
            // Trail 7007 has the same title as role 7007.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7007",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7007,0,N'Retry Failed Deliveries',N'Action executed.',N'Delegatee retry failed deliveries.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist320()
        {
            // Trail 7008 has the same title as role 7008.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7008",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7008,0,N'Assign',N'Action executed.',N'Delegatee assign message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist321()
        {
            // Trail 7009 has the same title as role 7009.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7009",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7009,0,N'Delete',N'Action executed.',N'Delegatee delete / delete permenantly on message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist322()
        {
            // Trail 7010 is the last trail ID that also has a role row written by ni_Ist303 to
            // ni_Ist312.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7010",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7010,0,N'Approval',N'Action executed.',N'Delegatee approve / disapprove message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist323()
        {
            // From 7011 to 7016, trail rows continue while the fxtb_Delg_Ref IDs written above
            // stop at 7010.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7011",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7011,0,N'Cancel',N'Action executed.',N'Delegatee cancel message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist324()
        {
            // Trail 7012 has the title 'Pause'. Its companion 'Resume' is 7014, in ni_Ist326.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7012",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7012,0,N'Pause',N'Action executed.',N'Delegatee pause message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist325()
        {
            // Trail 7013 has the title 'Save' and keeps the same column values as the other
            // delegation rows.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7013",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7013,0,N'Save',N'Action executed.',N'Delegatee save message to PDF / TIF',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist326()
        {
            // Trail 7014 has the title 'Resume'.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7014",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7014,0,N'Resume',N'Action executed.',N'Delegatee resume on hold / pause message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist327()
        {
            // Trail 7015 has the title 'Read'. It is separate from 963 and 964, which ni_Ist329
            // and ni_Ist330 file under group 'Message'.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7015",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7015,0,N'Read',N'Action executed.',N'Delegatee read message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Delegation XTransact ActivityTrail 
        public static string[] ni_Ist328()
        {
            // Trail 7016 is the highest delegation trail ID in this run.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 7016",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7016,0,N'Tracking',N'Action executed.',N'Delegatee create / edit tracking key to a message.',N'',501,N'Delegation');"
};
            return sqlIst;
        }

        // Add more action id for delegated user to mark read / unread
        public static string[] ni_Ist329()
        {
            // Action 963 uses source type 501 like the delegation rows but puts itself in group
            // 'Message', not 'Delegation'.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 963",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (963,0,N'Mark As Read',N'Successful.',N'',N'',501,N'Message');"
};
            return sqlIst;
        }

        // Add more action id for delegated user to mark read / unread
        public static string[] ni_Ist330()
        {
            // Action 964 follows 963 with the same source type and group and the title 'Mark As
            // Unread'.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 964",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (964,0,N'Mark As Unread',N'Successful.',N'',N'',501,N'Message');"
};
            return sqlIst;
        }


        // Add outbound alternate network routing activity trail
        public static string[] ni_Ist331()
        {
            // IDs 750 to 757 use source type 510 and group 'System' and come in pairs. Each even
            // ID has xAnyError 0 and the next odd ID has xAnyError 1. For example, 750 and 751 are
            // the create pair.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 750",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (750,0,N'Create Outbound Alternate Network Routing',N'Successful.',N'',N'',510,N'System');"
};
            return sqlIst;
        }

        // Add outbound alternate network routing activity trail
        public static string[] ni_Ist332()
        {
            // Failure row 751 gives a general message and puts the detail in xActionDesc.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 751",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (751,1,N'Create Outbound Alternate Network Routing',N'Failed. System internal error.',N'Failed to create outbound alternate network routing setting in SP.',N'',510,N'System');"
};
            return sqlIst;
        }

        // Add outbound alternate network routing activity trail
        public static string[] ni_Ist333()
        {
            // Success row 752 of the update pair.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 752",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (752,0,N'Update Outbound Alternate Network Routing',N'Successful.',N'',N'',510,N'System');"
};
            return sqlIst;
        }

        // Add outbound alternate network routing activity trail
        public static string[] ni_Ist334()
        {
            // Failure row 753 of the update pair.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 753",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (753,1,N'Update Outbound Alternate Network Routing',N'Failed. System internal error.',N'Failed to update outbound alternate network routing setting in SP.',N'',510,N'System');"
};
            return sqlIst;
        }

        // Add outbound alternate network routing activity trail
        public static string[] ni_Ist335()
        {
            // Success row 754 of the remove pair.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 754",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (754,0,N'Remove Outbound Alternate Network Routing',N'Successful.',N'',N'',510,N'System');"
};
            return sqlIst;
        }

        // Add outbound alternate network routing activity trail
        public static string[] ni_Ist336()
        {
            // Failure row 755 of the remove pair.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 755",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (755,1,N'Remove Outbound Alternate Network Routing',N'Failed. System internal error.',N'Failed to remove outbound alternate network routing setting in SP.',N'',510,N'System');"
};
            return sqlIst;
        }

        // Add outbound alternate network routing activity trail
        public static string[] ni_Ist337()
        {
            // Success row 756 of the swap pair.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 756",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (756,0,N'Swap Outbound Alternate Network Routing Sequence',N'Successful.',N'',N'',510,N'System');"
};
            return sqlIst;
        }

        // Add outbound alternate network routing activity trail
        public static string[] ni_Ist338()
        {
            // Failure row 757 closes the 750 to 757 run.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 757",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (757,1,N'Swap Outbound Alternate Network Routing Sequence',N'Failed. System internal error.',N'Failed to swap the outbound alternate network routing sequence in SP.',N'',510,N'System');"
};
            return sqlIst;
        }

        // Add new document types of overlay template
        public static string[] ni_Ist339()
        {
            // Document type 7 is checked by xDocTypeID and inserted with three named columns. The
            // space after the semicolon is part of the command text.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Documents_Types WITH (NOLOCK) WHERE xDocTypeID = 7",
"INSERT INTO dbo.fxtb_Documents_Types (xDocTypeID,xDocTypeName,xDocTypeDesc) VALUES (7,N'Overlay Template',N'Image the can be used as a template for overlay document'); "
};
            return sqlIst;
        }

        // New token for message transactional notification for sender messages
        public static string[] ni_Ist340()
        {
            // The stored xSQL holds three ? placeholders for whatever later binds its parameters.
            // Inside the N'...' literal, '''' is stored as '' (an empty string) and '' '' as ' '
            // (a space). The stored query appends a space and the matcher's result to
            // m.xSenderName only when that result is not empty. For example, 'A' with result 'B'
            // gives 'A B', and with an empty result gives 'A'. The LEFT JOIN keeps only messages
            // with xMsgTypeID 2, so other messages give NULL for xSenderName.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = 'MESSAGE.XSACT.NOTIFY.MATCH.FROM_SENDER_COMPANY';",
"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.NOTIFY.MATCH.FROM_SENDER_COMPANY',0,N'Message Notification Sender Company From Contact Matcher',N'XSACT_INTR',20,N'',N'SELECT m.xSenderName + CASE WHEN dbo.fxfn_Notify_IB_Sender_Matcher(?,2) = '''' THEN '''' ELSE '' '' + dbo.fxfn_Notify_IB_Sender_Matcher(?,2) END xSenderCompName FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID AND m.xMsgTypeID = 2) WHERE t.xMsgTransactID = ?',NULL,N'');"
};
            return sqlIst;
        }

        // New token for message transactional notification for sender messages
        public static string[] ni_Ist341()
        {
            // This token uses the same query as ni_Ist340 except that it passes 1 instead of 2 as
            // the matcher's second argument and names the output column xSenderName. xFlag is
            // written as NULL and xDesc as an empty string.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = 'MESSAGE.XSACT.NOTIFY.MATCH.FROM_SENDER_NAME';",
"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.NOTIFY.MATCH.FROM_SENDER_NAME',0,N'Message Notification Sender Name From Contact Matcher',N'XSACT_INTR',20,N'',N'SELECT m.xSenderName + CASE WHEN dbo.fxfn_Notify_IB_Sender_Matcher(?,1) = '''' THEN '''' ELSE '' '' + dbo.fxfn_Notify_IB_Sender_Matcher(?,1) END xSenderName FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID AND m.xMsgTypeID = 2) WHERE t.xMsgTransactID = ?',NULL,N'');"
};
            return sqlIst;
        }

        // Add new actiontrail for contact group
        public static string[] ni_Ist342()
        {
            // Action 224 is a success row in group 'Contact' with source type 516, the same values
            // as 280 to 283.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID =224",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (224,0,N'Update Group Contact',N'Successful.',N'',N'',516,N'Contact');"
};
            return sqlIst;
        }

        // Add new actiontrail for contact group
        public static string[] ni_Ist343()
        {
            // Failure row 225 pairs with 224 and has xAnyError 1.
            string[] sqlIst = {
"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID =225",
"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (225,1,N'Update Group Contact',N'Failed. Group contact name already exist.',N'No duplicate group contact name under the same address book.',N'',516,N'Contact');"
};
            return sqlIst;
        }


    }
}
