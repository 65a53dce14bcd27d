/*
 * Supplies fixed SQL for a series of database update steps. Each public static method of the
 * partial class sql_NI takes no input and returns a two-element string array. The first element is
 * a SELECT that reads by a key that the second element's INSERT statements create. The methods
 * share no state, but the SQL has ordering ties: ni_Ist402 reads the domain setting that ni_Ist401
 * adds, and the template component batches fan out over whatever templates exist when they run.
 * Many INSERTs use INSERT ... SELECT to add one row per domain, user or template already in the
 * database.
 */
using System;
using System.Collections.Generic;

namespace dbUpdatePatch
{
    partial class sql_NI
    {
        /// <summary>
        /// Adds action 125 with xAnyError 0, source type 504 and group 'Transact'; only its
        /// description carries the reason for the cancellation. Since the batch holds a single row,
        /// the probe on 125 covers the whole INSERT.
        /// </summary>
        public static string[] ni_Ist356()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 125",
                    @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (125,0,N'Cancelled Transaction',N'Cancelled automatically.',N'User has exceeded the daily transaction limits.',N'',504,N'Transact');"
                });
        }

        /// <summary>
        /// Inserts four action rows in one batch: a pair for 'Update Contact' (212, 213) with NULL
        /// source type, and a pair for 'Remove Contact Address' (284, 285) with source type 516.
        /// The probe matches only 212; the other three IDs are not checked by it.
        /// </summary>
        public static string[] ni_Ist400()
        {
            // Within each pair, xAnyError marks the outcome: 0 on the success row and 1 on the row
            // whose message begins with 'Failed'.
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 212",
                    @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (212,0,N'Update Contact',N'Successful.',N'',N'',NULL,N'Contact');
INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (213,1,N'Update Contact',N'Failed. System internal error',N'System internal error in stored procedure.',N'',NULL,N'Contact');
INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (284,0,N'Remove Contact Address',N'Successful. Address updated.',N'',N'',516,N'Contact');
INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (285,1,N'Remove Contact Address',N'Failed. System internal error.',N'Failed to remove contact address in SP.',N'',516,N'Contact');"
                });
        }

        /// <summary>
        /// Adds the domain-level key USER.MSG.HISTORY.VIEW.ALLOW with value '0', category 1 and
        /// xIsDomainOverWrite 1. The INSERT ... SELECT draws its domain list from fxtb_Domains_Cfg
        /// itself, grouped by xDomainID, so each domain that already has at least one config row
        /// gets exactly one new row. A domain with no config rows gets none, and an empty table
        /// inserts nothing. Example: existing rows for domains 0, 0 and 5 produce two new rows, one
        /// for 0 and one for 5.
        /// </summary>
        public static string[] ni_Ist401()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.MSG.HISTORY.VIEW.ALLOW'",
                    @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'USER.MSG.HISTORY.VIEW.ALLOW',1,N'0',1,1 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID" 
                });
        }

        /// <summary>
        /// Copies the domain setting from ni_Ist401 down to users. For each distinct xUserID in
        /// fxtb_Users_Cfg, fxfn_DomainID_get maps the user to a domain, and fxfn_Domain_Cfg_get
        /// reads that domain's USER.MSG.HISTORY.VIEW.ALLOW into xValue. The value is read at insert
        /// time, so the result depends on whether the domain rows from ni_Ist401 are present when
        /// this batch runs.
        /// </summary>
        public static string[] ni_Ist402()
        {
            // The probe looks only at users 2001 and 3001, so the per-user fan-out is judged from
            // those two IDs.
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.MSG.HISTORY.VIEW.ALLOW' AND xUserID IN (2001,3001)",
                    @"INSERT INTO dbo.fxtb_Users_Cfg (xUserID, xConfigID, xIsSet, xValue) SELECT xUserID,N'USER.MSG.HISTORY.VIEW.ALLOW',1,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(xUserID),N'USER.MSG.HISTORY.VIEW.ALLOW') FROM dbo.fxtb_Users_Cfg GROUP BY xUserID;"
                });
        }

        /// <summary>
        /// Adds the 'Create Track Record' pair, 907 for success and 908 for failure, both with
        /// source type 517 in group 'Message'. The second INSERT sits on an indented line inside
        /// the verbatim string; the leading spaces become part of the SQL text, where they are only
        /// whitespace. The probe checks 907 alone.
        /// </summary>
        public static string[] ni_Ist403()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID =907",
                    @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (907,0,N'Create Track Record',N'Successful.',N'',N'',517,N'Message');
                    INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (908,1,N'Create Track Record',N'Failed. System internal error.',N'Failed to create track record value in SP.',N'',517,N'Message');"
                });
        }

        /// <summary>
        /// For each row in fxtb_Templates, adds eight empty TXT components for address type 5 with
        /// xComptSeq 5 through 12. The text and Loc entries interleave in pairs: Text1, Text2,
        /// Loc1, Loc2, Text3, Text4, Loc3, Loc4. With three templates the batch inserts 24 rows.
        /// The probe checks only fileBorderText1 at type 5, so it does not show whether the other
        /// seven usage refs exist.
        /// </summary>
        public static string[] ni_Ist404_1()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xAddressTypeID = 5 AND xUsageRef = N'fileBorderText1'",
                    @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,5,5,N'fileBorderText1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,5,6,N'fileBorderText2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,5,7,N'fileBorderTextLoc1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,5,8,N'fileBorderTextLoc2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,5,9,N'fileBorderText3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,5,10,N'fileBorderText4',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,5,11,N'fileBorderTextLoc3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,5,12,N'fileBorderTextLoc4',N'TXT','',0 FROM dbo.fxtb_Templates;"
                });
        }

        /// <summary>
        /// Uses the same eight-component layout as ni_Ist404_1, for address type 4 with the ftp
        /// prefix and sequences 5 to 12. Only ftpBorderText1 is probed.
        /// </summary>
        public static string[] ni_Ist404_2()
        {
            return (new string[] {
                    @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xAddressTypeID = 4 AND xUsageRef = N'ftpBorderText1'",
                    @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,4,5,N'ftpBorderText1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,4,6,N'ftpBorderText2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,4,7,N'ftpBorderTextLoc1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,4,8,N'ftpBorderTextLoc2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,4,9,N'ftpBorderText3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,4,10,N'ftpBorderText4',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,4,11,N'ftpBorderTextLoc3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,4,12,N'ftpBorderTextLoc4',N'TXT','',0 FROM dbo.fxtb_Templates;"
                }); ;
        }

        /// <summary>
        /// Uses the same eight-component layout for address type 3 with the http prefix and
        /// sequences 5 to 12. Only httpBorderText1 is probed.
        /// </summary>
        public static string[] ni_Ist404_3()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xAddressTypeID = 3 AND xUsageRef = N'httpBorderText1'",
                    @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,3,5,N'httpBorderText1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,3,6,N'httpBorderText2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,3,7,N'httpBorderTextLoc1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,3,8,N'httpBorderTextLoc2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,3,9,N'httpBorderText3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,3,10,N'httpBorderText4',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,3,11,N'httpBorderTextLoc3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,3,12,N'httpBorderTextLoc4',N'TXT','',0 FROM dbo.fxtb_Templates;"
                });
        }

        /// <summary>
        /// Fax components for address type 2 use xComptSeq 13 through 20 rather than 5 through 12.
        /// The interleaved order Text1, Text2, Loc1, Loc2, Text3, Text4, Loc3, Loc4 maps to 13
        /// through 20 in turn. The probe checks faxBorderText1 at type 2.
        /// </summary>
        public static string[] ni_Ist404_4()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xAddressTypeID = 2 AND xUsageRef = N'faxBorderText1'",
                    @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,2,13,N'faxBorderText1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,2,14,N'faxBorderText2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,2,15,N'faxBorderTextLoc1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,2,16,N'faxBorderTextLoc2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,2,17,N'faxBorderText3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,2,18,N'faxBorderText4',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,2,19,N'faxBorderTextLoc3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,2,20,N'faxBorderTextLoc4',N'TXT','',0 FROM dbo.fxtb_Templates;"
                });
        }

        /// <summary>
        /// Email components for address type 1 take sequences 5 to 12 in the same interleaved
        /// order. ni_Ist404_6 then adds sequence 13 for the same type, so together the two methods
        /// fill 5 through 13 for email.
        /// </summary>
        public static string[] ni_Ist404_5()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xAddressTypeID = 1 AND xUsageRef = N'emailBorderText1'",
                    @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,1,5,N'emailBorderText1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,1,6,N'emailBorderText2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,1,7,N'emailBorderTextLoc1',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,1,8,N'emailBorderTextLoc2',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,1,9,N'emailBorderText3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,1,10,N'emailBorderText4',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,1,11,N'emailBorderTextLoc3',N'TXT','',0 FROM dbo.fxtb_Templates;
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,1,12,N'emailBorderTextLoc4',N'TXT','',0 FROM dbo.fxtb_Templates;"
                });
        }

        /// <summary>
        /// Adds one emailBodyFormat component per template at address type 1, sequence 13. Unlike
        /// the border components, its xData is the text 'true' rather than an empty string. Its
        /// probe is keyed on emailBodyFormat itself, separately from the emailBorderText1 probe of
        /// ni_Ist404_5.
        /// </summary>
        public static string[] ni_Ist404_6()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xAddressTypeID = 1 AND xUsageRef = N'emailBodyFormat'",
                    @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) SELECT xTemplateID,1,13,N'emailBodyFormat',N'TXT',N'true',0 FROM dbo.fxtb_Templates;" 
                });
        }

        /// <summary>
        /// Adds two transmission retry actions, 123 and 124, both with xAnyError 0 and source type
        /// 505; this batch has no failure row. The probe checks 123 only.
        /// </summary>
        public static string[] ni_Ist405()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 123",
                    @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (123,0,N'Auto Retry Transmission',N'Successful.',N'',N'',505,N'Transmit');
                    INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (124,0,N'Manual Retry Transmission',N'Successful.',N'',N'',505,N'Transmit');"
                });
        }

        /// <summary>
        /// Adds FAX.RECV.UNASSIGNED.USER.PAGE.VIEW to every domain present in fxtb_Domains_Cfg,
        /// with value '100', category 1 and xIsDomainOverWrite 0. The probe uses TOP 1, so it
        /// returns at most one row, which is enough to show whether any domain already has the key.
        /// </summary>
        public static string[] ni_Ist406()
        {
            return (new string[] { 
                    @"SELECT TOP 1 * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'FAX.RECV.UNASSIGNED.USER.PAGE.VIEW'",
                    @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'FAX.RECV.UNASSIGNED.USER.PAGE.VIEW',1,N'100',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID" 
                });
        }

        /// <summary>
        /// User-level counterpart of ni_Ist406. Each distinct user in fxtb_Users_Cfg gets the same
        /// key with the literal '100', not a value looked up from its domain as in ni_Ist402, so a
        /// domain whose setting differs does not change the user rows. The probe is limited to
        /// users 2001 and 3001 and returns at most one row.
        /// </summary>
        public static string[] ni_Ist407()
        {
            return (new string[] { 
                    @"SELECT TOP 1 * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'FAX.RECV.UNASSIGNED.USER.PAGE.VIEW'",
                    @"INSERT INTO dbo.fxtb_Users_Cfg (xUserID,xConfigID,xIsSet,xValue) SELECT xUserID,N'FAX.RECV.UNASSIGNED.USER.PAGE.VIEW',1,N'100' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID" 
                });
        }

        /// <summary>
        /// Registers external connection type 6 as active (xIsActive 1). The name is a non-Unicode
        /// literal, unlike the N'' literals used elsewhere, which only matters for characters
        /// outside the database code page.
        /// </summary>
        public static string[] ni_Ist408()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_ExtConn_Type WITH (NOLOCK) WHERE xExtConnTypeID = 6",
                    @"INSERT INTO dbo.fxtb_ExtConn_Type (xExtConnTypeID, xExtConnTypeName, xIsActive) VALUES (6,'Exchange 2010',1);" 
                }); 
        }

        /// <summary>
        /// Registers external connection type 7 as active, alongside type 6 from ni_Ist408. The two
        /// methods are independent, and each probe checks only its own ID.
        /// </summary>
        public static string[] ni_Ist409()
        {
            return (new string[] { 
                    @"SELECT * FROM dbo.fxtb_ExtConn_Type WITH (NOLOCK) WHERE xExtConnTypeID = 7",
                    @"INSERT INTO dbo.fxtb_ExtConn_Type (xExtConnTypeID, xExtConnTypeName, xIsActive) VALUES (7,'Exchange 2010 SP1',1);" 
                });
        }

        /// <summary>
        /// Adds the 'Configure Agent Group' pair, 770 for success and 771 for failure, both with
        /// source type 526 in group 'Agent'. The probe checks 770 only.
        /// </summary>
        public static string[] ni_Ist410()
        {
            return (new string[] {  
                    @"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 770" ,
                    @"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (770,0,N'Configure Agent Group',N'Successful.',N'',N'',526,N'Agent');
									INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (771,1,N'Configure Agent Group',N'Failed. System internal error',N'',N'',526,N'Agent');"
                });
        }

        /// <summary>
        /// Adds two keys, DOMAIN.EXCHANGE.INTEGRATION.ENABLE and DOMAIN.DELEGATION.ALLOW, to every
        /// domain present in fxtb_Domains_Cfg, each with value 0, category 0 and xIsDomainOverWrite
        /// 1. Here xValue is written as the bare number 0 rather than a string literal. The first
        /// INSERT adds rows only for domains already present, so the second INSERT sees the same
        /// set of domains. The probe checks only the first key and only domain 0.
        /// </summary>
        public static string[] ni_Ist411()
        {
            return (new string[] { 
									@"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'DOMAIN.EXCHANGE.INTEGRATION.ENABLE' AND xDomainID IN (0)",
									@"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'DOMAIN.EXCHANGE.INTEGRATION.ENABLE',1,0,0,1 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID;
									INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'DOMAIN.DELEGATION.ALLOW',1,0,0,1 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID;"
                });
        }

        /// <summary>
        /// Adds a single action, 7017, in group 'Delegation' with source type 501. With no paired
        /// failure row, the probe on 7017 covers the whole batch.
        /// </summary>
        public static string[] ni_Ist412()
        {
            return (new string[] { 
									@"SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID =7017" ,
									@"INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (7017,0,N'Retry Failed Notifications',N'Action executed.',N'Delegatee retry failed notification deliveries.',N'',501,N'Delegation');"
                }); 
        }

        /// <summary>
        /// Adds USER.MSG.SEND.BATCH with value '0' and TEMPLATE.NOTIFY.MSB with an empty value to
        /// every domain present, both with category 1 and xIsDomainOverWrite 0. The TOP 1 probe is
        /// keyed on USER.MSG.SEND.BATCH only.
        /// </summary>
        public static string[] ni_Ist413()
        {
            return (new string[] { 
									@"SELECT TOP 1 * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'USER.MSG.SEND.BATCH'",
									@"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'USER.MSG.SEND.BATCH',1,N'0',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID;
									INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'TEMPLATE.NOTIFY.MSB',1,N'',1,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID;"
                });
        }

        /// <summary>
        /// Mirrors ni_Ist413 at user level: each distinct user in fxtb_Users_Cfg gets
        /// USER.MSG.SEND.BATCH '0' and TEMPLATE.NOTIFY.MSB '' as literals, not domain lookups. The
        /// probe covers only users 2001 and 3001 and the first key.
        /// </summary>
        public static string[] ni_Ist414()
        {
            return (new string[] {
									@"SELECT TOP 1 * FROM dbo.fxtb_Users_Cfg WITH (NOLOCK) WHERE xUserID IN (2001,3001) AND xConfigID = N'USER.MSG.SEND.BATCH'",
									@"INSERT INTO dbo.fxtb_Users_Cfg (xUserID,xConfigID,xIsSet,xValue) SELECT xUserID,N'USER.MSG.SEND.BATCH',1,N'0' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID;
									INSERT INTO dbo.fxtb_Users_Cfg (xUserID,xConfigID,xIsSet,xValue) SELECT xUserID,N'TEMPLATE.NOTIFY.MSB',1,N'' FROM dbo.fxtb_Users_Cfg GROUP BY xUserID;"
                }); 
        }

        /// <summary>
        /// Adds nine MESSAGE tokens, each pairing a token ID with a SQL text such as SELECT
        /// dbo.fxfn_Xsact_ID_Concat_get(?,'||'). The doubled quotes inside the SQL string literal
        /// are stored as single quotes, and the ? stays in the stored text. The probe checks only
        /// MESSAGE.XSACT.LIST.RECIPIENT_NAME.
        /// </summary>
        public static string[] ni_Ist415()
        {
            // These INSERTs name no columns, so each SELECT must supply exactly as many values, in
            // the same order, as fxtb_Tokens has columns. Adding, removing or reordering a column
            // in that table breaks every statement here.
            return (new string[] { 
									@"SELECT TOP 1 * FROM dbo.fxtb_Tokens WITH (NOLOCK) WHERE xTokenID = N'MESSAGE.XSACT.LIST.RECIPIENT_NAME'" , 
									@"INSERT INTO dbo.fxtb_Tokens SELECT 'MESSAGE.XSACT.LIST.RECIPIENT_NAME',0,'Transaction Recipient Name List','MESSAGE',20,'','SELECT dbo.fxfn_Xsact_RecpName_Concat_get(?,''||'')',NULL,'';
									INSERT INTO dbo.fxtb_Tokens SELECT 'MESSAGE.XSACT.LIST.RECIPIENT_COMPANY_NAME',0,'Transaction Recipient Company Name List','MESSAGE',20,'','SELECT dbo.fxfn_Xsact_RecpCompName_Concat_get(?,''||'')',NULL,'';
									INSERT INTO dbo.fxtb_Tokens SELECT 'MESSAGE.XSACT.LIST.DISPLAY_ADDRESS',0,'Transaction Recipient Display Address List','MESSAGE',20,'','SELECT dbo.fxfn_Xsact_RecpDispAddr_Concat_get(?,''||'')',NULL,'';
									INSERT INTO dbo.fxtb_Tokens SELECT 'MESSAGE.XSACT.LIST.TRANSACTION_ID',0,'Transaction ID List','MESSAGE',20,'','SELECT dbo.fxfn_Xsact_ID_Concat_get(?,''||'')',NULL,'';
									INSERT INTO dbo.fxtb_Tokens SELECT 'MESSAGE.XSACT.LIST.CREATE_DATE_TIME',0,'Transaction Create Date List','MESSAGE',20,'','SELECT dbo.fxfn_Xsact_CrDate_Concat_get(?,''||'')',NULL,'';
									INSERT INTO dbo.fxtb_Tokens SELECT 'MESSAGE.XSACT.LIST.COMPLETE_DATE_TIME',0,'Transaction Complete Date List','MESSAGE',20,'','SELECT dbo.fxfn_Xsact_CompleteDate_Concat_get(?,''||'')',NULL,'';
									INSERT INTO dbo.fxtb_Tokens SELECT 'MESSAGE.XSACT.LIST.STATUS',0,'Transaction Status List','MESSAGE',20,'','SELECT dbo.fxfn_Xsact_Status_Concat_get(?,''||'')',NULL,'';
									INSERT INTO dbo.fxtb_Tokens SELECT 'MESSAGE.XSACT.LIST.ERROR_INFO',0,'Transaction Error Info List','MESSAGE',20,'','SELECT dbo.fxfn_Xsact_ErrorInfo_Concat_get(?,''||'')',NULL,'';
									INSERT INTO dbo.fxtb_Tokens SELECT 'MESSAGE.XSACT.LIST.ADDRESS_TYPE',0,'Transaction Address Type List','MESSAGE',20,'','SELECT dbo.fxfn_Xsact_AddrType_Concat_get(?,''||'')',NULL,'';"
                });
        }

        /// <summary>
        /// Adds message status 31, 'Partial Complete', with an empty image file name. It uses
        /// INSERT ... SELECT of constants, which inserts exactly one row, as a VALUES clause would.
        /// </summary>
        public static string[] ni_Ist416()
        {
            return (new string[] {
                   @"SELECT * FROM dbo.fxtb_Msg_StatusType WITH (NOLOCK) WHERE xStatusID = 31", 
                   @"INSERT INTO dbo.fxtb_Msg_StatusType (xStatusID, xStatusDef, xImageFileName) SELECT 31, 'Partial Complete', '';"
                });
        }

        /// <summary>
        /// Adds template 1017, notifyMessageSendSummary, for domain 0 with visibility 2, and stamps
        /// xCrDate with the server's UTC time at insert. ni_Ist404_1 through ni_Ist404_6 insert one
        /// row per template present when they run, so template 1017 receives those components only
        /// if it is added before them.
        /// </summary>
        public static string[] ni_Ist417()
        {
            return (new string[] {
                   @"SELECT * FROM dbo.fxtb_Templates WITH (NOLOCK) WHERE xTemplateID = 1017", 
                   @"INSERT INTO dbo.fxtb_Templates (xTemplateID,xCrDate,xTemplateName,xTemplateDesc,xDomainID,xVisibilityID) VALUES (1017,GETUTCDATE(),N'notifyMessageSendSummary',N'notifyMessageSendSummary',0,2);"
                });
        }
    }
}
