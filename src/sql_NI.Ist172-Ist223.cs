/*
 * Builds pairs of SQL Server statements, each pair returned as a new two-element string array by
 * one static method, that add a single reference or configuration entry to a database. In every
 * pair, index 0 is a NOLOCK SELECT on the same table and key that index 1 inserts, and index 1 is
 * the INSERT itself, which has no existence test of its own. The methods share no state and open
 * no connection; they only produce text, so whether and in what order the statements run is up to
 * the caller. Three tables are written: per-user settings in fxtb_Users_Cfg, action-trail message
 * rows in fxtb_ActionTrail_Refs, and token definitions in fxtb_Tokens.
 */
using System;
using System.Collections.Generic;


namespace dbUpdatePatch
{
    partial class sql_NI
    {
        #region New Update sql - 200 - 200
        /// <summary>
        /// Returns a check for any USER.BROADCAST.ALLOW row and an insert that gives that setting
        /// to each user who already has at least one row in fxtb_Users_Cfg.
        /// </summary>
        public static string[] ni_Ist172()
        {
            // Both slots are filled before the return, so no element is ever null. A new array is
            // built on each call, so a caller that changes it does not affect later calls.
            string[] sqlIst = new string[2];

            
            // WITH (NOLOCK) reads without taking shared locks, so the check can also see rows from
            // transactions that have not committed. Any returned row means at least one user
            // already holds the key.
            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.BROADCAST.ALLOW'";
            // The INSERT names no target columns, so the four selected values must line up with
            // the table's column order. GROUP BY xUserID yields one row per distinct user: if user
            // 5 has three config rows and user 7 has one, exactly two rows are added. A user with
            // no rows in this table gets nothing. The stored value is the fixed text 0, not a
            // per-domain lookup.
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'USER.BROADCAST.ALLOW',1,N'0' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID";

            // Index order is part of the contract: the query that looks for the key comes first,
            // the statement that writes it second.
            return sqlIst;
        }

        /// <summary>
        /// Adds action-trail entry 818, titled Remove Agent Custom Configuration, with xAnyError 0
        /// and the message Successful.
        /// </summary>
        public static string[] ni_Ist173()
        {
            string[] sqlIst = new string[2];


            // Filters on the same ID, 818, that the insert writes, so a returned row means this
            // entry is already present.
            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 818";
            // The column list is explicit, so the table's column order does not matter here. The
            // empty N'' literals fill xActionDesc and xNoteTempl, and xActionSourceType is stored
            // as NULL.
            sqlIst[1] = "INSERT into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType) Values (818,0,N'Remove Agent Custom Configuration',N'Successful.',N'',N'',NULL);";

            return sqlIst;
        }

        /// <summary>
        /// Entry 819 carries the same title as 818 but with xAnyError 1 and a failure message and
        /// description.
        /// </summary>
        public static string[] ni_Ist174()
        {
            string[] sqlIst = new string[2];


            // The ID in this filter must match the one in the VALUES list below; if the two
            // drifted apart, the check would look for a different row than the one written.
            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 819";
            sqlIst[1] = "INSERT into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType) Values (819,1,N'Remove Agent Custom Configuration',N'Failed. System internal error.',N'Failed to remove agent custom configuration in SP.',N'',NULL);";

            return sqlIst;
        }

        /// <summary>
        /// Entry 826 is the Successful row for Move Agent Dialing Rule Sequence, with xAnyError 0
        /// and a NULL source type.
        /// </summary>
        public static string[] ni_Ist175()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 826";
            sqlIst[1] = "INSERT into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType) Values (826,0,N'Move Agent Dialing Rule Sequence',N'Successful.',N'',N'',NULL);";

            return sqlIst;
        }

        /// <summary>
        /// Entry 827 pairs with 826: the same title, xAnyError 1, and a failure description.
        /// </summary>
        public static string[] ni_Ist176()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 827";
            sqlIst[1] = "INSERT into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType) Values (827,1,N'Move Agent Dialing Rule Sequence',N'Failed. System internal error.',N'Failed to move the agent dialing rule in SP.',N'',NULL);";

            return sqlIst;
        }

        /// <summary>
        /// Entry 828 is the Successful row for Swap Agent Dialing Rule Sequence, built the same way
        /// as 826.
        /// </summary>
        public static string[] ni_Ist177()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 828";
            sqlIst[1] = "INSERT into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType) Values (828,0,N'Swap Agent Dialing Rule Sequence',N'Successful.',N'',N'',NULL);";

            return sqlIst;
        }

        /// <summary>
        /// Entry 829 is the failure row for the swap title, with xAnyError 1.
        /// </summary>
        public static string[] ni_Ist178()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 829";
            sqlIst[1] = "INSERT into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType) Values (829,1,N'Swap Agent Dialing Rule Sequence',N'Failed. System internal error.',N'Failed to swap the agent dialing rule in SP.',N'',NULL);";

            return sqlIst;
        }

        /// <summary>
        /// Adds the token MESSAGE.XSACT.COMPLETE_DATE_TIME to fxtb_Tokens, keyed by xTokenID.
        /// </summary>
        public static string[] ni_Ist179()
        {
            string[] sqlIst = new string[2];


            // The filter and the xTokenID in the insert use the same N'' Unicode literal. The key
            // is text, so it must match exactly as written.
            sqlIst[0] = "SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.COMPLETE_DATE_TIME'";
            // xSQL holds a query stored as plain text, with ? left in place for a transaction ID;
            // this method binds nothing to it. xIsCustom is 0, xTokenGrpID is XSACT, xDataTypeID
            // is 20 and xFlag is NULL, all written as given. The apostrophes that delimit the
            // stored query are part of this outer SQL literal.
            sqlIst[1] = "INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.COMPLETE_DATE_TIME',0,N'Message Transaction Complete Date & Time',N'XSACT',20,N'',N'SELECT t.xMsgCompleteDate FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) WHERE t.xMsgTransactID = ?',NULL,N'');";

            return sqlIst;
        }

        /// <summary>
        /// Adds the token MESSAGE.XSACT.COMPLETE_TIME. Its xSQL, group and data type are identical
        /// to those in ni_Ist179; only xTokenID and xTokenLabel differ.
        /// </summary>
        public static string[] ni_Ist180()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.COMPLETE_TIME'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.XSACT.COMPLETE_TIME',0,N'Message Transaction Complete Time',N'XSACT',20,N'',N'SELECT t.xMsgCompleteDate FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK) WHERE t.xMsgTransactID = ?',NULL,N'');";

            return sqlIst;
        }

        /// <summary>
        /// The first of the per-user copies that take their value from the user's domain. This one
        /// is for GENERAL.DELIVERY.FROM.
        /// </summary>
        public static string[] ni_Ist181()
        {
            string[] sqlIst = new string[2];


            // This check finds the key on any user. One existing row answers for the whole table,
            // not for each user.
            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'GENERAL.DELIVERY.FROM'";
            // For each user already present in fxtb_Users_Cfg, the value is what
            // dbo.fxfn_Domain_Cfg_get returns for the ID from dbo.fxfn_DomainID_get(xUserID) and
            // the same key, evaluated when the insert runs. Grouping by that expression as well as
            // xUserID gives one row per distinct pair of user and value. The key text appears
            // three times here and once in the check; all four must agree.
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'GENERAL.DELIVERY.FROM',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'GENERAL.DELIVERY.FROM') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'GENERAL.DELIVERY.FROM');";

            return sqlIst;
        }

        /// <summary>
        /// Same domain-derived per-user copy as ni_Ist181, for GENERAL.NOTIFICATION.FROM.
        /// </summary>
        public static string[] ni_Ist182()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'GENERAL.NOTIFICATION.FROM'";
            // The target columns are positional, as in every Users_Cfg insert in this class: user,
            // key, the constant 1, then the looked-up value.
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'GENERAL.NOTIFICATION.FROM',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'GENERAL.NOTIFICATION.FROM') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'GENERAL.NOTIFICATION.FROM');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for GENERAL.PWD.SENDER.FROM. Each user receives whatever their domain
        /// lookup returns for that key.
        /// </summary>
        public static string[] ni_Ist183()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'GENERAL.PWD.SENDER.FROM'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'GENERAL.PWD.SENDER.FROM',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'GENERAL.PWD.SENDER.FROM') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'GENERAL.PWD.SENDER.FROM');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.DELIVERY.
        /// </summary>
        public static string[] ni_Ist184()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.DELIVERY'";
            // Users with no row in fxtb_Users_Cfg are not reached, because the user list is drawn
            // from this same table.
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.DELIVERY',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.DELIVERY') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.DELIVERY');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.AR.
        /// </summary>
        public static string[] ni_Ist185()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.AR'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.AR',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.AR') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.AR');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.ARF.
        /// </summary>
        public static string[] ni_Ist186()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.ARF'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.ARF',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.ARF') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.ARF');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.ARS.
        /// </summary>
        public static string[] ni_Ist187()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.ARS'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.ARS',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.ARS') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.ARS');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.MAR.
        /// </summary>
        public static string[] ni_Ist188()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.MAR'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.MAR',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MAR') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MAR');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.MFR.
        /// </summary>
        public static string[] ni_Ist189()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.MFR'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.MFR',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MFR') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MFR');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.MRF.
        /// </summary>
        public static string[] ni_Ist190()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.MRF'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.MRF',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MRF') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MRF');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.MRS.
        /// </summary>
        public static string[] ni_Ist191()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.MRS'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.MRS',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MRS') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MRS');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.MSF.
        /// </summary>
        public static string[] ni_Ist192()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.MSF'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.MSF',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MSF') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MSF');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.MSS.
        /// </summary>
        public static string[] ni_Ist193()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.MSS'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.MSS',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MSS') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.MSS');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.RE.
        /// </summary>
        public static string[] ni_Ist194()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.RE'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.RE',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.RE') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.RE');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.RRF.
        /// </summary>
        public static string[] ni_Ist195()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.RRF'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.RRF',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.RRF') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.RRF');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.RRS.
        /// </summary>
        public static string[] ni_Ist196()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.RRS'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.RRS',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.RRS') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.RRS');";

            return sqlIst;
        }

        /// <summary>
        /// Same pattern for TEMPLATE.NOTIFY.SP.
        /// </summary>
        public static string[] ni_Ist197()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.NOTIFY.SP'";
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.NOTIFY.SP',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.SP') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.NOTIFY.SP');";

            return sqlIst;
        }

        /// <summary>
        /// The last per-user copy in this class, for TEMPLATE.PRINT.MSG.
        /// </summary>
        public static string[] ni_Ist198()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'TEMPLATE.PRINT.MSG'";
            // The key text must match the filter in the line above character for character, or the
            // check and the insert would target different keys.
            sqlIst[1] = "INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'TEMPLATE.PRINT.MSG',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.PRINT.MSG') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'TEMPLATE.PRINT.MSG');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 922 is the Successful row for Create Dictionary Entry. From here on, inserts also
        /// fill xActionGrp, here with Track, and this one uses source type 521.
        /// </summary>
        public static string[] ni_Ist199()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 922";
            // xActionGrp is included in the column list, so the VALUES list carries eight items
            // rather than the seven used for entries 818 to 829.
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) Values (922,0,N'Create Dictionary Entry',N'Successful.',N'',N'',521,N'Track');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 923 has the same title as 922, with xAnyError 1 and a message about a duplicate
        /// entry name.
        /// </summary>
        public static string[] ni_Ist200()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 923";
            sqlIst[1] = "Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) Values (923,1,N'Create Dictionary Entry',N'Failed. Dictionary entry name already exist.',N'Failed to update dictionary entry due to duplicate Entry Name.',N'',521,N'Track');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 924 is the Successful row for Update Dictionary Entry, with source type 521 and
        /// group Track.
        /// </summary>
        public static string[] ni_Ist201()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 924";
            sqlIst[1] = "Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) Values (924,0,N'Update Dictionary Entry',N'Successful.',N'',N'',521,N'Track');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 925 is the duplicate-name failure row for Update Dictionary Entry, with xAnyError
        /// 1.
        /// </summary>
        public static string[] ni_Ist202()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 925";
            sqlIst[1] = "Insert into dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) Values (925,1,N'Update Dictionary Entry',N'Failed. Dictionary entry name already exist.',N'Failed to update dictionary entry due to duplicate Entry Name.',N'',521,N'Track');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 926 is the Successful row for Remove Dictionary Entry. It stores NULL in
        /// xActionSourceType, where 922 to 925 store 521.
        /// </summary>
        public static string[] ni_Ist203()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 926";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) Values (926,0,N'Remove Dictionary Entry',N'Successful.',N'',N'',NULL,N'Track');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 927 has the Remove Dictionary Entry title, a failure message and description, and
        /// xAnyError 0 as written.
        /// </summary>
        public static string[] ni_Ist204()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 927";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) Values (927,0,N'Remove Dictionary Entry',N'Failed. System internal error',N'Failed to remove dictionary entry in SP.',N'',NULL,N'Track');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 956 is the Successful row for Remove Delivery Template, with source type 503 and
        /// group Domain.
        /// </summary>
        public static string[] ni_Ist205()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 956";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) Values (956,0,N'Remove Delivery Template',N'Successful.',N'',N'',503,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 957 is the failure row for Remove Delivery Template, with xAnyError 1.
        /// </summary>
        public static string[] ni_Ist206()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 957";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) Values (957,1,N'Remove Delivery Template',N'Failed. System internal error.',N'Failed to remove delivery template with system error in SP.',N'',503,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// The Create Black List Publications title takes three consecutive IDs, 1050 to 1052:
        /// success, duplicate name, and system error. All three use source type 523 and group
        /// Domain.
        /// </summary>
        public static string[] ni_Ist207()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1050";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1050,0,N'Create Black List Publications',N'Successful.',N'',N'',523,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1051 is the duplicate-name outcome. Its xAnyError is 0 as written.
        /// </summary>
        public static string[] ni_Ist208()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1051";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1051,0,N'Create Black List Publications',N'Duplicated Black List Publication Name.',N'Failed to create Black List Publication due to duplicated name.',N'',523,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1052 is the system-error outcome for create, with xAnyError 1.
        /// </summary>
        public static string[] ni_Ist209()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1052";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1052,1,N'Create Black List Publications',N'Failed. System internal error.',N'Failed to create Black List Publication due to system error in SP.',N'',523,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Update Black List Publications repeats the three-outcome layout at 1053 to 1055.
        /// </summary>
        public static string[] ni_Ist210()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1053";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1053,0,N'Update Black List Publications',N'Successful.',N'',N'',523,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1054 carries the duplicate-name message. Its description text is stored exactly as
        /// given.
        /// </summary>
        public static string[] ni_Ist211()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1054";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1054,0,N'Update Black List Publications',N'Duplicated Black List Publication Name.',N'Failed to create Black List Publication due to duplicated name.',N'',523,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1055 is the system-error row for update, with xAnyError 1.
        /// </summary>
        public static string[] ni_Ist212()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1055";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1055,1,N'Update Black List Publications',N'Failed. System internal error.',N'Failed to update Black List Publication due to system error in SP.',N'',523,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Remove Black List Publications has two rows: 1056 for success and 1057 for system error.
        /// </summary>
        public static string[] ni_Ist213()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1056";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1056,0,N'Remove Black List Publications',N'Successful.',N'',N'',523,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1057 is the system-error row for remove, with xAnyError 1 and source type 523.
        /// </summary>
        public static string[] ni_Ist214()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1057";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1057,1,N'Remove Black List Publications',N'Failed. System internal error.',N'Failed to remove Black List Publication due to system error in SP.',N'',523,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Black List Entry rows use source type 524 and follow the same three-outcome layout.
        /// Create uses 1060 to 1062.
        /// </summary>
        public static string[] ni_Ist215()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1060";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1060,0,N'Create Black List Entry',N'Successful.',N'',N'',524,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1061 carries the duplicated dial string message, with xAnyError 0 as written.
        /// </summary>
        public static string[] ni_Ist216()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1061";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1061,0,N'Create Black List Entry',N'Duplicated Dial String.',N'Failed to create dial string Black List due to duplicated dial string.',N'',524,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1062 is the system-error row for create, with xAnyError 1.
        /// </summary>
        public static string[] ni_Ist217()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1062";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1062,1,N'Create Black List Entry',N'Failed. System internal error.',N'Failed to create dial string Black List due to system error in SP.',N'',524,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Update Black List Entry uses 1063 to 1065, again in the order success, duplicate, error.
        /// </summary>
        public static string[] ni_Ist218()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1063";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1063,0,N'Update Black List Entry',N'Successful.',N'',N'',524,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1064 is the duplicate dial string row for update.
        /// </summary>
        public static string[] ni_Ist219()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1064";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1064,0,N'Update Black List Entry',N'Duplicated Dial String.',N'Failed to update dial string Black List due to duplicated dial string.',N'',524,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1065 is the system-error row for update, with xAnyError 1.
        /// </summary>
        public static string[] ni_Ist220()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1065";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1065,1,N'Update Black List Entry',N'Failed. System internal error.',N'Failed to update dial string Black List due to system error in SP.',N'',524,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Remove Black List Entry uses two IDs: 1066 for success here and 1067 for error next.
        /// </summary>
        public static string[] ni_Ist221()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1066";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1066,0,N'Remove Black List Entry',N'Successful.',N'',N'',524,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1067 is the system-error row for remove, with source type 524.
        /// </summary>
        public static string[] ni_Ist222()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1067";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1067,1,N'Remove Black List Entry',N'Failed. System internal error.',N'Failed to remove dial string Black List due to system error in SP.',N'',524,N'Domain');";

            return sqlIst;
        }

        /// <summary>
        /// Entry 1070 is the Successful row for Subscribe to Black List Publication. It uses source
        /// type 525 and group Domain, and no failure row for this title is built in this class.
        /// </summary>
        public static string[] ni_Ist223()
        {
            string[] sqlIst = new string[2];


            sqlIst[0] = "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1070";
            sqlIst[1] = "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (1070,0,N'Subscribe to Black List Publication',N'Successful.',N'',N'',525,N'Domain');";

            return sqlIst;
        }
        #endregion
    }
}
