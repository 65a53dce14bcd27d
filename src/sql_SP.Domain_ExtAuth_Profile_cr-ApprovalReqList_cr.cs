/*
 * Holds the T-SQL text of SQL Server stored procedures, each returned by a static method as a
 * CREATE PROCEDURE statement; nothing here opens a connection or runs the text. The procedures
 * create and update a domain's external-authentication profile, remove a domain with its dependent
 * rows, open and close a sync record, write an error log row and add an approval request. Six of
 * the seven report an integer code through an @xResultID OUTPUT parameter, changed on specific
 * branches or when @@ERROR is nonzero after a write. Sync record creation reads the domain's
 * profile row, and the record ID it returns is the key the sync status update looks up.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// Returns the create-profile procedure text; the text sits in a verbatim string, so a
        /// double quote inside it would have to be written twice, while the SQL single quotes need
        /// no escaping.
        /// </summary>
        public static string fxsp_Domain_ExtAuth_Profile_cr()
        {
            // @xResultID starts at 840 and keeps that value unless a profile already exists for
            // the domain (842) or the INSERT raises an error (841). Only one profile per xDomainID
            // is inserted here: the NOLOCK existence check sets @xDomainExist to 1 when any row
            // matches. For example, calling twice with domain 7 gives 840 and then 842. The
            // password goes through dbo.fxfn_encrypt before it is stored. Null org unit, security
            // group, filter, interval type and interval value become empty strings. The creation
            // date is taken with GETUTCDATE.
            return @"CREATE PROCEDURE [dbo].[fxsp_Domain_ExtAuth_Profile_cr]
                (
	                @xDomainID bigint 
	                ,@xIsExtAuthOn bit
	                ,@xExtAuthServer nvarchar(100)
	                ,@xExtAuthDomain nvarchar(255)
	                ,@xExtAuthUserName nvarchar(100)
	                ,@xExtAuthPwd nvarchar(100) 
	                ,@xExtAuthType nvarchar(50) 
	                ,@xExtAuthProvider nvarchar(25) 
	                ,@xExtAuthOrgUnit nvarchar(2000) 
	                ,@xExtAuthSecGroup nvarchar(2000) 
	                ,@xExtAuthFilter nvarchar(2000) 
	                ,@xSyncMode int 
	                ,@xSyncType int
	                ,@xIsAutoSyncActive bit 
	                ,@xIsIncludeSubDomain bit 
	                ,@xDefaultUserPwd nvarchar(50) 
	                ,@xDefaultPreferAddrTypeID int 
	                ,@xIntervalType nvarchar(10) 
	                ,@xIntervalValue nvarchar(10) 
	                ,@xAutoSyncNextDate datetime = NULL
	                ,@xCustomAttr nvarchar(255) 
	                ,@xPriority int  
	                ,@xPrefixAppend nvarchar(255)  
	                ,@xMaxLength int   
	                ,@xNewUserIBRHandle int 
	                ,@xExistUserIBRHandle int   
	                ,@xDelUserHandle int   
	                ,@xDelDomainHandle int 
	                ,@xUserNameFormat int   
	                --,@xExchangeIntgEnable bit 
	                ,@xExchangeServer nvarchar(255) 
	                ,@xExchangeVersion varchar(25) 
	                ,@xFbaEnable bit 
	                ,@xResultID int OUTPUT
                )
                WITH ENCRYPTION AS
                BEGIN
                --	DECLARE @xIsIncludeSubDomain bit; 
                --	DECLARE @xDefaultUserPwd nvarchar(50); 
                --	DECLARE @xDefaultPreferAddrTypeID int; 

	                SET NOCOUNT ON;
	                SET @xResultID = 840;
                --	SET @xCustomAttr = N'';
                --	SET @xPriority = 50;
                --	SET @xPrefixAppend = N'*';
                --	SET @xMaxLength = 10;


	                DECLARE @xDomainExist int; 
	                SET @xDomainExist = 0;

	                SELECT @xDomainExist = 1 
	                FROM dbo.fxtb_Domains_ExtAuth_Profiles dp WITH (NOLOCK) 
	                WHERE dp.xDomainID = @xDomainID; 

	                IF (@xDomainExist = 1) begin 
		                SET @xResultID = 842
		                RETURN; 
	                end
	                ELSE begin 
		                INSERT INTO dbo.fxtb_Domains_ExtAuth_Profiles 
		                (	
			                xDomainID 
			                ,xCrDate
			                ,xIsExtAuthOn
			                ,xExtAuthServer
			                ,xExtAuthDomain
			                ,xExtAuthUserName
			                ,xExtAuthPwd 
			                ,xExtAuthType 
			                ,xExtAuthProvider 
			                ,xExtAuthOrgUnit 
			                ,xExtAuthSecGroup 
			                ,xExtAuthFilter 
			                ,xSyncMode 
			                ,xSyncType
			                ,xIsAutoSyncActive 
			                ,xIsIncludeSubDomain 
			                ,xDefaultUserPwd 
			                ,xDefaultPreferAddrTypeID
			                ,xIntervalType 
			                ,xIntervalValue 
			                ,xAutoSyncNextDate 
			                ,xCustomAttr 
			                ,xPriority 
			                ,xPrefixAppend 
			                ,xMaxLength 
			                ,xNewUserIBRHandle 
			                ,xExistUserIBRHandle 
			                ,xDelUserHandle 
			                ,xDelDomainHandle 
			                ,xUserNameFormat 
			                --,xExchangeIntgEnable  
			                ,xExchangeServer 
			                ,xExchangeVersion  
			                ,xFbaEnable  
		                )
		                VALUES
		                (
			                @xDomainID  
			                --,GETDATE()
									/* UTC - comment line above and uncomment line below */
									,GETUTCDATE()
			                ,@xIsExtAuthOn
			                ,@xExtAuthServer
			                ,@xExtAuthDomain
			                ,@xExtAuthUserName
			                ,dbo.fxfn_encrypt(@xExtAuthPwd) 
			                ,@xExtAuthType 
			                ,@xExtAuthProvider 
			                ,ISNULL(@xExtAuthOrgUnit,'')  
			                ,ISNULL(@xExtAuthSecGroup,'') 
			                ,ISNULL(@xExtAuthFilter,'') 
			                ,@xSyncMode 
			                ,@xSyncType
			                ,@xIsAutoSyncActive 
			                ,@xIsIncludeSubDomain 
			                ,@xDefaultUserPwd 
			                ,@xDefaultPreferAddrTypeID
			                ,ISNULL(@xIntervalType,N'') 
			                ,ISNULL(@xIntervalValue,N'') 
			                ,@xAutoSyncNextDate
			                ,@xCustomAttr 
			                ,@xPriority 
			                ,@xPrefixAppend 
			                ,@xMaxLength 
			                ,@xNewUserIBRHandle 
			                ,@xExistUserIBRHandle 
			                ,@xDelUserHandle 
			                ,@xDelDomainHandle 
			                ,@xUserNameFormat 
			                --,@xExchangeIntgEnable  
			                ,@xExchangeServer 
			                ,@xExchangeVersion 
			                ,@xFbaEnable  
		                ); 

		                IF (@@ERROR <> 0) 
			                SET @xResultID = 841; 
	                end 

	                RETURN;
                END ";
        }
        public static string fxsp_Domain_ExtAuth_Profile_upd()
        {
            // Every column of the domain's profile is overwritten, so a caller must pass the
            // current value of any field it wants to keep. Unlike the create procedure there is no
            // ISNULL, so a null org unit, filter or interval is stored as null. The password is
            // run through dbo.fxfn_Encrypt again on every call. When no row has the given
            // xDomainID, the UPDATE affects zero rows without an error, so @xResultID stays 850;
            // 851 is set only when @@ERROR is nonzero right after the UPDATE.
            return @"CREATE PROCEDURE [dbo].[fxsp_Domain_ExtAuth_Profile_upd]
                (
	                @xDomainID bigint 
	                ,@xIsExtAuthOn bit
	                ,@xExtAuthServer nvarchar(100)
	                ,@xExtAuthDomain nvarchar(255)
	                ,@xExtAuthUserName nvarchar(100)
	                ,@xExtAuthPwd nvarchar(100) 
	                ,@xExtAuthType nvarchar(50) 
	                ,@xExtAuthProvider nvarchar(25) 
	                ,@xExtAuthOrgUnit nvarchar(2000) 
	                ,@xExtAuthSecGroup nvarchar(2000) 
	                ,@xExtAuthFilter nvarchar(2000) 
	                ,@xSyncMode int 
	                ,@xSyncType int
	                ,@xIsAutoSyncActive bit 
	                ,@xIsIncludeSubDomain bit 
	                ,@xDefaultUserPwd nvarchar(50) 
	                ,@xDefaultPreferAddrTypeID int 
	                ,@xIntervalType nvarchar(10) 
	                ,@xIntervalValue nvarchar(10)  
	                ,@xAutoSyncNextDate datetime = NULL
	                ,@xCustomAttr nvarchar(255) 
	                ,@xPriority int 
	                ,@xPrefixAppend nvarchar(255) 
	                ,@xMaxLength int 
	                ,@xNewUserIBRHandle int 
	                ,@xExistUserIBRHandle int 
	                ,@xDelUserHandle int 
	                ,@xDelDomainHandle int 
	                ,@xUserNameFormat int 
	                --,@xExchangeIntgEnable bit 
	                ,@xExchangeServer nvarchar(255) 
	                ,@xExchangeVersion varchar(25) 
	                ,@xFbaEnable bit 
	                ,@xResultID int OUTPUT
                )
                WITH ENCRYPTION AS
                BEGIN
	                SET NOCOUNT ON;
	                SET @xResultID = 850;

	                UPDATE dbo.fxtb_Domains_ExtAuth_Profiles WITH (ROWLOCK) 
	                SET xIsExtAuthOn = @xIsExtAuthOn 
		                ,xExtAuthServer = @xExtAuthServer 
		                ,xExtAuthDomain = @xExtAuthDomain 
		                ,xExtAuthUserName = @xExtAuthUserName 
		                ,xExtAuthPwd = dbo.fxfn_Encrypt(@xExtAuthPwd) 
		                ,xExtAuthType = @xExtAuthType 
		                ,xExtAuthProvider = @xExtAuthProvider 
		                ,xExtAuthOrgUnit = @xExtAuthOrgUnit 
		                ,xExtAuthSecGroup = @xExtAuthSecGroup 
		                ,xExtAuthFilter = @xExtAuthFilter 
		                ,xSyncMode = @xSyncMode 
		                ,xSyncType = @xSyncType 
		                ,xIsAutoSyncActive = @xIsAutoSyncActive 
		                ,xIsIncludeSubDomain = @xIsIncludeSubDomain 
		                ,xDefaultUserPwd = @xDefaultUserPwd 
		                ,xDefaultPreferAddrTypeID = @xDefaultPreferAddrTypeID 
		                ,xIntervalType = @xIntervalType 
		                ,xIntervalValue = @xIntervalValue 
		                ,xAutoSyncNextDate = @xAutoSyncNextDate 
		                ,xCustomAttr = @xCustomAttr
		                ,xPriority = @xPriority 
		                ,xPrefixAppend = @xPrefixAppend 
		                ,xMaxLength = @xMaxLength 
		                ,xNewUserIBRHandle = @xNewUserIBRHandle 
		                ,xExistUserIBRHandle = @xExistUserIBRHandle 
		                ,xDelUserHandle = @xDelUserHandle 
		                ,xDelDomainHandle = @xDelDomainHandle 
		                ,xUserNameFormat = @xUserNameFormat 
		                --,xExchangeIntgEnable = @xExchangeIntgEnable 
		                ,xExchangeServer = @xExchangeServer  
		                ,xExchangeVersion = @xExchangeVersion  
		                ,xFbaEnable = @xFbaEnable 
	                WHERE xDomainID = @xDomainID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 851; 

	                RETURN;
                END  ";
        }
        /// <summary>
        /// Returns the domain-removal procedure text; the removal refuses to run unless its guard
        /// passes, and otherwise deletes the domain's rows from many tables.
        /// </summary>
        public static string fxsp_Domain_rmv()
        {
            // The guard sets 261 and deletes nothing when the domain still has users, has child
            // domains, or its ID is 0. Joint rows where the child equals the domain itself are
            // excluded from the child count, so a domain 5 whose only joint row is (5, 5) counts 0
            // children and can be removed. Each DELETE is followed by its own @@ERROR check. A
            // failure sets 262, but the remaining deletes still run and rows already deleted stay
            // deleted, so 260 means that no checked delete failed. Contact addresses are deleted
            // before contacts, and template components before templates, because their subqueries
            // select IDs from the parent tables and would find none once those rows were gone.
            return @"CREATE PROCEDURE [dbo].[fxsp_Domain_rmv] 
                (
	                @xDomainID bigint 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xChildUserCount int;
	                DECLARE @xChildDomainCount int;

	                SET NOCOUNT ON;
	                SET @xChildUserCount = 0;
	                SET @xChildDomainCount = 0;
	                SET @xResultID = 260;

	                SELECT @xChildUserCount = COUNT(xUserID) 
	                FROM dbo.fxtb_Users WITH (NOLOCK) 
	                WHERE xDomainID = @xDomainID; 

	                SELECT @xChildDomainCount = COUNT(xJntChildDomainID) 
	                FROM dbo.fxtb_Domains_Joints WITH (NOLOCK) 
	                WHERE xJntParentDomainID = @xDomainID AND xJntChildDomainID <> @xDomainID;

	                IF (@xChildUserCount > 0 OR @xChildDomainCount > 0 OR @xDomainID = 0) begin 
		                SET @xResultID = 261;
	                end 
	                ELSE begin 
		                DELETE FROM dbo.fxtb_Domains_Joints WHERE xJntParentDomainID = @xDomainID OR xJntChildDomainID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_Domains_Cfg WHERE xDomainID = @xDomainID; 
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_Domains WHERE xDomainID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_Msg_Track_Cfg WHERE xDomainID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262; 

		                DELETE FROM dbo.fxtb_Domains_ExtAuth_Profiles WHERE xDomainID = @xDomainID; 
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262; 

		                DELETE FROM dbo.fxtb_Contact_AddrBooks WHERE xDomainID = @xDomainID AND xIsDomainAddrBook = 1; 
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262; 

		                DELETE FROM dbo.fxtb_Contact_Addresses WHERE xContactID IN (SELECT xContactID FROM dbo.fxtb_Contacts WITH (NOLOCK) WHERE xUserID = @xDomainID); 
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_Contacts WHERE xUserID = @xDomainID; 
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_Domains_Email_Maps WHERE xDomainID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_Domains_Sync_Records WHERE xSyncDomainID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_Purge_Profiles WHERE xDomainID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_Purge_Profiles WHERE xDomainID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262; 

		                DELETE FROM dbo.fxtb_Documents WHERE xDomainID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_Templates_Raw_Compts WHERE xTemplateID IN (SELECT xTemplateID FROM dbo.fxtb_Templates WHERE xDomainID = @xDomainID);
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;
                	
		                DELETE FROM dbo.fxtb_Templates WHERE xDomainID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;

		                DELETE FROM dbo.fxtb_BlackList_Subscriptions WHERE xSubscriberID = @xDomainID;
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 262;
	                end 

	                RETURN;
                END ";
        }
        /// <summary>
        /// Returns the procedure text that opens a sync record for a domain and stamps the domain
        /// profile's last auto-sync date.
        /// </summary>
        public static string fxsp_Domain_Sync_Record_cr()
        {
            // The result code depends on who started the sync, compared case-insensitively through
            // UPPER: 'user' or 'User' gives 600 and any other value gives 620. If the INSERT
            // fails, these become 601 and 621. Interval type and value are not parameters; they
            // are copied from the domain's profile row, so they are inserted as NULL when no
            // profile exists. xAutoSyncLastDate uses @xCurrDate, while xSyncStartDate calls
            // GETUTCDATE separately, so the two can differ slightly. The initiator is stored
            // upper-cased, the status starts at 3, and null security group, filter and auth type
            // become empty strings. @xSyncRecordID is read from @@IDENTITY, the last identity
            // value generated on the connection, right after the insert.
            return @"CREATE PROCEDURE [dbo].[fxsp_Domain_Sync_Record_cr] 
(
	@xUserID bigint 
	,@xSyncDomainID bigint 
	,@xSyncInitiateBy nvarchar(15) 
	,@xSyncServer nvarchar(100)
	,@xSyncDomain nvarchar(255)
	,@xSyncOrgUnit nvarchar(2000)
	,@xSyncSecGroup nvarchar(2000)
	,@xSyncFilter nvarchar(2000)
	,@xSyncDefaultPwd nvarchar(50)
	,@xSyncUserName nvarchar(100)
	,@xSyncAuthType nvarchar(50)
	,@xSyncProvider nvarchar(25) 
	,@xSyncMode int 
	,@xSyncType int
	,@xIsIncludeSubDomain bit 
	,@xDefaultPreferAddrTypeID int 
	,@xCustomAttr nvarchar(255) 
	,@xPriority int 
	,@xPrefixAppend nvarchar(155) 
	,@xMaxLength int 
	,@xNewUserIBRHandle int 
	,@xExistUserIBRHandle int 
	,@xDelUserHandle int 
	,@xDelDomainHandle int 
	,@xUserNameFormat int 
	,@xSyncRecordID bigint OUTPUT
	,@xResultID int OUTPUT
)
WITH ENCRYPTION AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @xIsAutoSyncOn bit;	
	DECLARE @xIntervalType nvarchar(10);
	DECLARE @xIntervalValue nvarchar(10);
	DECLARE @xAutoSyncNextDate datetime;
	DECLARE @xNewDate datetime;
	DECLARE @xCurrDate datetime;

	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();

	SELECT @xResultID = 
		CASE
			WHEN UPPER(@xSyncInitiateBy) = N'USER' THEN 600
			ELSE 620
		END
	
	SELECT @xIsAutoSyncOn = xIsAutoSyncActive 
			,@xIntervalType = xIntervalType 
			,@xIntervalValue = xIntervalValue 
			,@xAutoSyncNextDate = xAutoSyncNextDate 
	FROM dbo.fxtb_Domains_ExtAuth_Profiles WITH (NOLOCK) 
	WHERE xDomainID = @xSyncDomainID;
	
	UPDATE dbo.fxtb_Domains_ExtAuth_Profiles WITH (ROWLOCK) 
	SET xAutoSyncLastDate = @xCurrDate 
	WHERE xDomainID = @xSyncDomainID;

	INSERT INTO dbo.fxtb_Domains_Sync_Records 
	(
		xUserID
		,xSyncDomainID
		,xSyncInitiateBy
		,xSyncStartDate
		,xSyncServer
		,xSyncDomain
		,xSyncOrgUnit
		,xSyncSecGroup
		,xSyncFilter
		,xSyncDefaultPwd
		,xSyncUserName
		,xSyncAuthType
		,xSyncProvider
		,xSyncStatus 
		,xSyncMode 
		,xSyncType
		,xIsIncludeSubDomain 
		,xDefaultPreferAddrTypeID 
		,xIntervalType 
		,xIntervalValue 
		,xCustomAttr 
		,xPriority 
		,xPrefixAppend 
		,xMaxLength 
		,xNewUserIBRHandle 
		,xExistUserIBRHandle 
		,xDelUserHandle  
		,xDelDomainHandle  
		,xUserNameFormat 
	)
	VALUES
	(
		@xUserID
		,@xSyncDomainID 
		,UPPER(@xSyncInitiateBy)
		--,GETDATE()
		/* UTC - comment line above and uncomment line below */
		,GETUTCDATE()
		,@xSyncServer
		,@xSyncDomain
		,@xSyncOrgUnit
		,ISNULL(@xSyncSecGroup,N'')
		,ISNULL(@xSyncFilter,N'')
		,@xSyncDefaultPwd  
		,@xSyncUserName
		,ISNULL(@xSyncAuthType,N'')
		,@xSyncProvider
		,3 
		,@xSyncMode 
		,@xSyncType
		,@xIsIncludeSubDomain 
		,@xDefaultPreferAddrTypeID 
		,@xIntervalType 
		,@xIntervalValue 
		,@xCustomAttr 
		,@xPriority 
		,@xPrefixAppend 
		,@xMaxLength 
		,@xNewUserIBRHandle 
		,@xExistUserIBRHandle 
		,@xDelUserHandle 
		,@xDelDomainHandle 
		,@xUserNameFormat 
	);
	
	IF (@@error <> 0)
	begin
		select @xResultID = 
			case
				when upper(@xSyncInitiateBy) = N'USER' then 601 
				else 621
			end
	end

	SET @xSyncRecordID = @@IDENTITY;

	RETURN
END";
        }
        /// <summary>
        /// Returns the procedure text that closes a sync record with an end date, a status and
        /// error text.
        /// </summary>
        public static string fxsp_Domain_Sync_Record_upd()
        {
            // The CASE must come directly after the UPDATE, because @@ROWCOUNT reflects only the
            // statement just before it. If the UPDATE matches anything other than one row, for
            // example an unknown record ID that matches 0 rows, the result is 611. When exactly
            // one row is updated, status 0 gives 610 and any other status gives 612. The end date
            // is stored in UTC, and xErrorInfo is overwritten with whatever is passed, null
            // included.
            return @"CREATE PROCEDURE [dbo].[fxsp_Domain_Sync_Record_upd]
                (
                    @xSyncRecordID bigint
                    ,@xSyncStatusID int 
                    ,@xErrorInfo nvarchar(1000) 
                    ,@xResultID int OUTPUT
                )
                WITH ENCRYPTION AS
                BEGIN

                    SET NOCOUNT ON;

                    UPDATE dbo.fxtb_Domains_Sync_Records WITH (ROWLOCK) 
	                    --SET xSyncEndDate = GETDATE()
									/* UTC - comment line above and uncomment line below */
									SET xSyncEndDate = GETUTCDATE()
		                    ,xSyncStatus = @xSyncStatusID 
		                    ,xErrorInfo = @xErrorInfo 
	                    WHERE xSyncRecordID = @xSyncRecordID;

                    SELECT @xResultID = 
	                    CASE
		                    WHEN @@ROWCOUNT != 1 THEN 611 
		                    WHEN @xSyncStatusID = 0 THEN 610
		                    ELSE 612
	                    END
                END ";
        }
        /// <summary>
        /// Returns the procedure text that appends one row to the error log, stamped with the UTC
        /// time; it has no output parameter and returns no code.
        /// </summary>
        public static string fxsp_ErrLog_cr()
        {
            // Each call inserts a new row, with no check for duplicates. Values longer than a
            // parameter's declared size, such as 500 characters for the message or 4000 for the
            // stack trace, are cut to that size by the parameter type before they are inserted.
            return @"CREATE PROCEDURE [dbo].[fxsp_ErrLog_cr] 
                ( 
	                @xErrMsg nvarchar(500) 
	                ,@xErrDetail nvarchar(1000) 
	                ,@xErrGroup nvarchar(50) 
	                ,@xErrLevel nvarchar(25) 
	                ,@xSourceFile nvarchar(255) 
	                ,@xStackTrace nvarchar(4000) 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;

	                INSERT INTO [dbo].[fxtb_ErrLog] 
	                ( 
		                xCrDate 
		                ,xErrMsg 
		                ,xErrDetail 
		                ,xErrGroup 
		                ,xErrLevel 
		                ,xSourceFile 
		                ,xStackTrace 
	                ) 
	                VALUES 
	                ( 
		                --GETDATE() 
									/* UTC - comment line above and uncomment line below */
									GETUTCDATE() 
		                ,@xErrMsg 
		                ,@xErrDetail 
		                ,@xErrGroup 
		                ,@xErrLevel 
		                ,@xSourceFile 
		                ,@xStackTrace 
	                );
                END ";
        }
        /// <summary>
        /// Returns the approval-request procedure text, written as a single line in which tabs and
        /// spaces separate the SQL tokens.
        /// </summary>
        public static string fxsp_ApprovalReqList_cr()
        {
            // @xResultID starts at 150 and becomes 151 only when @@error is above 0 after the
            // INSERT. Each new request is stored with xReqStatus 3, an empty reply and the UTC
            // creation time, and a null description is stored as an empty string. No check is made
            // for an existing request for the same message or users, so repeated calls insert
            // repeated rows.
            return @"CREATE PROCEDURE [dbo].[fxsp_ApprovalReqList_cr] ( 	@xFromUserID bigint 	,@xAssignToUserID bigint 	,@xMessageID bigint 	,@xDesc nvarchar(255) 	,@xResultID int OUTPUT ) WITH ENCRYPTION AS BEGIN 	SET NOCOUNT ON;  	SET @xResultID = 150;  	INSERT INTO dbo.fxtb_ApprovalReqList ( 		xFromUserID 		,xAssignToUserID 		,xMessageID 		,xCrDate 		,xReqStatus 		,xDesc 		,xReply 	) VALUES ( 		@xFromUserID 		,@xAssignToUserID 		,@xMessageID   ,GETUTCDATE() 		,3 		,ISNULL(@xDesc,'') 		,N'' 	);  	IF (@@error > 0) begin 		SET @xResultID = 151;  	end	END ";
        }
    }
}
