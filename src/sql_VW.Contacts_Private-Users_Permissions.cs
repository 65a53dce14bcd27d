/*
 * Builds the T-SQL text of three CREATE VIEW statements, each returned as a string by a static
 * method of the partial class sql_VW. Nothing here touches a database: callers receive the text
 * and must run it themselves. Because each statement uses CREATE rather than ALTER, running it
 * where the view already exists makes SQL Server raise an error. Every view is declared WITH
 * ENCRYPTION, reads its tables WITH (NOLOCK), and calls dbo scalar functions that must already
 * exist when the statement runs.
 */
using System;


namespace dbUpdatePatch
{
    partial class sql_VW
    {

        /// <summary>
        /// Starts from dbo.fxtb_Contacts and left-joins addresses and address books. A contact with
        /// no address still yields one row with null address columns, and a contact with three
        /// addresses yields three rows. When no address book matches, ISNULL turns the book ID into
        /// 0 and the name and description into N'Self Contact'.
        /// </summary>
        public static String fxvw_Contacts_Private()
        {

            // Concatenates regular literals, so the trailing space or tab in each piece keeps
            // tokens apart; dropping one would fuse two words of SQL. The CASE has no ELSE, so
            // xSelectableContact is NULL for any xContactTypeID other than 1 or 2. For type 1 it
            // is also NULL when the contact has no address, since adding NULL to a string yields
            // NULL under the default CONCAT_NULL_YIELDS_NULL setting.
            return "CREATE VIEW [dbo].[fxvw_Contacts_Private] WITH ENCRYPTION AS " +
"\tSELECT ISNULL(c.xAddrBookID,0) AS 'xAddrBookID' " +
"\t\t\t,b.xUserID " +
"\t\t\t,c.xCrDate AS 'xAddrBookCrDate' " +
"\t\t\t,ISNULL(c.xAddrBookName,N'Self Contact') AS 'xAddrBookName' " +
"\t\t\t,ISNULL(c.xAddrBookDesc,N'Self Contact') AS 'xAddrBookDesc' " +
"\t\t\t,b.xContactID " +
"\t\t\t,b.xCrDate AS 'xContactCrDate' " +
"\t\t\t,b.xIsSelfContact " +
"\t\t\t,b.xDisplayName " +
"\t\t\t,b.xFirstName " +
"\t\t\t,b.xMiddleName " +
"\t\t\t,b.xLastName " +
"\t\t\t,b.xCompName " +
"\t\t\t,b.xContactTypeID " +
"\t\t\t,dbo.fxfn_Contact_TypeName_get(b.xContactTypeID) AS N'ContactType' " +
"\t\t\t,b.xIsContactGrpViewOnly " +
"\t\t\t,b.xSyncObjectID " +
"\t\t\t,b.xIsRRFOn " +
"\t\t\t,b.xIsRRSOn\t" +
"\t\t\t,a.xAddressID " +
"\t\t\t,a.xCrDate AS 'xAddressCrDate' " +
"\t\t\t,a.xAddressTypeID " +
"\t\t\t,dbo.fxfn_Address_TypeName_get(a.xAddressTypeID) AS 'xAddressType' " +
"\t\t\t,a.xIsPrimary " +
"\t\t\t,a.xUseInInboundNotify " +
"\t\t\t,a.xUseInOutboundNotify " +
"\t\t\t,a.xDisplayAddress " +
"\t\t\t,a.xCanonicalAddress " +
"\t\t\t,a.xIsSync " +
"\t\t\t,CASE " +
"\t\t\t\tWHEN b.xContactTypeID = 1 THEN b.xDisplayName + ' - ' + a.xCanonicalAddress " +
"\t\t\t\tWHEN b.xContactTypeID = 2 THEN b.xDisplayName + ' - ' + dbo.fxfn_Contact_TypeName_get(b.xContactTypeID) " +
"\t\t\t END AS N'xSelectableContact' " +
"\t\t\t,b.xDesc " +
"\tFROM dbo.fxtb_Contacts b WITH (NOLOCK) " +
"\t\t\tLEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (a.xContactID = b.xContactID) " +
"\t\t\tLEFT JOIN dbo.fxtb_Contact_AddrBooks c WITH (NOLOCK) ON (b.xAddrBookID = c.xAddrBookID) ";
        }



        /// <summary>
        /// Returns the view over outbound route rules, left-joined to server types and agents so a
        /// rule keeps its row when either lookup finds nothing. The route-type subquery must match
        /// at most one row per xRouteTypeID, or selecting from the view fails at query time.
        /// </summary>
        public static String fxvw_Route_OB()
        {

            // A verbatim string, so line breaks and tabs reach the SQL as written. When
            // xRouteTypeID1 is N'DOMAINID', xRouteExpr1 gets the domain name appended in
            // parentheses, while the raw value stays available as xInitRouteExpr1.
            // xAgentUniqueName joins server name and ID, e.g. server SRV with agent 7 gives 'SRV
            // (7)'. The password columns are returned as the output of dbo.fxfn_Decrypt under
            // their original names.
            return @"CREATE VIEW [dbo].[fxvw_Route_OB] 
WITH ENCRYPTION AS 
	SELECT a.xOBRouteID
		,a.xCrDate 
		,a.xIsActive
		,CASE WHEN a.xIsActive = 1 THEN N'Yes' ELSE N'No' END AS xIsActiveLabel
		,a.xPriority 
		,dbo.fxfn_Priority_Level_get(a.xPriority) AS xPrioLabel 
		,a.xRouteTypeID1 
		,(select c.xRouteTypeSelect from dbo.fxtb_Route_Types c WITH (NOLOCK) where c.xRouteTypeID = a.xRouteTypeID1) AS N'xRouteTypeSelect1'
		,a.xRouteExpr1 AS xInitRouteExpr1
		,CASE 
			WHEN a.xRouteTypeID1 = N'DOMAINID' THEN a.xRouteExpr1 + ' (' + dbo.fxfn_Domain_DomainName_get(a.xRouteExpr1) + ')' 
			ELSE a.xRouteExpr1 
		 END xRouteExpr1 
		,a.xRouteExprSrch1
		,a.xRouteByString 
		,dbo.fxfn_RouteByString_Expr_get(a.xRouteByString) xRouteByStringExpr 
		,a.xServerType 
		,b.xServerLabel AS xServerTypeLabel
		,a.xAgentID 
		,c.xServerName AS xAgentServerName
		,c.xServerLabel AS xAgentServerLabel 
		,c.xServerName + N' (' + CONVERT(nvarchar(10),a.xAgentID) + N')' AS xAgentUniqueName 
		,a.xServerIP 
		,a.xPortAssignMethod
		,a.xBoardID 
		,a.xPortID
		,a.xIsRestrict 
		,CASE WHEN a.xIsRestrict = 0 THEN N'No' ELSE N'Yes' END xIsRestrictLabel 
		,a.xValidDay 
		,a.xValidBeginTime 
		,a.xValidEndTime 
		,a.xRmtUsn1 
		,dbo.fxfn_Decrypt(a.xRmtPwd1) AS N'xRmtPwd1' 
		,a.xRmtUsn2 
		,dbo.fxfn_Decrypt(a.xRmtPwd2) AS N'xRmtPwd2' 
        ,a.xOverridePriorityEnable 
		,ISNULL(a.xOverridePriority,'') xOverridePriority  
	FROM dbo.fxtb_Route_OB_Rules a WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Route_Server_Types b WITH (NOLOCK) ON (a.xServerType = b.xServerType) 
			LEFT JOIN dbo.fxtb_Agents c WITH (NOLOCK) ON (a.xAgentID = c.xAgentID);";
        }


        /// <summary>
        /// Returns a view with one row per row of dbo.fxtb_Users. Flag columns become N'Yes' or
        /// N'No', where any value other than 1, NULL included, gives N'No', and null sync fields
        /// become empty strings.
        /// </summary>
        public static String fxvw_Users_Permissions()
        {

            // Each permission column calls dbo.fxfn_User_Permission_get with the user ID and a
            // dotted key, aliased as that key with dots turned into underscores, e.g.
            // N'SEND.CTRL.USER_2.COLOR' becomes SEND_CTRL_USER_2_COLOR. The function runs once per
            // column per row, so each added key adds a call for every user read. The -- comments
            // near the end are closed by the string's line breaks, which must stay or the FROM
            // clause would become comment text.
            return @"CREATE VIEW [dbo].[fxvw_Users_Permissions] 
WITH ENCRYPTION AS 
	SELECT 
		a.xUserID AS N'xUserID' 
		,a.xDomainID AS N'xDomainID' 
		,a.xRoleID AS N'xRoleID' 
		,dbo.fxfn_User_RoleName_get(a.xRoleID) AS N'xUserRoleType'
		,CASE 
			WHEN a.xIsMultipleLogin = 1 THEN N'Yes' 
			ELSE N'No' 
		 END AS N'xIsMultipleLogin' 
		,CASE 
			WHEN a.xIsExternalAuth = 1 THEN N'Yes' 
			ELSE N'No' 
		 END AS N'xIsExternalAuth' 
		,a.xUserTypeID AS N'xUserTypeID'
		,a.xIsUserActive AS N'xIsUserActive' 
		,ISNULL(a.xSyncObjectID,'') AS N'xSyncObjectID' 
		,ISNULL(a.xSyncUserName,'') AS N'xSyncUserName' 			
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER.ON') AS N'SEND_CTRL_USER_ON'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_1') AS N'SEND_CTRL_USER_1'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_2') AS N'SEND_CTRL_USER_2'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_2.COLOR') AS N'SEND_CTRL_USER_2_COLOR'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_2.INTL') AS N'SEND_CTRL_USER_2_INTL'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_3') AS N'SEND_CTRL_USER_3'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_4') AS N'SEND_CTRL_USER_4'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_5') AS N'SEND_CTRL_USER_5'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_6') AS N'SEND_CTRL_USER_6'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_7') AS N'SEND_CTRL_USER_7'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_9') AS N'SEND_CTRL_USER_9'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER_11') AS N'SEND_CTRL_USER_11'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER.ATTACH_1') AS N'SEND_CTRL_USER_ATTACH_1'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'SEND.CTRL.USER.ATTACH.MAXBYTES_1') AS N'SEND_CTRL_USER_ATTACH_MAXBYTES_1' 
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD.ON') AS N'RECV_CTRL_USER_FORWARD_ON'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD_1') AS N'RECV_CTRL_USER_FORWARD_1'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD_2') AS N'RECV_CTRL_USER_FORWARD_2'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD_3') AS N'RECV_CTRL_USER_FORWARD_3'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD_4') AS N'RECV_CTRL_USER_FORWARD_4'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD_5') AS N'RECV_CTRL_USER_FORWARD_5'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD_6') AS N'RECV_CTRL_USER_FORWARD_6'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD_7') AS N'RECV_CTRL_USER_FORWARD_7'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD_9') AS N'RECV_CTRL_USER_FORWARD_9'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD_11') AS N'RECV_CTRL_USER_FORWARD_11'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD.ATTACH_1') AS N'RECV_CTRL_USER_FORWARD_ATTACH_1'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'RECV.CTRL.USER.FORWARD.ATTACH.MAXBYTES_1') AS N'RECV_CTRL_USER_FORWARD_ATTACH_MAXBYTES_1'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'FORWARD.CTRL.USER.ON') AS N'FORWARD_CTRL_USER_ON'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'DOC.CTRL.USER.UPLOAD.ALLOW') AS N'DOC_CTRL_USER_UPLOAD_ALLOW'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'DOC.CTRL.USER.UPLOAD.QUOTA') AS N'DOC_CTRL_USER_UPLOAD_QUOTA'
		,dbo.fxfn_User_Permission_get(a.xUserID,N'USER.EXCHANGE.INTEGRATION.ENABLE') AS N'USER_EXCHANGE_INTEGRATION_ENABLE' --/ added 2012/02/28
		,dbo.fxfn_User_Permission_get(a.xUserID,N'USER.DELEGATION.ALLOW') AS N'USER_DELEGATION_ALLOW' --/ added 2012/02/28
	FROM dbo.fxtb_Users a WITH (NOLOCK) ";
        }

    }
}
