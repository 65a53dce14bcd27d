/*
 * Each static method on this partial class returns, as one string, a T-SQL CREATE VIEW script;
 * nothing here runs SQL, so callers must execute the strings. The methods share no state and can
 * be called in any order. The scripts do depend on objects in the database, though: every table
 * and dbo.fxfn_ function they name must already exist, or CREATE VIEW fails. All views are created
 * WITH ENCRYPTION and read their tables WITH (NOLOCK), so they can return uncommitted rows.
 */
using System.Linq;

namespace dbUpdatePatch
{
    partial class sql_VW
    {
        // ************************************************************
        // Section: [Group Contact]
        // ************************************************************
        public static string fxvw_Contacts_Group_Entrys()
        {
            // Returns one row per group-list entry, with the group's owner and the member's
            // contact, address and notify address. The RIGHT JOIN keeps entries that have no group
            // row, but the WHERE on g.xContactTypeID then drops them, because NULL = 2 is not
            // true. Member and address columns are NULL when the LEFT JOINs find no match.
            // xNotifyAddr calls a function once per row.
            return @"CREATE VIEW [dbo].[fxvw_Contacts_Group_Entrys] 
                WITH ENCRYPTION AS 
	                SELECT g.xContactID N'xGroupContactID'
			                ,gl.xGroupListID  
			                ,g.xUserID N'xGroupOwnerUserID'
			                ,gl.xContactID N'xContactID' 
			                ,c.xUserID N'xContactOwnerUserID'
			                ,gl.xAddressID N'xAddressID' 
			                ,c.xDisplayName N'xDisplayName' 
			                ,c.xFirstName N'xFirstName' 
			                ,c.xMiddleName N'xMiddleName' 
			                ,c.xLastName N'xLastName' 
			                ,c.xCompName N'xCompanyName' 
			                ,a.xDisplayAddress N'xDisplayAddress' 
			                ,a.xCanonicalAddress N'xCanonicalAddress' 
			                ,a.xAddressTypeID N'xAddressTypeID'
			                ,c.xIsRRFOn N'xIsRRFOn' 
			                ,c.xIsRRSOn N'xIsRRSOn'
			                ,dbo.fxfn_Recp_NotifyAddr_get(gl.xContactID) N'xNotifyAddr'
	                FROM dbo.fxtb_Contacts g WITH (NOLOCK) 
			                RIGHT JOIN dbo.fxtb_Contact_GroupList gl WITH (NOLOCK) ON (g.xContactID = gl.xGroupContactID) 
			                LEFT JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (gl.xContactID = c.xContactID) 
			                LEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (gl.xAddressID = a.xAddressID)
	                WHERE g.xContactTypeID = 2;";
        }





        // ************************************************************
        // Section: [Routing]
        // ************************************************************
        public static string fxvw_Route_IB()
        {
            // Returns every inbound rule unfiltered, adding display labels. The label tests are
            // not symmetric: xIsActive gives Yes only for 1, so NULL reads No, while xIsRestrict
            // and xAllowLoopBack give No only for 0, so NULL reads Yes. xDestTypeSelect is NULL
            // when no destination type matches.
            return @"CREATE VIEW [dbo].[fxvw_Route_IB] 
                WITH ENCRYPTION AS 
	                SELECT a.xIBRouteID
                        ,a.xCrDate 
                        ,a.xIsActive 
                        ,CASE WHEN a.xIsActive = 1 THEN N'Yes' ELSE N'No' END AS xIsActiveLabel
                        ,a.xPriority 
                        ,dbo.fxfn_Priority_Level_get(a.xPriority) AS xPrioLabel
                        ,a.xDestTypeID 
                        ,(select b.xDestTypeSelect from dbo.fxtb_Route_Dest_Types b with (NOLOCK) where b.xDestTypeID = a.xDestTypeID) AS N'xDestTypeSelect' 
                        ,a.xDestExpr 
                        ,dbo.fxfn_Route_DestExpr_Value_get(a.xDestTypeID,a.xDestExpr) AS N'xDestExprValue'
                        ,a.xRouteByString 
                        ,dbo.fxfn_RouteByString_Expr_get(a.xRouteByString) xRouteByStringExpr 
                        ,a.xIsRestrict 
                        ,CASE WHEN a.xIsRestrict = 0 THEN N'No' ELSE N'Yes' END xIsRestrictLabel 
                        ,a.xValidDay 
                        ,a.xValidBeginTime 
                        ,a.xValidEndTime 
                        ,a.xAllowLoopBack  
                        ,CASE WHEN a.xAllowLoopBack = 0 THEN 'No' ELSE 'Yes' END xAllowLoopBackLabel 
	                FROM dbo.fxtb_Route_IB_Rules a WITH (NOLOCK)";
        }





        // ************************************************************
        // Section: [Set Configure]
        // ************************************************************
        public static string fxvw_Domains_Users_Search()
        {
            // Starts from domain joints and keeps only joints whose child domain has a user of
            // type 1; the final WHERE removes joints with no such user. A user appears once per
            // joint naming its domain as child. For example, joints (1,5) and (5,5) both list a
            // user in domain 5, so that user appears twice. xIsSync holds the sync object ID
            // itself, or an empty string when none. xPreferAddress is filled only for a primary
            // address whose type equals the contact's preferred type.
            return @"CREATE VIEW [dbo].[fxvw_Domains_Users_Search] 
                WITH ENCRYPTION AS 
                SELECT u.xUserID AS xUserID 
		                ,u.xUserName AS xUserName 
		                ,r.xRoleName AS xRoleName 
		                ,u.xIsExternalAuth AS xIsExternalAuth
		                ,u.xIsUserActive AS xIsUserActive 
		                ,ISNULL(u.xSyncObjectID,'') AS xIsSync 
		                ,d.xDomainID AS xDomainID 
		                ,d.xDomainName AS xDomainName 
		                ,c.xContactID AS xContactID 
		                ,c.xPreferAddressTypeID AS xPreferAddressTypeID 
		                ,a.xCanonicalAddress AS xPreferAddress 
		                ,c.xDisplayName AS xDisplayName 
		                ,c.xFirstName AS xFirstName 
		                ,c.xMiddleName AS xMiddleName 
		                ,c.xLastName AS xLastName 
		                ,dbo.fxfn_CfgValue_get(u.xUserID,N'COMPANY.NAME') AS xCompanyName 
		                ,j.xJntParentDomainID AS xJntParentDomainID
		                ,j.xJntChildDomainID AS xJntChildDomainID  
                FROM dbo.fxtb_Domains_Joints j WITH (NOLOCK) 
		                LEFT JOIN dbo.fxtb_Users u WITH (NOLOCK) ON (j.xJntChildDomainID = u.xDomainID AND u.xUserTypeID = 1) 
		                LEFT JOIN dbo.fxtb_Domains d WITH (NOLOCK) ON (u.xDomainID = d.xDomainID) 
		                LEFT JOIN dbo.fxtb_Users_Roles r WITH (NOLOCK) ON (u.xRoleID = r.xRoleID)
		                LEFT JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (u.xUserID = c.xUserID AND c.xIsSelfContact = 1) 
		                LEFT JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID AND a.xIsPrimary = 1 AND c.xPreferAddressTypeID = a.xAddressTypeID)
                WHERE u.xUserID IS NOT NULL ";
        }





        // ************************************************************
        // Section: [History]
        // ************************************************************
        public static string fxvw_Msg_UserOwn_Srch_Pr()
        {
            // Returns one row per owner and transaction pair. An owned message with no
            // transactions still gives one row, with NULL transaction columns. xRowID numbers rows
            // by xUserMsgID, and the order among transactions of the same message is not fixed.
            // xMsgTypeName is Notification for notify transactions, Outbound or Inbound for type 1
            // or 2, and NULL otherwise. xIsMsgOverallComplete is 0 when the complete date is NULL
            // or equals an empty string. xIsOverallSuccess maps status 0 to 1, statuses 1, 16 and
            // 21 to 0, and everything else to 2, including NULL. For example, 16 gives 0, while 5
            // or a missing transaction gives 2.
            return @"CREATE VIEW [dbo].[fxvw_Msg_UserOwn_Srch_Pr] 
                WITH ENCRYPTION AS 
	                SELECT ROW_NUMBER() OVER (ORDER BY own.xUserMsgID ASC) AS xRowID 
		                ,own.xUserMsgID 
		                ,own.xMessageID AS N'xMessageID'
		                ,own.xUserID AS N'xUserID' 
		                ,own.xDomainID AS N'xDomainID'
		                ,own.xIsDeleted AS N'xIsDeleted' 
		                ,a.xMsgNo AS N'xMsgNo' 
		                ,CONVERT(datetime,a.xCrDate) AS N'xCrDate' 
		                ,CONVERT(datetime,a.xScheduleDate) AS N'xScheduleDate' 
		                ,a.xMsgTypeID AS N'xMsgTypeID' 
		                ,CASE 
			                WHEN b.xIsNotifyTransaction = 1 THEN N'Notification' 
			                ELSE CASE WHEN a.xMsgTypeID = 1 THEN N'Outbound'  
				                      WHEN a.xMsgTypeID = 2 THEN N'Inbound' END  
		                 END AS N'xMsgTypeName'
		                ,a.xSenderCompName AS N'xSenderCompName'
		                ,a.xSenderName AS N'xSenderName' 
		                ,a.xSubject AS N'xSubject' 
		                ,a.xBillingCode AS N'xBillingCode'  
		                ,a.xCompleteDate AS N'xMsgOverallCompleteDate'
		                ,CASE 
			                WHEN ISNULL(a.xCompleteDate,'') = '' THEN 0
			                ELSE 1 
		                 END AS xIsMsgOverallComplete 
		                ,b.xMsgTransactID AS N'xMsgTransactID' 
		                ,b.xTransactStatus AS N'xTransactStatus' 
		                ,CASE WHEN b.xTransactStatus = 0 THEN 1 ELSE CASE WHEN b.xTransactStatus IN (1,16,21) THEN 0 ELSE 2 END END AS N'xIsOverallSuccess'
		                ,b.xRecpName AS N'xRecpName' 
		                ,b.xMsgDisplayAddr AS N'xMsgDisplayAddr' 
		                ,b.xBaseAddrTypeID AS N'xBaseAddrTypeID' 
		                ,b.xIsNotifyTransaction AS N'xIsNotifyTransaction' 
		                ,b.xLocalCSID AS N'xLocalCSID' 
	                FROM dbo.fxtb_Messages_Owners own WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages a WITH (NOLOCK) ON (own.xMessageID = a.xMessageID)
			                LEFT JOIN dbo.fxtb_Messages_Transacts b WITH (NOLOCK) ON (b.xMessageID = a.xMessageID) ";
        }




    }
}
