/*
 * Builds database patch steps for SQL Server as static methods, each returning a new two-element
 * string array of literal SQL text. Element 0 is a SELECT that reads rows carrying the key the
 * step writes, and element 1 is the INSERT that writes them. No method runs SQL, takes parameters
 * or shares state, so the methods can be called in any order. The steps seed per-user and
 * per-domain config rows, action trail and token reference rows, four sync provider rows, and
 * attribute-mapping rows for the AD.LDAP, EX.LDAP and LN.LDAP provider types. Nothing in the
 * INSERT text stops a second run from adding its rows again; the element 0 query is the only probe
 * in each pair.
 */
using System;

namespace dbUpdatePatch
{
    partial class sql_NI
    {
        #region "ni_Ist 442 - 453"
        /*
         * ni_Ist442 - 446: Sender location,port, server, ssl and timeout email config
         */
        public static string[] ni_Ist442()
        {
            // Element 1 adds one config key for users already in fxtb_Users_Cfg. It groups their
            // rows by xUserID and by the value that dbo.fxfn_Domain_Cfg_get returns for
            // dbo.fxfn_DomainID_get(xUserID) and the key, then inserts one row per group with 0 as
            // the third value. For example, user 5 with three rows and user 7 with two give two
            // new rows, since the grouped expression takes only xUserID and the key as inputs. A
            // user with no row gets nothing, and because there is no column list, the four values
            // fill the table's columns by position.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.PICKUP.LOCATION'",
                @"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'EMAIL.SEND.PICKUP.LOCATION',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.PICKUP.LOCATION') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.PICKUP.LOCATION');"
        };
            // The array initializer builds a fresh array on each call, so a caller that changes
            // the returned array does not change what later calls return.
            return ni_Ist;
        }
        /*
         * ni_Ist443
         */
        public static string[] ni_Ist443()
        {
            // Same shape as ni_Ist442 with the key EMAIL.SEND.PORT. The probe and the INSERT must
            // carry the same key string, or the probe would look at rows other than the ones
            // written.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.PORT'",
                @"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'EMAIL.SEND.PORT',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.PORT') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.PORT');"
        };
            return ni_Ist;
        }
        /*
         * ni_Ist444
         */
        public static string[] ni_Ist444()
        {
            // EMAIL.SEND.SERVER step. Each user's value comes from the domain lookup functions, so
            // users with the same domain result get the same value.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.SERVER'",
                @"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'EMAIL.SEND.SERVER',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.SERVER') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.SERVER');"
        };
            return ni_Ist;
        }

        /*
         * ni_Ist445
         */
        public static string[] ni_Ist445()
        {
            // EMAIL.SEND.SSL.ON step, identical to its neighbours apart from the key literal.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.SSL.ON'",
                @"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'EMAIL.SEND.SSL.ON',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.SSL.ON') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.SSL.ON');"
        };
            return ni_Ist;
        }
        /*
         * ni_Ist446
         */
        public static string[] ni_Ist446()
        {
            // Last of the five email keys. The key literal appears three times in the INSERT: as
            // the written value, in the select-list function call and in the GROUP BY function
            // call. The last two must stay identical, because SQL Server requires a non-aggregated
            // select-list expression to match a GROUP BY expression.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.TIMEOUT'",
                @"INSERT INTO dbo.fxtb_Users_Cfg SELECT xUserID,N'EMAIL.SEND.TIMEOUT',0,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.TIMEOUT') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'EMAIL.SEND.TIMEOUT');"
        };
            return ni_Ist;
        }
        /*
         * ni_Ist447 - SEND.CTRL.USER.XSACT_LIMIT config in fxtb_Domains_Cfg
         */
        public static string[] ni_Ist447()
        {
            // Adds SEND.CTRL.USER.XSACT_LIMIT once per distinct xDomainID already present in
            // fxtb_Domains_Cfg, with xIsSet 0, xValue N'0', xConfigCatgID 1 and xIsDomainOverWrite
            // 0. A domain with no config row gets none. Unlike ni_Ist442–446, the column list is
            // explicit, so the statement does not depend on the table's column order.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID='SEND.CTRL.USER.XSACT_LIMIT'",
                @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID, xIsDomainOverWrite)
						SELECT xDomainID, N'SEND.CTRL.USER.XSACT_LIMIT', 0, N'0', 1, 0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID;"
            };
            return ni_Ist;
        }
        /*
         * ni_Ist448 - SEND.CTRL.USER.XSACT_LIMIT config in fxtb_Users_Cfg
         */
        public static string[] ni_Ist448()
        {
            // Per-user counterpart of ni_Ist447: one row per distinct xUserID in fxtb_Users_Cfg,
            // with xIsSet 0 and xValue N'0' written as constants rather than looked up through the
            // domain functions used by ni_Ist442–446.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID='SEND.CTRL.USER.XSACT_LIMIT'",
                @"INSERT INTO dbo.fxtb_Users_Cfg (xUserID,xConfigID,xIsSet,xValue)
						SELECT xUserID, N'SEND.CTRL.USER.XSACT_LIMIT', 0, N'0' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID;"
            };
            return ni_Ist;
        }
        /*
         * ni_Ist449 - new action trail ref added "Purge Error Logs"
         */
        public static string[] ni_Ist449()
        {
            // Writes one fixed row rather than one per user or domain: xActionID 1013, xAnyError
            // 0, title Purge Error Logs, message N'Successful.', and empty description and note
            // template. The probe's WHERE id and the VALUES id are separate literals that must
            // match.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1013;",
                @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) 
										Values (1013,0,N'Purge Error Logs',N'Successful.',N'',N'');"
            };
            return ni_Ist;
        }
        /*
         * ni_Ist450 - new action trail ref added "Purge Action Trail Logs" 
         */
        public static string[] ni_Ist450()
        {
            // Companion row with xActionID 1014. The two action ids are consecutive literals, each
            // written twice, once in each statement.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 1014;",
                @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl) 
										Values (1014,0,N'Purge Action Trail Logs',N'Successful.',N'',N'');"
            };
            return ni_Ist;
        }

        /*
         * ni_Ist451 - new token added "Message deliverypage url" MESSAGE.DELIVERYPAGE.URL
         */
        public static string[] ni_Ist451()
        {
            // Adds token MESSAGE.DELIVERYPAGE.URL in token group N'MESSAGE'. The xSQL value is
            // query text containing a '?' placeholder; this INSERT stores it as a string and
            // neither binds nor runs it. xFlag is written as SQL NULL rather than as a string.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.DELIVERYPAGE.URL';",
                @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'MESSAGE.DELIVERYPAGE.URL',0,N'Message deliverypage url',N'MESSAGE',20,N'',N'SELECT m.xMessageID FROM dbo.fxtb_Messages m WITH (NOLOCK) WHERE m.xMessageID = ?',NULL,N'');"
            };
            return ni_Ist;
        }
        /*
         * ni_Ist452 - New useage ref for all providers added "defaultCP"
         * ex.EX.LDAP.SYNC.MAP.COVERPAGE, AD.LDAP.SYNC.MAP.COVERPAGE, LN.LDAP.SYNC.MAP.COVERPAGE
         */
        public static string[] ni_Ist452()
        {
            // Element 1 is one string holding three semicolon-separated INSERTs, one defaultCP MAP
            // row each for AD.LDAP, EX.LDAP and LN.LDAP. The probe tests only the AD.LDAP id, so
            // it finds a row whenever that one exists, whatever the state of the EX and LN rows.
            // This SELECT also names fxtb_Sync_Maps without the dbo schema or NOLOCK, so the name
            // is resolved through the session's default schema and read with normal shared locks.
            string[] ni_Ist = {
                "SELECT * FROM fxtb_Sync_Maps WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.COVERPAGE';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID, xProviderType, xIsActive, xUsageRef, xSyncMapName, xSyncMapLabel, xSyncMapValue)
									VALUES (N'AD.LDAP.SYNC.MAP.COVERPAGE', N'AD.LDAP', 1, N'MAP', N'defaultCP', N'Cover Page', N'');
									INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID, xProviderType, xIsActive, xUsageRef, xSyncMapName, xSyncMapLabel, xSyncMapValue)
									VALUES (N'EX.LDAP.SYNC.MAP.COVERPAGE', N'EX.LDAP', 1, N'MAP', N'defaultCP', N'Cover Page', N'');
									INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID, xProviderType, xIsActive, xUsageRef, xSyncMapName, xSyncMapLabel, xSyncMapValue)
									VALUES (N'LN.LDAP.SYNC.MAP.COVERPAGE', N'LN.LDAP', 1, N'MAP', N'defaultCP', N'Cover Page', N'');"
            };
            return ni_Ist;
        }
        /*
        * ni_Ist453 - New useage ref for all providers added useage ref "priority"
        */
        public static string[] ni_Ist453()
        {
            // Same three-provider batch for the priority map. All three rows share xSyncMapName
            // N'priority' and label N'Priority' and differ only in id and xProviderType, and the
            // probe again checks only the AD.LDAP id.
            string[] ni_Ist = {
                "SELECT * FROM fxtb_Sync_Maps WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.PRIORITY';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID, xProviderType, xIsActive, xUsageRef, xSyncMapName, xSyncMapLabel, xSyncMapValue)
									VALUES (N'AD.LDAP.SYNC.MAP.PRIORITY', N'AD.LDAP', 1, N'MAP', N'priority', N'Priority', N'');
							INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID, xProviderType, xIsActive, xUsageRef, xSyncMapName, xSyncMapLabel, xSyncMapValue)
									VALUES (N'EX.LDAP.SYNC.MAP.PRIORITY', N'EX.LDAP', 1, N'MAP', N'priority', N'Priority', N'');
							INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID, xProviderType, xIsActive, xUsageRef, xSyncMapName, xSyncMapLabel, xSyncMapValue)
									VALUES (N'LN.LDAP.SYNC.MAP.PRIORITY', N'LN.LDAP', 1, N'MAP', N'priority', N'Priority', N'');"
            };
            return ni_Ist;
        }
        #endregion

        /* 
        * SyncProvider 
        * ni_Ist : N'AD.LDAP', N'EX.LDAP', N'LN.LDAP', N'OPEN.LDAP'
        */
        public static string[] ni_SyncProvider_1()
        {
            // Provider rows take xSeq 1 to 4 in method-number order, and AD.LDAP is written with
            // xIsActive 1. The xProviderType strings written here are the values the sync map rows
            // below carry in their own xProviderType column, so the two are linked by exact text.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Providers WITH (NOLOCK) WHERE xProviderType = N'AD.LDAP';",
                @"INSERT INTO dbo.fxtb_Sync_Providers (xProviderType,xSeq,xIsActive,xProviderLabel,xProviderHeaderRef,xProviderSubRef,xDesc) VALUES (N'AD.LDAP',1,1,N'MS Active Directory (LDAP)',N'AD',N'LDAP',N'Microsoft Active Directory (LDAP)');"
            };
            return ni_Ist;
        }
        /// <summary>
        /// EX.LDAP is the only one of the four providers written with xIsActive 0, yet its sync map
        /// rows in ni_SyncMap_17–29 and ni_Ist452/453 are written with xIsActive 1.
        /// </summary>
        public static string[] ni_SyncProvider_2()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Providers WITH (NOLOCK) WHERE xProviderType = N'EX.LDAP';",
                @"INSERT INTO dbo.fxtb_Sync_Providers (xProviderType,xSeq,xIsActive,xProviderLabel,xProviderHeaderRef,xProviderSubRef,xDesc) VALUES (N'EX.LDAP',2,0,N'MS Exchange (LDAP)',N'EX',N'LDAP',N'Microsoft Exchange (LDAP)');"
            };
            return ni_Ist;
        }
        /// <summary>
        /// LN.LDAP provider row, xSeq 3, written active.
        /// </summary>
        public static string[] ni_SyncProvider_3()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Providers WITH (NOLOCK) WHERE xProviderType = N'LN.LDAP';",
                @"INSERT INTO dbo.fxtb_Sync_Providers (xProviderType,xSeq,xIsActive,xProviderLabel,xProviderHeaderRef,xProviderSubRef,xDesc) VALUES (N'LN.LDAP',3,1,N'Lotus Domino (LDAP)',N'LN',N'LDAP',N'Lotus Domino (LDAP)');"
            };
            return ni_Ist;
        }
        /// <summary>
        /// OPEN.LDAP gets a provider row with xSeq 4, written active, but none of the sync map rows
        /// these methods write carry that provider type.
        /// </summary>
        public static string[] ni_SyncProvider_4()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Providers WITH (NOLOCK) WHERE xProviderType = N'OPEN.LDAP';",
                @"INSERT INTO dbo.fxtb_Sync_Providers (xProviderType,xSeq,xIsActive,xProviderLabel,xProviderHeaderRef,xProviderSubRef,xDesc) VALUES (N'OPEN.LDAP',4,1,N'Linux (LDAP)',N'OPEN',N'LDAP',N'Linux Open (LDAP)');"
            };
            return ni_Ist;
        }


        /*
         * SyncMap - AD.LDAP
         * New SyncMaps for AD.LDAP provider
         */
        public static string[] ni_SyncMap_1()
        {
            // Sync map rows are split by xUsageRef. CTRL rows such as this filter hold a query
            // expression in xSyncMapValue, here objectclass=user. MAP rows pair a field name in
            // xSyncMapName with a source attribute name in xSyncMapValue. Each id is the provider
            // type, then .SYNC., the usage ref and a suffix, and each probe tests exactly the id
            // its INSERT writes.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.CTRL.FILTER';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.CTRL.FILTER',N'AD.LDAP',1,N'CTRL',N'filter',N'Filter',N'objectclass=user');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// AD.LDAP group filter row with xSyncMapName groupfilter, the same name the LN.LDAP row in
        /// ni_SyncMap_31 uses.
        /// </summary>
        public static string[] ni_SyncMap_2()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.CTRL.FILTER.GROUP';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.CTRL.FILTER.GROUP',N'AD.LDAP',1,N'CTRL',N'groupfilter',N'Group Filter',N'');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// Both AD.LDAP and EX.LDAP map syncId to objectGUID, while LN.LDAP maps it to uid.
        /// </summary>
        public static string[] ni_SyncMap_3()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.SYNCID';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.SYNCID',N'AD.LDAP',1,N'MAP',N'syncId',N'Sync ID',N'objectGUID');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// AD.LDAP takes userName from userPrincipalName, while EX.LDAP's row uses Assoc-NT-Account
        /// for the same field.
        /// </summary>
        public static string[] ni_SyncMap_4()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.USERNAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.USERNAME',N'AD.LDAP',1,N'MAP',N'userName',N'UserName',N'userPrincipalName');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// Display name is read from displayname here, while EX.LDAP reads cn. Attribute values are
        /// stored exactly as written, case included.
        /// </summary>
        public static string[] ni_SyncMap_5()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.DISPLAYNAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.DISPLAYNAME',N'AD.LDAP',1,N'MAP',N'displayName',N'Display Name',N'displayname');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// firstName maps to givenname, the same value the EX.LDAP row in ni_SyncMap_22 writes.
        /// </summary>
        public static string[] ni_SyncMap_6()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.FIRSTNAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.FIRSTNAME',N'AD.LDAP',1,N'MAP',N'firstName',N'First Name',N'givenname');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// middleName maps to the initials attribute for AD.LDAP only. The EX.LDAP middle-name row
        /// in ni_SyncMap_23 writes a different value.
        /// </summary>
        public static string[] ni_SyncMap_7()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.MIDDLENAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.MIDDLENAME',N'AD.LDAP',1,N'MAP',N'middleName',N'Middle Name',N'initials');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// lastName maps to sn, matching the EX.LDAP row.
        /// </summary>
        public static string[] ni_SyncMap_8()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.LASTNAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.LASTNAME',N'AD.LDAP',1,N'MAP',N'lastName',N'Last Name',N'sn');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// company maps to lowercase company here, while EX.LDAP's row writes Company capitalised.
        /// </summary>
        public static string[] ni_SyncMap_9()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.COMPANY';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.COMPANY',N'AD.LDAP',1,N'MAP',N'company',N'Company',N'company');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// The id suffix is DESC but xSyncMapName is description, so a lookup by id and a lookup by
        /// name use different strings.
        /// </summary>
        public static string[] ni_SyncMap_10()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.DESC';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.DESC',N'AD.LDAP',1,N'MAP',N'description',N'Description',N'description');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// email maps to mail here; EX.LDAP maps the same field to Target-Address.
        /// </summary>
        public static string[] ni_SyncMap_11()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.EMAIL';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.EMAIL',N'AD.LDAP',1,N'MAP',N'email',N'Email',N'mail');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// fax maps to lowercase facsimiletelephonenumber, while EX.LDAP writes the camel-case
        /// facsimileTelephoneNumber.
        /// </summary>
        public static string[] ni_SyncMap_12()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.FAX';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.FAX',N'AD.LDAP',1,N'MAP',N'fax',N'Fax',N'facsimiletelephonenumber');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// This row's xSyncMapValue is the same attribute as the fax row in ni_SyncMap_12, so both
        /// fields read one source value. Its name column holds N'Routing Digits' and its label
        /// N'routingDigits', so a lookup by xSyncMapName needs the spaced form.
        /// </summary>
        public static string[] ni_SyncMap_13()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.ROUTINGDIGITS';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.ROUTINGDIGITS',N'AD.LDAP',1,N'MAP',N'Routing Digits',N'routingDigits',N'facsimiletelephonenumber');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// The PHONE, PAGER and ROUTINGDIGITS maps are written only for AD.LDAP among these
        /// methods.
        /// </summary>
        public static string[] ni_SyncMap_14()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.PHONE';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.PHONE',N'AD.LDAP',1,N'MAP',N'phone',N'Phone',N'telephonenumber');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// pager maps to the attribute of the same name.
        /// </summary>
        public static string[] ni_SyncMap_15()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.PAGER';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.PAGER',N'AD.LDAP',1,N'MAP',N'pager',N'Pager',N'pager');"
            };
            return ni_Ist;
        }

        /// <summary>
        /// Group membership comes from memberof. This is the last of the sixteen AD.LDAP rows in
        /// ni_SyncMap_1–16.
        /// </summary>
        public static string[] ni_SyncMap_16()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'AD.LDAP.SYNC.MAP.GROUP';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'AD.LDAP.SYNC.MAP.GROUP',N'AD.LDAP',1,N'MAP',N'group',N'Group',N'memberof');"
            };
            return ni_Ist;
        }
        //End of AD.LDAP sync map

        /*
         * SyncMap - EX.LDAP
         * New SyncMaps for EX.LDAP provider
         */

        public static string[] ni_SyncMap_17()
        {
            // Starts the EX.LDAP block, ni_SyncMap_17–29: thirteen rows with the same suffixes as
            // AD.LDAP apart from ROUTINGDIGITS, PHONE and PAGER.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.CTRL.FILTER';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.CTRL.FILTER',N'EX.LDAP',1,N'CTRL',N'filter',N'Filter',N'');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_18()
        {
            // EX.LDAP's group filter row writes name N'Group Filter' and label N'groupFilter',
            // whereas the AD.LDAP and LN.LDAP rows use the name groupfilter, so one name lookup
            // does not find all three.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.CTRL.FILTER.GROUP';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.CTRL.FILTER.GROUP',N'EX.LDAP',1,N'CTRL',N'Group Filter',N'groupFilter',N'');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_19()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.SYNCID';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.SYNCID',N'EX.LDAP',1,N'MAP',N'syncId',N'Sync ID',N'objectGUID');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_20()
        {
            // EX.LDAP reads userName from Assoc-NT-Account rather than userPrincipalName.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.USERNAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.USERNAME',N'EX.LDAP',1,N'MAP',N'userName',N'UserName',N'Assoc-NT-Account');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_21()
        {
            // EX.LDAP's display name maps to cn.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.DISPLAYNAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.DISPLAYNAME',N'EX.LDAP',1,N'MAP',N'displayName',N'Display Name',N'cn');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_22()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.FIRSTNAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.FIRSTNAME',N'EX.LDAP',1,N'MAP',N'firstName',N'First Name',N'givenname');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_23()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.MIDDLENAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.MIDDLENAME',N'EX.LDAP',1,N'MAP',N'middleName',N'Middle Name',N'');"
            };

            return ni_Ist;
        }

        public static string[] ni_SyncMap_24()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.LASTNAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.LASTNAME',N'EX.LDAP',1,N'MAP',N'lastName',N'Last Name',N'sn');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_25()
        {
            // Company is written capitalised, unlike the AD.LDAP value.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.COMPANY';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.COMPANY',N'EX.LDAP',1,N'MAP',N'company',N'Company',N'Company');"
            };

            return ni_Ist;
        }

        public static string[] ni_SyncMap_26()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.DESC';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.DESC',N'EX.LDAP',1,N'MAP',N'description',N'Description',N'description');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_27()
        {
            // email for EX.LDAP maps to Target-Address.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.EMAIL';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.EMAIL',N'EX.LDAP',1,N'MAP',N'email',N'Email',N'Target-Address');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_28()
        {
            // fax maps to the camel-case facsimileTelephoneNumber here.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.FAX';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.FAX',N'EX.LDAP',1,N'MAP',N'fax',N'Fax',N'facsimileTelephoneNumber');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_29()
        {
            // Group membership is memberOf, camel-case, ending the EX.LDAP block.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'EX.LDAP.SYNC.MAP.GROUP';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'EX.LDAP.SYNC.MAP.GROUP',N'EX.LDAP',1,N'MAP',N'group',N'Group',N'memberOf');"
            };
            return ni_Ist;
        }

        //End of EX.LDAP sync map

        /*
        * SyncMap - LN.LDAP
        * New SyncMaps for LN.LDAP provider
        */
        public static string[] ni_SyncMap_30()
        {
            // Starts the LN.LDAP block, ni_SyncMap_30–33, four rows. Its filter is
            // objectClass=Person and its group filter in ni_SyncMap_31 is objectClass=dominoGroup.
            // LN.LDAP's coverpage and priority MAP rows come from ni_Ist452/453.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.CTRL.FILTER';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.CTRL.FILTER',N'LN.LDAP',1,N'CTRL',N'filter',N'Filter',N'objectClass=Person');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_31()
        {
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.CTRL.FILTER.GROUP';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.CTRL.FILTER.GROUP',N'LN.LDAP',1,N'CTRL',N'groupfilter',N'Group Filter',N'objectClass=dominoGroup');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_32()
        {
            // syncId maps to uid for LN.LDAP.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.SYNCID';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.SYNCID',N'LN.LDAP',1,N'MAP',N'syncId',N'Sync ID',N'uid');"
            };
            return ni_Ist;
        }

        public static string[] ni_SyncMap_33()
        {
            // userName also maps to uid, so both LN.LDAP map fields read the same attribute.
            string[] ni_Ist = {
                "SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'LN.LDAP.SYNC.MAP.USERNAME';",
                @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'LN.LDAP.SYNC.MAP.USERNAME',N'LN.LDAP',1,N'MAP',N'userName',N'UserName',N'uid');"
            };
            return ni_Ist;
        }
        //End of LN.LDAP sync map

    }
}
