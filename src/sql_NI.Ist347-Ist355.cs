/*
 * Supplies fixed SQL text for a database update. Each public static method builds and returns a
 * new two-element string array: the first element is a SELECT probe and the second is the
 * statement or batch that writes data. In every method the probe reads the same table the second
 * element writes to, and it filters on a key the insert also sets, such as the first agent result
 * ID, the provider type, a sync map ID, a token ID or a config ID. The methods share no state and
 * open no connections themselves. The config inserts build on rows already in their tables, and
 * the lone sync-map insert relies on the column layout the larger sync-map batch names.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.IO;

namespace dbUpdatePatch {
    partial class sql_NI {

        /// <summary>
        /// This is the content of the DBV_3.9.4C SQL FILE #1
        /// </summary>
        public static string[] ni_Ist347() {
            // Element 0 probes for xAgentResultID 2324, the first ID the batch writes, and only
            // that ID is checked. Element 1 holds 55 INSERT statements for IDs 2324 through 2378
            // in one verbatim string, separated only by line breaks, which T-SQL accepts within a
            // single batch. xAddressTypeID rises by one per row from 2 to 56, so it equals ID
            // minus 2322; for example, 2330 pairs with 8. xIsContinue is 1 for the SIT, busy,
            // ring-back and fast-busy rows and for the port-server no-reply, unreachable, shutdown
            // and busy rows. It is 0 for all other rows. The rows fall into four xResultType
            // classes.
            string[] sql = { @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 2324",
                                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2324,'28011',0,2,'(6D6B) Unknown Q.850 cause code: Received nonstandard ISDN Q.850 cause code from PRI.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2325,'28012',0,3,'(6D6C) Error creating MD5 hash for Digest authorization.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2326,'28013',0,4,'(6D6D) Error resolving URL to IP address: A domain name was specified as the gateway address, and could not be resolved, either because the name is not defined or the DNS server could not be contacted.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2327,'28014',0,5,'(6D6E) No URL specified in phone number and there is no proxy or gateway configured: IP_FAX is not correctly configured.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2328,'28015',0,6,'(6D6F) Cannot find a URL in the SIP Via: Incompatible media gateway.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2329,'28016',0,7,'(6D70) Send underrun.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2330,'28017',0,8,'(6D71) Unable to open an even numbered T.38 port.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2331,'28018',0,9,'(6D72) Error registering with Windows Sockets Kernel.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2332,'28019',0,10,'(6D73) Error capturing Windows Sockets Kernel provider.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2333,'28020',0,11,'(6D74) Error binding kernel socket.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2334,'28021',0,12,'(6D75) Error binding kernel socket.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2335,'28022',0,13,'(6D76) Error getting kernel socket IP port address.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2336,'28023',1,14,'(6D77) Special Information Tone detected: A SIT has been received. This can include number out of service and other PSTN errors beyond the TDM network (where Q.850 cause codes would be used instead).','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2337,'28024',1,15,'(6D78) Busy tone detected.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2338,'28025',0,16,'(6D79) Talking detected with no fax detected.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2339,'28026',1,17,'(6D7A) Ring back detected with no answer: Call was not answered in the configured time period. The timer is 45 seconds.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2340,'28027',1,18,'(6D7B) Fast Busy (aka Reorder) tone detected.','IP_FAX_DRIVER_MSG_CLASS','Error class 6Dxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2341,'28163',0,19,'(6E03) 303 Use proxy.','IP_FAX_SIP_REDIRECT_MSG_CLASS','Error class 6Exx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2342,'28164',0,20,'(6E04) 304 Alternative service.','IP_FAX_SIP_REDIRECT_MSG_CLASS','Error class 6Exx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2343,'29997',0,21,'(752D) Access denied: You are not allowed to send using this Port Server.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2344,'29998',0,22,'(752E) Account not found: Specified account does not exist on the Port Server.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2345,'30000',0,23,'(7530) Receive failover Account not found.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2346,'30001',0,24,'(7531) Invalid ServerGuid syntax.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2347,'30002',0,25,'(7532) Account logged out.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2348,'30003',0,26,'(7533) Send is disabled for this account.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2349,'30004',0,27,'(7534) Receive is disabled for this account.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2350,'30005',0,28,'(7535) Account send time has expired: Prepaid account no longer has time remaining.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2351,'30006',0,29,'(7536) Account receive time has expired: Prepaid account no longer has time remaining.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2352,'30007',0,30,'(7537) No sessions available.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2353,'30008',0,31,'(7538) Session not found.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2354,'30017',0,32,'(7541) Invalid password: Password is incorrect for configured account.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2355,'30018',0,33,'(7542) Account login refused: Multiple clients sharing same account.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2356,'30028',1,34,'(754C) No reply from por t server: Server did not respond.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2357,'30029',1,35,'(754D) Unable to contact server.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2358,'30051',1,36,'(7563) Server shutting down or disabled.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2359,'30080',1,37,'(7580) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2360,'30081',1,38,'(7581) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2361,'30082',1,39,'(7582) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2362,'30083',1,40,'(7583) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2363,'30084',1,41,'(7584) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2364,'30085',1,42,'(7585) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2365,'30086',1,43,'(7586) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2366,'30087',1,44,'(7587) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2367,'30088',1,45,'(7588) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2368,'30089',1,46,'(7589) The port server is busy.','IP_FAX_SIP_PORT_SERVER_CLIENT_CLASS','Error class 75xx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2369,'18415619',0,47,'(1190003) Session disconnected.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2370,'18415620',0,48,'(1190004) Timeout waiting for read packet.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2371,'18415621',0,49,'(1190005) Send port unavailable.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2372,'18415622',0,50,'(1190006) Timeout waiting for write packet.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2373,'18415623',0,51,'(1190007) Error reading packet.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2374,'18415624',0,52,'(1190008) Unexpected read packet type.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2375,'18415625',0,53,'(1190009) Xml deserialization error.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2376,'18415626',0,54,'(119000A) Unknown exception.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2377,'18415627',0,55,'(119000B) Session Aborted.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx') 
INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2378,'18415628',0,56,'(119000C) Session Timeout.','IP_FAX_SIP_PORT_SERVER_CLIENT_DRIVER_CLASS','Error class 119xxxx')  "
            };
            // A new array is built on every call, so a caller that changes an element does not
            // affect later calls.
            return sql;
        }

        /// <summary>
        /// This is the content of the DBV_3.9.4C SQL FILE #2
        /// </summary>
        public static string[] ni_Ist347_1() {
            // The probe checks 2379, which continues the ID run right after ni_Ist347 ends at
            // 2378. The batch adds five rows, 2379 to 2383, all with xAddressTypeID 2, xResultType
            // 'Final Call Progress' and an empty xResultContext. xIsContinue is 1 for the first
            // four rows and 0 for the unknown-error row 2383. The leading space and the
            // indentation inside the verbatim string become part of the SQL text, and the server
            // ignores them. When editing any of these batches, an apostrophe in a description must
            // be doubled for SQL, and a double quote must be doubled for the C# verbatim string.
            string[] sql = { @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 2379",
                    @" INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2379,'317',1,2,'Remote end answered call; can occur immediately after a break in the ring-back cycle; like HUMAN, does not match any other call progress signal patterns, but is marked by silence.','Final Call Progress','') 
                    INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2380,'324',1,2,'In VOICE mode, after dialing, no signal detected during the silence timeout. In ANSWER mode, no fax CNG tone detected after answering a call.','Final Call Progress','') 
                    INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2381,'332',1,2,'CNG fax calling tone detected.','Final Call Progress','') 
                    INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2382,'339',1,2,'Fax machine detected; usually a fax CED tone, but also fax V.21 signals when the remote machine does not send a CED tone before it sends the fax protocol information.','Final Call Progress','') 
                    INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc,xResultType,xResultContext) VALUES (2383,'340',0,2,'File call progress; unknown error.','Final Call Progress','') "
            };
            return sql;
        }

        /// <summary>
        /// This is the content of the DBV_3.9.4C SQL FILE #3
        /// </summary>
        public static string[] ni_Ist348() {
            // Unlike the ID-based probes, this one matches any row whose xProviderType is
            // OPEN.LDAP. A single existing OPEN.LDAP row, including the SYNCUSERNAME row that
            // ni_Ist349 inserts, therefore makes the probe return data. The batch writes 17 active
            // rows, each ending in a semicolon. Two rows have xUsageRef CTRL (filter and group
            // filter, both with empty values), and 15 have MAP. Where a MAP row's xSyncMapValue is
            // set, it names an LDAP attribute; for example, userName maps to uid and email maps to
            // mail. Each xSyncMapID joins the provider type, SYNC, the usage and a field suffix
            // with dots.
            string[] sql = { @"SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xProviderType = N'OPEN.LDAP'",
                    @"INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.CTRL.FILTER',N'OPEN.LDAP',1,N'CTRL',N'filter',N'Filter',N'');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.CTRL.FILTER.GROUP',N'OPEN.LDAP',1,N'CTRL',N'groupfilter',N'Group Filter',N'');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.SYNCID',N'OPEN.LDAP',1,N'MAP',N'syncId',N'Sync ID',N'uidNumber');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.USERNAME',N'OPEN.LDAP',1,N'MAP',N'userName',N'UserName',N'uid');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.DISPLAYNAME',N'OPEN.LDAP',1,N'MAP',N'displayName',N'Display Name',N'cn');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.FIRSTNAME',N'OPEN.LDAP',1,N'MAP',N'firstName',N'First Name',N'givenName');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.MIDDLENAME',N'OPEN.LDAP',1,N'MAP',N'middleName',N'Middle Name',N'');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.LASTNAME',N'OPEN.LDAP',1,N'MAP',N'lastName',N'Last Name',N'sn');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.COMPANY',N'OPEN.LDAP',1,N'MAP',N'company',N'Company',N'');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.DESC',N'OPEN.LDAP',1,N'MAP',N'description',N'Description',N'');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.EMAIL',N'OPEN.LDAP',1,N'MAP',N'email',N'Email',N'mail');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.FAX',N'OPEN.LDAP',1,N'MAP',N'fax',N'Fax',N'facsimileTelephoneNumber');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.ROUTINGDIGITS',N'OPEN.LDAP',1,N'MAP',N'Routing Digits',N'routingDigits',N'facsimileTelephoneNumber');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.PHONE',N'OPEN.LDAP',1,N'MAP',N'phone',N'Phone',N'telephoneNumber');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.PAGER',N'OPEN.LDAP',1,N'MAP',N'pager',N'Pager',N'pager');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.GROUP',N'OPEN.LDAP',1,N'MAP',N'group',N'Group',N'');
INSERT INTO dbo.fxtb_Sync_Maps (xSyncMapID,xProviderType,xIsActive,xUsageRef,xSyncMapName,xSyncMapLabel,xSyncMapValue) VALUES (N'OPEN.LDAP.SYNC.MAP.DISTINGUISHEDNAME',N'OPEN.LDAP',1,N'MAP',N'distinguishedName',N'Distinguished Name',N'');"
            };
            // The whole batch sits in one string, so all 17 inserts go to the server as a single
            // command text.
            return sql;
        }

        /// <summary>
        /// This is the content of the DBV_3.9.4C SQL FILE #4
        /// </summary>
        public static string[] ni_Ist349() {
            // This INSERT has no column list, so its seven values bind to the table's columns in
            // their declared order. It works only while dbo.fxtb_Sync_Maps takes exactly these
            // seven values in the order ni_Ist348 names them: xSyncMapID, xProviderType,
            // xIsActive, xUsageRef, xSyncMapName, xSyncMapLabel, xSyncMapValue. Adding an ordinary
            // column to the table would make the value count mismatch and the statement fail. The
            // probe checks the one ID written here, so it is independent of the provider-wide
            // probe in ni_Ist348.
            string[] sql = { @"SELECT * FROM dbo.fxtb_Sync_Maps WITH (NOLOCK) WHERE xSyncMapID = N'OPEN.LDAP.SYNC.MAP.SYNCUSERNAME'",
                    @"INSERT INTO dbo.fxtb_Sync_Maps SELECT N'OPEN.LDAP.SYNC.MAP.SYNCUSERNAME',N'OPEN.LDAP',1,N'MAP',N'syncUserName',N'Sync UserName',N'uid';"
            };
            // Only one row is written, so the probe and the insert cover exactly the same key.
            return sql;
        }

        /// <summary>
        /// This is the content of the DBV_3.9.4C SQL FILE #5
        /// </summary>
        public static string[] ni_Ist350() {
            // Inserts one token, USER.DESC, in group USER, with xIsCustom 0, xDataTypeID 20, an
            // empty xParameter and xDesc, and a NULL xFlag. Its xSQL value is itself a query
            // stored as text, and this insert does not run it. The ? stands where an xUserID value
            // has to be supplied before the stored query can read that user's xDesc from
            // dbo.fxtb_Users.
            string[] sql = { @"SELECT * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'USER.DESC'",
                    @"INSERT INTO dbo.fxtb_Tokens (xTokenID,xIsCustom,xTokenLabel,xTokenGrpID,xDataTypeID,xParameter,xSQL,xFlag,xDesc) VALUES (N'USER.DESC',0,N'User Profile Description',N'USER',20,N'',N'SELECT xDesc FROM dbo.fxtb_Users WITH (NOLOCK) WHERE xUserID = ?',NULL,N'');"
    };
            return sql;
        }

        /// <summary>
        /// This is the content of the DBV_3.9.4C SQL FILE #6
        /// </summary>
        public static string[] ni_Ist351() {
            // The INSERT ... SELECT reads dbo.fxtb_Domains_Cfg grouped by xDomainID. It adds one
            // row per domain that already has at least one config row, whatever that domain's row
            // count, and a domain with no rows there gets nothing. For example, three rows for
            // domain 1 and one row for domain 2 yield two new rows. Each new row sets
            // USER.MSG.AUTO.RESUME.ON with xIsSet 1, xValue '0', xConfigCatgID 1 and
            // xIsDomainOverWrite 1. SQL Server reads the whole source before writing, so rows just
            // inserted are not grouped again. The probe matches this config ID in any domain.
            string[] sql = { @"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.MSG.AUTO.RESUME.ON'",
                    @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'USER.MSG.AUTO.RESUME.ON',1,N'0',1,1 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
};
            return sql;
        }

        /// <summary>
        /// This is the content of the DBV_3.9.4C SQL FILE #7
        /// </summary>
        public static string[] ni_Ist352() {
            // The probe looks only at users 2001 and 3001. The INSERT, by contrast, covers every
            // xUserID that already has any row in dbo.fxtb_Users_Cfg, adding one new row per user
            // through GROUP BY. New rows set USER.MSG.AUTO.RESUME.ON with xIsSet 1 and xValue '0',
            // matching the domain-level values from ni_Ist351. This table takes no category or
            // overwrite columns.
            string[] sql = { @"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'USER.MSG.AUTO.RESUME.ON'",
                    @"INSERT INTO dbo.fxtb_Users_Cfg (xUserID,xConfigID,xIsSet,xValue) SELECT xUserID,N'USER.MSG.AUTO.RESUME.ON',1,N'0' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
};
            return sql;
        }

        /// <summary>
        /// This is the content of the DBV_3.9.4C SQL FILE #8
        /// </summary>
        public static string[] ni_Ist354() {
            // Uses the same per-domain fan-out as ni_Ist351, adding one row per xDomainID already
            // present, but for FAX.SEND.TRANSACT.COUNT.LIMIT. Here xIsSet is 0 while xValue stays
            // '0', and category 1 and overwrite flag 1 are unchanged.
            string[] sql = { @"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.SEND.TRANSACT.COUNT.LIMIT'",
                    @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'FAX.SEND.TRANSACT.COUNT.LIMIT',0,N'0',1,1 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID"
};
            return sql;
        }

        /// <summary>
        /// This is the content of the DBV_3.9.4C SQL FILE #9
        /// </summary>
        public static string[] ni_Ist355() {
            // This is the user-level counterpart of ni_Ist354. The probe checks users 2001 and
            // 3001, and the insert adds FAX.SEND.TRANSACT.COUNT.LIMIT with xIsSet 0 and xValue '0'
            // for each distinct xUserID already in dbo.fxtb_Users_Cfg.
            string[] sql = { @"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.SEND.TRANSACT.COUNT.LIMIT'",
                    @"INSERT INTO dbo.fxtb_Users_Cfg (xUserID,xConfigID,xIsSet,xValue) SELECT xUserID,N'FAX.SEND.TRANSACT.COUNT.LIMIT',0,N'0' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID"
};
            return sql;
        }

    }

}
