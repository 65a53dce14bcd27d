/*
 * Each method returns, as a verbatim string, the T-SQL of one CREATE FUNCTION statement; nothing
 * here opens a connection or runs SQL, so a caller must execute the text against a database
 * holding the tables and dbo helper functions it names. Two of the functions read inbound and
 * outbound route rule tables, one resolves an approval assignee, one counts a user's messages per
 * folder, and one lists message transactions chosen by an evoke type. The methods share no state
 * and take no arguments, so each call returns the same text and they can be called in any order.
 */
namespace dbUpdatePatch
{
    partial class sql_FN
    {
        public static string fxfn_RIB_Rules_get()
        {
            // xRowID ranks the active rows by xPriority, highest first, with ties going to the
            // smaller xIBRouteID. For example, rules (id 9, priority 5), (id 3, priority 5) and
            // (id 1, priority 2) get rows 1 = id 3, 2 = id 9 and 3 = id 1. Rows with xIsActive
            // other than 1 are left out.
            return @"CREATE FUNCTION [dbo].[fxfn_RIB_Rules_get] 
                ( 
                --	@xUserID bigint 
                ) 
                RETURNS TABLE 
                WITH ENCRYPTION AS RETURN 
                (
	                SELECT ROW_NUMBER() OVER (ORDER BY xPriority DESC, xIBRouteID ASC) xRowID 
		                ,xIBRouteID 
		                ,xDestTypeID 
		                ,xDestExpr
		                ,xRouteByString 
		                ,xPriority 
		                ,xAllowLoopBack
		                ,xIsRestrict 
		                ,xValidDay
		                ,xValidBeginTime
		                ,xValidEndTime
	                FROM dbo.fxtb_Route_IB_Rules WITH (NOLOCK) 
	                WHERE xIsActive = 1  
                )";
        }
        public static string fxfn_ROB_Rules_get()
        {
            // A rule matches when its first route type is USERID and its expression equals the
            // user ID as text (user 42 matches N'42'), when the type is DOMAINID and the
            // expression equals the domain returned by dbo.fxfn_DomainID_get for that user, or
            // when the type is GLOBAL. The ORDER BY sorts the route types descending, which puts
            // USERID before GLOBAL before DOMAINID, and then sorts by priority, highest first.
            // Both password columns pass through dbo.fxfn_Decrypt; the user name columns are
            // copied unchanged.
            return @"CREATE FUNCTION [dbo].[fxfn_ROB_Rules_get] 
( 
	@xUserID bigint 
) 
RETURNS
@xResultTB TABLE 
(
	xOBRouteID int 
	,xRouteByString nvarchar(1000) 
	,xServerType int 
	,xAgentID int
	,xServerIP nvarchar(50) 
	,xPortAssignMethod nvarchar(15) 
	,xBoardID varchar(125) 
	,xPortID int 
	,xRmtUsn1 nvarchar(100) 
	,xRmtPwd1 nvarchar(100) 
	,xRmtUsn2 nvarchar(100) 
	,xRmtPwd2 nvarchar(100)
) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xOBRouteID int; 

	INSERT INTO @xResultTB 
	( 
		xOBRouteID 
		,xRouteByString
		,xServerType
		,xAgentID
		,xServerIP 
		,xPortAssignMethod
		,xBoardID 
		,xPortID 
		,xRmtUsn1 
		,xRmtPwd1 
		,xRmtUsn2 
		,xRmtPwd2 
	) 
	SELECT xOBRouteID 
			,xRouteByString
			,xServerType 
			,xAgentID
			,xServerIP 
			,xPortAssignMethod
			,xBoardID 
			,xPortID 
			,xRmtUsn1 
			,dbo.fxfn_Decrypt(xRmtPwd1) 
			,xRmtUsn2 
			,dbo.fxfn_Decrypt(xRmtPwd2) 
	FROM dbo.fxtb_Route_OB_Rules WITH (NOLOCK) 
	WHERE xRouteTypeID1 = N'USERID' AND xRouteExpr1 = CONVERT(nvarchar(50),@xUserID) 
			OR (xRouteTypeID1 = N'DOMAINID' AND xRouteExpr1 = CONVERT(nvarchar(50),dbo.fxfn_DomainID_get(@xUserID))) 
			OR xRouteTypeID1 = N'GLOBAL' 
			AND xIsActive = 1  
	ORDER BY xRouteTypeID1 DESC, xPriority DESC

	RETURN;
END";
        }
        /// <summary>
        /// Builds a scalar function that returns the approver ID configured for a user, or -1 when
        /// there is none.
        /// </summary>
        public static string fxfn_ApprovalReq_chk()
        {
            // The configured AUTH.APPROVAL.USER.ID value is replaced by -1 when it is NULL, when
            // it equals the empty string, or when it equals the caller's own ID. For example, user
            // 10 with a configured 10 gets -1, and with a configured 25 gets 25. Comparing the
            // bigint with '' converts the empty string to 0, so a stored 0 also yields -1.
            return @"CREATE FUNCTION [dbo].[fxfn_ApprovalReq_chk] (
   @xUserID bigint
)
RETURNS bigint
WITH ENCRYPTION AS
BEGIN
   DECLARE @xAssignToUserID bigint;
	SELECT @xAssignToUserID = dbo.fxfn_User_Cfg_get(@xUserID,N'AUTH.APPROVAL.USER.ID');
	IF ( @xAssignToUserID IS NULL OR @xAssignToUserID = '' OR @xUserID = @xAssignToUserID)
       SET @xAssignToUserID = -1;
	RETURN (@xAssignToUserID);
END  
";
        }
        /// <summary>
        /// Builds a scalar function that counts a user's messages for one folder ID, choosing the
        /// query by the folder value.
        /// </summary>
        public static string fxfn_New_MsgCount_get2()
        {
            // Every branch counts distinct xUserMsgID values: the inner GROUP BY collapses
            // repeated owner or transaction rows, so a message with two matching rows counts once.
            // Only rows with xIsDeleted = 0 and xProcessSignID = 1 are counted. Folder IDs 1001,
            // 1002, 1003, 1007, 1012 and any ID above 1999 are counted directly in that folder.
            // Folder 1004 instead counts messages in folders 1001 and 1003 that have a non-notify
            // transaction in the listed statuses. Folder 1008 counts for the user named by the
            // FAX.RECV.UNASSIGNED.USER setting, not for the caller, and the WHERE test on
            // m.xMsgTypeID keeps only owner rows that found a message. Folders 1005 and 1006 map
            // to the pairs 1003/15 and 1002/19 before one shared query runs. Any other folder ID
            // matches no branch, so NULL is returned.
            return @"CREATE FUNCTION [dbo].[fxfn_New_MsgCount_get2]
                (
	                @xUserID bigint
	                ,@xFolderID int 
                )
                RETURNS int
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xNewMsgCount int; 
	                DECLARE @xSysUnroutedID bigint; 
	                DECLARE @xTransactStatus int; 
	                DECLARE @xSysFolderID bigint;

	                IF (@xFolderID = 1001 OR @xFolderID = 1012 OR @xFolderID = 1002 OR @xFolderID = 1003 OR @xFolderID = 1007 OR @xFolderID > 1999) begin 
		                SELECT @xNewMsgCount = COUNT(*) FROM (
			                SELECT o.xUserMsgID 
			                FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
			                WHERE o.xUserID = @xUserID  
				                AND o.xFolderID = @xFolderID  
				                AND o.xIsDeleted = 0 
				                AND o.xProcessSignID = 1 
			                GROUP BY o.xUserMsgID) a 
	                end

	                ELSE IF (@xFolderID = 1004) begin 
		                -- Failed --		
		                SELECT @xNewMsgCount = COUNT(*) FROM (
			                SELECT o.xUserMsgID  
			                FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
				                ,dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
			                WHERE o.xUserID = @xUserID   
					                AND o.xFolderID IN (1001,1003)
					                AND o.xIsDeleted = 0 
					                AND o.xProcessSignID = 1 
					                AND o.xMessageID = t.xMessageID 
					                AND t.xTransactStatus IN (1,2,12,16,20,21,25,28) 
					                AND t.xIsNotifyTransaction = 0 
			                GROUP BY o.xUserMsgID) a;
	                end

	                ELSE IF (@xFolderID = 1008) begin 
		                SELECT @xSysUnroutedID = CONVERT(bigint,dbo.fxfn_CfgValue_get(@xUserID,N'FAX.RECV.UNASSIGNED.USER'));

		                SELECT @xNewMsgCount = COUNT(*) FROM (
			                SELECT o.xUserMsgID  
			                FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
					                LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (o.xMessageID = m.xMessageID) 
			                WHERE o.xUserID = @xSysUnroutedID     
					                AND m.xMsgTypeID = 2 
					                AND o.xFolderID = 1001 
					                AND o.xGrantOwnerType = 1  
					                AND o.xIsDeleted = 0 
					                AND o.xProcessSignID = 1 
			                GROUP BY o.xUserMsgID) a;
	                end

	                ELSE IF (@xFolderID = 1005 OR @xFolderID = 1006) begin 
		                -- Cancelled --
		                IF (@xFolderID = 1005) begin 
			                SET @xTransactStatus = 15;
			                SET @xSysFolderID = 1003; 
		                end
		                -- Hold --
		                IF (@xFolderID = 1006) begin 
			                SET @xTransactStatus = 19;
			                SET @xSysFolderID = 1002;
		                end
                		
		                SELECT @xNewMsgCount = COUNT(*) FROM (
			                SELECT o.xUserMsgID  
			                FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
				                ,dbo.fxtb_Messages_Transacts t WITH (NOLOCK) 
			                WHERE o.xUserID = @xUserID 
					                AND o.xFolderID = @xSysFolderID 
					                AND o.xIsDeleted = 0 
					                AND o.xProcessSignID = 1 
					                AND o.xMessageID = t.xMessageID 
					                AND t.xTransactStatus = @xTransactStatus 
			                GROUP BY o.xUserMsgID) a; 
	                end	

	                RETURN (@xNewMsgCount);
                END ";
        }
        public static string fxfn_XsactList_get()
        {
            return @"CREATE FUNCTION [dbo].[fxfn_XsactList_get] 
( 
	@xEvokeSourceID bigint 
	,@xEvokeTypeID int   
) 
RETURNS
@xResultTB TABLE 
( 
	xUserID bigint 
	,xDomainID bigint 
	,xMessageID bigint
	,xMsgTransactID bigint 
	,xTransactStatus int 
	,xAddressTypeID int 
	,xMsgDisplayAddr nvarchar(255) 
	,xMsgCanonicalAddr nvarchar(255) 
	,xFaxCleansedAddr nvarchar(50) 
	,xTemplateID bigint
	,xIsNotifyTransaction bit 
	,xParentMsgTransactID bigint
) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xUserID bigint; 
	DECLARE @xOpFileExt nvarchar(10); 
	
	-- // @xEvokeTypeID : 1 - from xRenderJobID 
	-- // @xEvokeTypeID : 2 - from xMessageID 
	-- // @xEvokeTypeID : 3 - from xMessageID to get Failed Transaction Only
	-- // @xEvokeTypeID : 4 - from xMsgTransactID to obtain information; Retry individual Notification
	-- // @xEvokeTypeID : 5 - for RESEND 
	-- // @xEvokeTypeID : 6 - for rendering failed only
	-- // @xEvokeTypeID : 7 - from xMessageID to get all Failed Notification Transaction Only belongs to Message
	-- // @xEvokeTypeID : 8 - from xMsgTransactID to obtain all Failed Notification Transaction belongs to each Transaction
	IF (@xEvokeTypeID = 1) begin 
		INSERT INTO @xResultTB 
		( 
			xUserID 
			,xDomainID 
			,xMessageID
			,xMsgTransactID 
			,xTransactStatus 
			,xAddressTypeID 
			,xMsgDisplayAddr 
			,xMsgCanonicalAddr 
			,xFaxCleansedAddr 
			,xTemplateID
			,xIsNotifyTransaction
			,xParentMsgTransactID 
		) 
		SELECT CASE WHEN a.xIsNotifyTransaction = 1 THEN a.xNotifyUserID 
				WHEN a.xIsNotifyTransaction = 0 THEN ISNULL(dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID),-1)   
				ELSE -1
			END
			,CASE WHEN a.xIsNotifyTransaction = 1 THEN a.xNotifyDomainID 
				  WHEN a.xIsNotifyTransaction = 0 THEN ISNULL(dbo.fxfn_DomainID_get(dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID)),-1) 
				  ELSE -1 
			 END
			,ISNULL(a.xMessageID,-1)
			,ISNULL(a.xMsgTransactID,-1)  
			,ISNULL(a.xTransactStatus,-1)  
			,ISNULL(a.xAddressTypeID,-1) 
			,ISNULL(a.xMsgDisplayAddr,N'') 
			,ISNULL(a.xMsgCanonicalAddr,N'')  
			,ISNULL(a.xFaxCleansedAddr,N'')
			,ISNULL(a.xTemplateID,0)
			,ISNULL(a.xIsNotifyTransaction,-1) 
			,ISNULL(a.xParentMsgTransactID,0)
		FROM dbo.fxtb_WF_Render_Jobs rj WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages_Transacts a WITH (NOLOCK) ON (rj.xSourceID = a.xDocumentID) 
			LEFT JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (a.xDocumentID = r.xSourceID)
		WHERE rj.xRenderJobID = @xEvokeSourceID   
		ORDER BY a.xMsgTransactID; 
	end 

	IF (@xEvokeTypeID = 2) begin 
		INSERT INTO @xResultTB 
		( 
			xUserID 
			,xDomainID 
			,xMessageID
			,xMsgTransactID 
			,xTransactStatus 
			,xAddressTypeID 
			,xMsgDisplayAddr 
			,xMsgCanonicalAddr 
			,xFaxCleansedAddr 
			,xTemplateID
			,xIsNotifyTransaction
			,xParentMsgTransactID
		) 
		SELECT CASE WHEN a.xIsNotifyTransaction = 1 THEN a.xNotifyUserID 
						WHEN a.xIsNotifyTransaction = 0 THEN dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID) 
				END
				,CASE WHEN a.xIsNotifyTransaction = 1 THEN a.xNotifyDomainID 
						  WHEN a.xIsNotifyTransaction = 0 THEN dbo.fxfn_DomainID_get(dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID)) 
				 END
				,ISNULL(a.xMessageID,-1)
				,ISNULL(a.xMsgTransactID,-1) 
				,ISNULL(a.xTransactStatus,-1) 
				,ISNULL(a.xAddressTypeID,-1) 
				,ISNULL(a.xMsgDisplayAddr,N'') 
				,ISNULL(a.xMsgCanonicalAddr,N'') 
				,ISNULL(a.xFaxCleansedAddr,N'') 
				,ISNULL(a.xTemplateID,0)
				,ISNULL(a.xIsNotifyTransaction,-1)
				,ISNULL(a.xParentMsgTransactID,0) 
		FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
		WHERE a.xMessageID = @xEvokeSourceID AND a.xIsNotifyTransaction = 0 
		ORDER BY a.xMsgTransactID;
	end 

	IF (@xEvokeTypeID = 3) begin 
		INSERT INTO @xResultTB 
		( 
			xUserID 
			,xDomainID 
			,xMessageID
			,xMsgTransactID 
			,xTransactStatus 
			,xAddressTypeID 
			,xMsgDisplayAddr 
			,xMsgCanonicalAddr 
			,xFaxCleansedAddr 
			,xTemplateID
			,xIsNotifyTransaction
			,xParentMsgTransactID
		) 
		SELECT dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID) 
				,dbo.fxfn_DomainID_get(dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID)) 
				,ISNULL(a.xMessageID,-1)
				,ISNULL(a.xMsgTransactID,-1) 
				,ISNULL(a.xTransactStatus,-1) 
				,ISNULL(a.xAddressTypeID,-1) 
				,ISNULL(a.xMsgDisplayAddr,N'') 
				,ISNULL(a.xMsgCanonicalAddr,N'') 
				,ISNULL(a.xFaxCleansedAddr,N'') 
				,ISNULL(a.xTemplateID,0)
				,ISNULL(a.xIsNotifyTransaction,-1)
				,ISNULL(a.xParentMsgTransactID,0) 
		FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
		WHERE a.xMessageID = @xEvokeSourceID 
				AND xTransactStatus IN (1,16,21,28,29)  
				AND xIsNotifyTransaction = 0 
		ORDER BY a.xMsgTransactID;
	end 

	IF (@xEvokeTypeID = 4) begin 
		INSERT INTO @xResultTB 
		( 
			xUserID 
			,xDomainID 
			,xMessageID
			,xMsgTransactID 
			,xTransactStatus 
			,xAddressTypeID 
			,xMsgDisplayAddr 
			,xMsgCanonicalAddr 
			,xFaxCleansedAddr 
			,xTemplateID
			,xIsNotifyTransaction
			,xParentMsgTransactID
		) 
		SELECT dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID) 
				,dbo.fxfn_DomainID_get(dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID)) 
				,ISNULL(a.xMessageID,-1)
				,ISNULL(a.xMsgTransactID,-1) 
				,ISNULL(a.xTransactStatus,-1) 
				,ISNULL(a.xAddressTypeID,-1) 
				,ISNULL(a.xMsgDisplayAddr,N'') 
				,ISNULL(a.xMsgCanonicalAddr,N'') 
				,ISNULL(a.xFaxCleansedAddr,N'') 
				,ISNULL(a.xTemplateID,0)
				,ISNULL(a.xIsNotifyTransaction,-1)
				,ISNULL(a.xParentMsgTransactID,0) 
		FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
		WHERE a.xMsgTransactID = @xEvokeSourceID; 
	end 

	IF (@xEvokeTypeID = 5) begin 
		INSERT INTO @xResultTB 
		( 
			xUserID 
			,xDomainID 
			,xMessageID
			,xMsgTransactID 
			,xTransactStatus 
			,xAddressTypeID 
			,xMsgDisplayAddr 
			,xMsgCanonicalAddr 
			,xFaxCleansedAddr 
			,xTemplateID
			,xIsNotifyTransaction
			,xParentMsgTransactID
		) 
		SELECT CASE WHEN a.xIsNotifyTransaction = 1 THEN a.xNotifyUserID 
						WHEN a.xIsNotifyTransaction = 0 THEN dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID) 
				END
				,CASE WHEN a.xIsNotifyTransaction = 1 THEN a.xNotifyDomainID 
						  WHEN a.xIsNotifyTransaction = 0 THEN dbo.fxfn_DomainID_get(dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID)) 
				 END
				,ISNULL(a.xMessageID,-1)
				,ISNULL(a.xMsgTransactID,-1) 
				,ISNULL(a.xTransactStatus,-1) 
				,ISNULL(a.xAddressTypeID,-1) 
				,ISNULL(a.xMsgDisplayAddr,N'') 
				,ISNULL(a.xMsgCanonicalAddr,N'') 
				,ISNULL(a.xFaxCleansedAddr,N'') 
				,ISNULL(a.xTemplateID,0)
				,ISNULL(a.xIsNotifyTransaction,-1)
				,ISNULL(a.xParentMsgTransactID,0) 
		FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
		WHERE a.xMessageID = @xEvokeSourceID AND a.xTransactStatus IN (0,1,15,16,20,21,28,29) 
		ORDER BY a.xMsgTransactID;
	end 

	IF (@xEvokeTypeID = 6) begin 
		INSERT INTO @xResultTB 
		( 
			xUserID 
			,xDomainID 
			,xMessageID
			,xMsgTransactID 
			,xTransactStatus 
			,xAddressTypeID 
			,xMsgDisplayAddr 
			,xMsgCanonicalAddr 
			,xFaxCleansedAddr 
			,xTemplateID
			,xIsNotifyTransaction
			,xParentMsgTransactID
		) 
		SELECT -1
				,-1
				,-1
				,ISNULL(a.xMsgTransactID,-1) 
				,-1 
				,-1 
				,N'' 
				,N'' 
				,N'' 
				,0
				,-1
				,0 
		FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
		WHERE a.xDocumentID = @xEvokeSourceID AND a.xTransactStatus IN (16) AND a.xIsNotifyTransaction = 0 
		ORDER BY a.xMsgTransactID;
	end 
	
	IF (@xEvokeTypeID = 7) begin 
		INSERT INTO @xResultTB 
		( 
			xUserID 
			,xDomainID 
			,xMessageID
			,xMsgTransactID 
			,xTransactStatus 
			,xAddressTypeID 
			,xMsgDisplayAddr 
			,xMsgCanonicalAddr 
			,xFaxCleansedAddr 
			,xTemplateID
			,xIsNotifyTransaction
			,xParentMsgTransactID
		) 
		SELECT dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID) 
				,dbo.fxfn_DomainID_get(dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID)) 
				,ISNULL(a.xMessageID,-1)
				,ISNULL(a.xMsgTransactID,-1) 
				,ISNULL(a.xTransactStatus,-1) 
				,ISNULL(a.xAddressTypeID,-1) 
				,ISNULL(a.xMsgDisplayAddr,N'') 
				,ISNULL(a.xMsgCanonicalAddr,N'') 
				,ISNULL(a.xFaxCleansedAddr,N'') 
				,ISNULL(a.xTemplateID,0)
				,ISNULL(a.xIsNotifyTransaction,-1)
				,ISNULL(a.xParentMsgTransactID,0) 
		FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
		WHERE a.xMessageID = @xEvokeSourceID 
				AND xTransactStatus IN (1,16,21,28,29)  
				AND xIsNotifyTransaction = 1 
		ORDER BY a.xMsgTransactID;
	end 
	
	IF (@xEvokeTypeID = 8) begin 
		INSERT INTO @xResultTB 
		( 
			xUserID 
			,xDomainID 
			,xMessageID
			,xMsgTransactID 
			,xTransactStatus 
			,xAddressTypeID 
			,xMsgDisplayAddr 
			,xMsgCanonicalAddr 
			,xFaxCleansedAddr 
			,xTemplateID
			,xIsNotifyTransaction
			,xParentMsgTransactID
		) 
		SELECT dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID) 
				,dbo.fxfn_DomainID_get(dbo.fxfn_UserID_frm_TransactID_get(a.xMsgTransactID)) 
				,ISNULL(a.xMessageID,-1)
				,ISNULL(a.xMsgTransactID,-1) 
				,ISNULL(a.xTransactStatus,-1) 
				,ISNULL(a.xAddressTypeID,-1) 
				,ISNULL(a.xMsgDisplayAddr,N'') 
				,ISNULL(a.xMsgCanonicalAddr,N'') 
				,ISNULL(a.xFaxCleansedAddr,N'') 
				,ISNULL(a.xTemplateID,0)
				,ISNULL(a.xIsNotifyTransaction,-1)
				,ISNULL(a.xParentMsgTransactID,0) 
		FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
		WHERE a.xParentMsgTransactID = @xEvokeSourceID 
				AND xTransactStatus IN (1,16,21,28,29)  
				AND xIsNotifyTransaction = 1 
		ORDER BY a.xMsgTransactID;
	end 
	
	RETURN;
END  
";
        }

    }
}
