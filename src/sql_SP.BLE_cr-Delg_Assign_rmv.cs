/*
 * Builds the T-SQL text of fifteen stored procedures as verbatim strings, one static method per
 * procedure. They cover blacklist entries, publications and subscriptions, contact addresses, a
 * contact-match scratch table and delegation assignments. No method touches a database or shares
 * state; each only returns a CREATE PROCEDURE statement for a caller to execute. Because SQL
 * Server requires CREATE PROCEDURE to open its batch, each string has to run as a batch of its
 * own. Most procedures report their outcome through an @xResultID OUTPUT parameter that starts at
 * one code and is replaced as duplicate, approval and @@ERROR checks are passed, and rows they
 * write are stamped with GETUTCDATE.
 */
using System.Windows.Forms;

namespace dbUpdatePatch {
    partial class sql_SP {
        /// <summary>
        /// Create stored procedure fxsp_BLE_cr
        /// </summary>
        public static string fxsp_BLE_cr() {
            // Inserts a dial string under a blacklist publication unless that exact xBLpID and
            // xDialString pair already exists; the same dial string under a different publication
            // is allowed. The outputs start at 1061 and -1, so a duplicate returns them unchanged.
            // Otherwise the result becomes 1060 before the insert, @xBLeID takes @@IDENTITY, and
            // 1062 replaces the result when @@ERROR is nonzero. The existence check runs WITH
            // (NOLOCK), so it also sees uncommitted rows.
            return @"CREATE PROCEDURE [dbo].[fxsp_BLE_cr] 
                ( 
	                @xBLpID bigint 
	                ,@xDialString varchar(25) 
	                ,@xIsActive bit 
	                ,@xBLeID bigint OUTPUT 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xAlreadyExist bit;

	                SET NOCOUNT ON; 	
	                SET @xResultID = 1061;
	                SET @xBLeID = -1;
	                SET @xAlreadyExist = 0;

	                IF EXISTS (SELECT * FROM dbo.fxtb_BlackList_Entries WITH (NOLOCK) WHERE xBLpID = @xBLpID AND xDialString = @xDialString)
		                SET @xAlreadyExist = 1;

	                IF (@xAlreadyExist = 0) begin 
		                SET @xResultID = 1060;
		                --INSERT INTO dbo.fxtb_BlackList_Entries (xBLpID,xDialString,xIsActive,xCrDate) VALUES (@xBLpID,@xDialString,@xIsActive,GETDATE());
										/* UTC - comment line above and uncomment line below */
										INSERT INTO dbo.fxtb_BlackList_Entries (xBLpID,xDialString,xIsActive,xCrDate) VALUES (@xBLpID,@xDialString,@xIsActive,GETUTCDATE());

		                SET @xBLeID = @@IDENTITY; 

		                IF (@@ERROR <> 0) 
			                SET @xResultID = 1062;	
	                end	
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_BLE_upd
        /// </summary>
        public static string fxsp_BLE_upd() {
            // Looks up the entry's publication first, starting from -1, so an unknown @xBLeID
            // leaves @xBLpID at -1. The guard @xBLpID > 0 then skips the update and the procedure
            // returns 1064. The duplicate test excludes the row itself with xBLeID <> @xBLeID, so
            // saving an entry with its own dial string passes. A dial string already used by
            // another entry in the same publication returns 1064. On the update path the result is
            // 1063, or 1065 when @@ERROR is nonzero.
            return @"CREATE PROCEDURE [dbo].[fxsp_BLE_upd] 
                ( 
	                @xBLeID bigint 
	                ,@xDialString varchar(25) 
	                ,@xIsActive bit 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xAlreadyExist bit;
	                DECLARE @xBLpID bigint;

	                SET NOCOUNT ON; 	
	                SET @xResultID = 1064;
	                SET @xAlreadyExist = 0;
	                SET @xBLpID = -1;

	                SELECT @xBLpID = xBLpID FROM dbo.fxtb_BlackList_Entries WITH (NOLOCK) WHERE xBLeID = @xBLeID;

	                IF EXISTS (SELECT * FROM dbo.fxtb_BlackList_Entries WITH (NOLOCK) WHERE xBLpID = @xBLpID AND xDialString = @xDialString AND xBLeID <> @xBLeID)
		                SET @xAlreadyExist = 1;

	                IF (@xAlreadyExist = 0 AND @xBLpID > 0) begin 
		                SET @xResultID = 1063;

		                UPDATE dbo.fxtb_BlackList_Entries WITH (ROWLOCK) 
		                SET xDialString = @xDialString 
			                ,xIsActive = @xIsActive 
			                --,xLastChgDate = GETDATE() 
											/* UTC - comment line above and uncomment line below */  
											,xLastChgDate = GETUTCDATE() 
		                WHERE xBLeID = @xBLeID;
                 
		                IF (@@ERROR <> 0) 
			                SET @xResultID = 1065;	
	                end	
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_BLE_rmv
        /// </summary>
        public static string fxsp_BLE_rmv() {
            // Deletes the entry only when @xApproveSign equals the literal in the comparison. Any
            // other value deletes nothing and returns 1067. On a match the result becomes 1066 and
            // falls back to 1067 if @@error is nonzero after the delete. An @xBLeID with no row is
            // not an error, so it also returns 1066.
            return @"CREATE PROCEDURE [dbo].[fxsp_BLE_rmv] 
                ( 
	                @xBLeID bigint 
	                ,@xApproveSign varchar(25) 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 	
	                SET @xResultID = 1067;

	                IF (@xApproveSign = 'fxc07BLErmv3752') begin 
		                SET @xResultID = 1066; 

		                DELETE FROM dbo.fxtb_BlackList_Entries WHERE xBLeID = @xBLeID;

		                IF (@@error <> 0) begin 
			                SET @xResultID = 1067;
		                end
	                end
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_BLP_cr
        /// </summary>
        public static string fxsp_BLP_cr() {
            // Creates a publication unless any existing publication already has the same xName, so
            // names are unique across all publications and not per creator. The outputs start at
            // 1051 and -1 and switch to 1050 on the insert path. @xBLpID then takes @@IDENTITY,
            // and 1052 is set when @@error is nonzero. @xMsgTypeID is stored as given, alongside
            // the creator, description and active flag.
            return @"CREATE PROCEDURE [dbo].[fxsp_BLP_cr] 
                ( 
	                @xCreatorID bigint 
	                ,@xName nvarchar(100) 
	                ,@xDesc nvarchar(100) 
	                ,@xIsActive bit 
									,@xMsgTypeID int
	                ,@xBLpID bigint OUTPUT 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	                DECLARE @xAlreadyExist bit; 		
	                SET @xResultID = 1051;
	                SET @xAlreadyExist = 0;
	                SET @xBLpID = -1;

	                IF EXISTS (SELECT * FROM dbo.fxtb_BlackList_Publications WITH (NOLOCK) WHERE xName = @xName) 
		                SET @xAlreadyExist = 1; 

	                IF (@xAlreadyExist = 0) begin 
		                SET @xResultID = 1050; 

		                --INSERT INTO dbo.fxtb_BlackList_Publications (xCreatorID,xName,xDesc,xIsActive,xCrDate,xMsgTypeID) VALUES (@xCreatorID,@xName,@xDesc,@xIsActive,GETDATE(),@xMsgTypeID); 
										/* UTC - comment line above and uncomment line below */
										INSERT INTO dbo.fxtb_BlackList_Publications (xCreatorID,xName,xDesc,xIsActive,xCrDate,xMsgTypeID) VALUES (@xCreatorID,@xName,@xDesc,@xIsActive,GETUTCDATE(),@xMsgTypeID); 
                	
		                SET @xBLpID = @@IDENTITY;

		                IF (@@error <> 0) begin 
			                SET @xResultID = 1052;
		                end
	                end
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_BLP_upd
        /// </summary>
        public static string fxsp_BLP_upd() {
            // Rejects, with 1054, a name already held by a different xBLpID; keeping the
            // publication's own name passes because the check excludes @xBLpID. No lookup confirms
            // that the publication exists, so an unknown @xBLpID updates zero rows and still
            // returns 1053. 1055 is set when @@error is nonzero. Every editable column, including
            // xMsgTypeID, is overwritten, so callers must pass current values for any fields they
            // want to keep.
            return @"CREATE PROCEDURE [dbo].[fxsp_BLP_upd] 
                ( 
	                @xBLpID bigint 
	                ,@xName nvarchar(100) 
	                ,@xDesc nvarchar(100) 
	                ,@xIsActive bit 
									,@xMsgTypeID int
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	                DECLARE @xAlreadyExist bit; 		
	                SET @xResultID = 1054;
	                SET @xAlreadyExist = 0;

	                IF EXISTS (SELECT * FROM dbo.fxtb_BlackList_Publications WITH (NOLOCK) WHERE xName = @xName AND xBLpID <> @xBLpID) 
		                SET @xAlreadyExist = 1; 

	                IF (@xAlreadyExist = 0) begin 
		                SET @xResultID = 1053; 

		                UPDATE dbo.fxtb_BlackList_Publications WITH (ROWLOCK) 
		                SET xName = @xName 
			                ,xDesc = @xDesc 
			                ,xIsActive = @xIsActive 
			                --,xLastChgDate = GETDATE() 
											/* UTC - comment line above and uncomment line below */
											,xLastChgDate = GETUTCDATE() 
											,xMsgTypeID = @xMsgTypeID
		                WHERE xBLpID = @xBLpID;

		                IF (@@error <> 0) begin 
			                SET @xResultID = 1055;
		                end
	                end
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_BLP_rmv
        /// </summary>
        public static string fxsp_BLP_rmv() {
            // With a matching approve sign, removes the publication's subscriptions, then its
            // entries, then the publication row itself, all selected by @xBLpID. A mismatched sign
            // deletes nothing and returns 1057. On the approved path the result is 1056, replaced
            // by 1057 when @@error is nonzero at the check that follows the publication delete.
            return @"CREATE PROCEDURE [dbo].[fxsp_BLP_rmv] 
                ( 
	                @xBLpID bigint 
	                ,@xApproveSign varchar(25) 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 	
	                SET @xResultID = 1057;

	                IF (@xApproveSign = 'fxc07BLPrmv8026') begin 
		                SET @xResultID = 1056; 

		                DELETE FROM dbo.fxtb_BlackList_Subscriptions WHERE xBLpID = @xBLpID;
		                DELETE FROM dbo.fxtb_BlackList_Entries WHERE xBLpID = @xBLpID;
		                DELETE FROM dbo.fxtb_BlackList_Publications WHERE xBLpID = @xBLpID;

		                IF (@@error <> 0) begin 
			                SET @xResultID = 1057;
		                end
	                end
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_BLS_cr
        /// </summary>
        public static string fxsp_BLS_cr() {
            // Refuses a second subscription row for the same xSubscriberID and xBLpID. The check
            // ignores @xSubscriberTypeID and @xSubscriberTermID, so the same ID with a different
            // type or term still counts as existing. Codes come in two parallel sets: 1071 for an
            // existing row, 1070 on the insert path and 1072 after nonzero @@ERROR, shifted to
            // 1081, 1080 and 1082 when the term is 'EX'. Example: an 'EX' request for an existing
            // pair returns 1081. @xBLsID is assigned only on the insert path.
            return @"CREATE PROCEDURE [dbo].[fxsp_BLS_cr] 
                ( 
	                @xBLpID bigint 
	                ,@xSubscriberID bigint -- could be userid, domainid, agentid. 
	                ,@xSubscriberTypeID varchar(2) -- U:user, D:domain, A:agent
	                ,@xSubscriberTermID varchar(2) -- SU:subscribe, EX:exempted
	                ,@xIsActive bit 
	                ,@xBLsID bigint OUTPUT 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xAlreadySubscribe bit;
	                SET NOCOUNT ON; 	
	                SET @xAlreadySubscribe = 0;
	                SET @xResultID = 1071;	

	                IF (@xSubscriberTermID = 'EX') 
		                SET @xResultID = 1081;

	                IF EXISTS (SELECT * FROM dbo.fxtb_BlackList_Subscriptions WITH (NOLOCK) WHERE xSubscriberID = @xSubscriberID AND xBLpID = @xBLpID)
		                SET @xAlreadySubscribe = 1;	

	                IF (@xAlreadySubscribe = 0) begin 
		                SET @xResultID = 1070;
                	
		                IF (@xSubscriberTermID = 'EX') 
			                SET @xResultID = 1080;

		                --INSERT INTO dbo.fxtb_BlackList_Subscriptions (xSubscriberID,xSubscriberTypeID,xSubscriberTermID,xBLpID,xIsActive,xCrDate) VALUES (@xSubscriberID,@xSubscriberTypeID,@xSubscriberTermID,@xBLpID,@xIsActive,GETDATE());
										/* UTC - comment line above and uncomment line below */
									  INSERT INTO dbo.fxtb_BlackList_Subscriptions (xSubscriberID,xSubscriberTypeID,xSubscriberTermID,xBLpID,xIsActive,xCrDate) VALUES (@xSubscriberID,@xSubscriberTypeID,@xSubscriberTermID,@xBLpID,@xIsActive,GETUTCDATE());


		                SET @xBLsID = @@IDENTITY;

		                IF (@@ERROR <> 0) 
			                SET @xResultID = 1072; 

		                IF (@xResultID = 1072 AND @xSubscriberTermID = 'EX') 
			                SET @xResultID = 1082;
	                end
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_BLS_upd
        /// </summary>
        public static string fxsp_BLS_upd() {
            // Changes only xIsActive and the UTC change date of one subscription, with no
            // duplicate or existence check. The term is read first, with ISNULL turning null into
            // '', solely to choose the code set. The result is 1073, or 1074 after nonzero
            // @@ERROR, and becomes 1083 or 1084 when the term is 'EX'. An unknown @xBLsID leaves
            // the term as '', updates nothing and returns 1073.
            return @"CREATE PROCEDURE [dbo].[fxsp_BLS_upd] 
                ( 
	                @xBLsID bigint 
	                ,@xIsActive bit 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xSubscriberTermID varchar(2);
	                SET NOCOUNT ON; 	
	                SET @xResultID = 1073;	
	                SET @xSubscriberTermID = '';	

	                SELECT @xSubscriberTermID = ISNULL(xSubscriberTermID,'') FROM dbo.fxtb_BlackList_Subscriptions WITH (NOLOCK) WHERE xBLsID = @xBLsID;

	                IF (@xSubscriberTermID = 'EX') 
		                SET @xResultID = 1083;

	                UPDATE dbo.fxtb_BlackList_Subscriptions WITH (ROWLOCK) 
	                SET xIsActive = @xIsActive 
		                --,xLastChgDate = GETDATE() 
										/* UTC - comment line above and uncomment line below */
										,xLastChgDate = GETUTCDATE() 
	                WHERE xBLsID = @xBLsID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 1074; 

	                IF (@xResultID = 1074 AND @xSubscriberTermID = 'EX') 
		                SET @xResultID = 1084;
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_BLS_rmv
        /// </summary>
        public static string fxsp_BLS_rmv() {
            // Reads the subscription's term first so that every outcome can shift into the 108x
            // codes for 'EX' rows. Without a matching approve sign nothing is deleted and the
            // result is 1076, or 1086 for an 'EX' row. With a match it becomes 1075 or 1085. A
            // nonzero @@error drops it back to 1076, and then to 1086 for 'EX'. This read has no
            // ISNULL, so a null term compares as not 'EX'.
            return @"CREATE PROCEDURE [dbo].[fxsp_BLS_rmv] 
                ( 
	                @xBLsID bigint 
	                ,@xApproveSign varchar(25)  
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xSubscriberTermID varchar(2);
	                SET NOCOUNT ON; 
	                SET @xResultID = 1076;
	                SET @xSubscriberTermID = '';	

	                SELECT @xSubscriberTermID = xSubscriberTermID FROM dbo.fxtb_BlackList_Subscriptions WITH (NOLOCK) WHERE xBLsID = @xBLsID;

	                IF (@xSubscriberTermID = 'EX') 
		                SET @xResultID = 1086;

	                IF (@xApproveSign = 'fxc07BLSrmv5318') begin 
		                SET @xResultID = 1075; 

		                IF (@xSubscriberTermID = 'EX') 
			                SET @xResultID = 1085;

		                DELETE FROM dbo.fxtb_BlackList_Subscriptions WHERE xBLsID = @xBLsID;

		                IF (@@error <> 0)  
			                SET @xResultID = 1076;
                		
		                IF (@xResultID = 1076 AND @xSubscriberTermID = 'EX') 
			                SET @xResultID = 1086;
	                end
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_Contact_Address_cr
        /// </summary>
        public static string fxsp_Contact_Address_cr() {
            // For a primary address of type 1, calls dbo.fxfn_EmailAvail_Check with the display
            // address. Any value other than -1 from that call sets the result to 281 and skips the
            // insert. Non-primary addresses and other types skip the call, because
            // @xExistedAddressID stays -1. On insert the result stays 280 and @xAddressID takes
            // @@IDENTITY. Null primary and notify flags are stored as 0 through ISNULL, while
            // @xIsSync is stored as passed.
            return @"CREATE PROCEDURE [dbo].[fxsp_Contact_Address_cr] 
                (
	                @xContactID bigint
	                ,@xAddressTypeID tinyint
	                ,@xIsPrimary bit 
	                ,@xUseInInboundNotify bit
	                ,@xUseInOutboundNotify bit 
	                ,@xDisplayAddress nvarchar(255) 
	                ,@xCanonicalAddress nvarchar(255) 
	                ,@xIsSync bit 
	                ,@xAddressID bigint OUTPUT 
	                ,@xResultID int OUTPUT
                )
                WITH ENCRYPTION AS
                BEGIN
	                SET NOCOUNT ON;
	                DECLARE @xExistedAddressID bigint;
	                SET @xExistedAddressID = -1;
	                SET @xResultID = 280;
                	
	                IF (@xIsPrimary = 1 AND @xAddressTypeID = 1) 
		                SELECT @xExistedAddressID = dbo.fxfn_EmailAvail_Check (@xDisplayAddress); 
                	
	                IF (@xExistedAddressID = -1) begin 
		                INSERT INTO dbo.fxtb_Contact_Addresses 
		                (
			                xContactID
			                ,xCrDate
			                ,xAddressTypeID
			                ,xIsPrimary
			                ,xUseInInboundNotify
			                ,xUseInOutboundNotify 
			                ,xDisplayAddress 
			                ,xCanonicalAddress 
			                ,xIsSync 
		                ) 
		                VALUES
		                (
			                @xContactID
			                --,GETDATE()
											/* UTC - comment line above and uncomment line below */
											,GETUTCDATE()
			                ,@xAddressTypeID
			                ,ISNULL(@xIsPrimary,0) 
			                ,ISNULL(@xUseInInboundNotify,0)
			                ,ISNULL(@xUseInOutboundNotify,0) 
			                ,@xDisplayAddress
			                ,@xCanonicalAddress 
			                ,@xIsSync 
		                );

		                SET @xAddressID = @@IDENTITY;
	                end
	                ELSE 
		                SET @xResultID = 281;

	                RETURN;	
                END";
        }

        /// <summary>
        /// Create stored procedure fxsp_Contact_Address_del
        /// </summary>
        public static string fxsp_Contact_Address_del() {
            // Deletes one address row by ID. The result is 284, or 285 when @@ERROR is nonzero,
            // and an ID with no matching row still returns 284.
            return @"CREATE PROCEDURE [dbo].[fxsp_Contact_Address_del] 
( 
	@xAddressID bigint 
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON;
	SET @xResultID = 284;

	DELETE FROM [dbo].[fxtb_Contact_Addresses] WITH (ROWLOCK) 
	WHERE xAddressID = @xAddressID; 

	IF (@@ERROR <> 0) begin 
		SET @xResultID = 285;
   end
END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_Contact_Address_upd
        /// </summary>
        public static string fxsp_Contact_Address_upd() {
            // Runs the same check as the create procedure for primary type-1 addresses, but also
            // accepts a returned ID equal to @xAddressID, so an address can be saved again under
            // its own value. Example: if the check returns 57 while updating address 57, the
            // update runs and the result stays 282; if it returns 40, nothing changes and the
            // result is 283. All six columns are overwritten, and here null flags are not mapped
            // to 0.
            return @"CREATE PROCEDURE [dbo].[fxsp_Contact_Address_upd] 
                ( 
	                @xAddressID bigint 
	                ,@xIsPrimary bit
	                ,@xDisplayAddress nvarchar(255) 
	                ,@xCanonicalAddress nvarchar(255) 
	                ,@xUseInInboundNotify bit 
	                ,@xUseInOutboundNotify bit 
	                ,@xAddressTypeID tinyint 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	                DECLARE @xExistedAddressID bigint;
	                SET @xExistedAddressID = -1;
	                SET @xResultID = 282;
                	
	                IF (@xIsPrimary = 1 AND @xAddressTypeID = 1) 
		                SELECT @xExistedAddressID = dbo.fxfn_EmailAvail_Check (@xDisplayAddress); 
                	
	                IF (@xExistedAddressID = -1 OR @xExistedAddressID = @xAddressID) begin 
		                UPDATE dbo.fxtb_Contact_Addresses WITH (ROWLOCK) 
		                SET xIsPrimary = @xIsPrimary 
			                ,xUseInInboundNotify = @xUseInInboundNotify 
			                ,xUseInOutboundNotify = @xUseInOutboundNotify 
			                ,xDisplayAddress = @xDisplayAddress 
			                ,xCanonicalAddress = @xCanonicalAddress 
			                ,xAddressTypeID = @xAddressTypeID 
		                WHERE xAddressID = @xAddressID;
	                end
	                ELSE 
		                SET @xResultID = 283;

	                RETURN;
                END";
        }

        /// <summary>
        /// Create stored procedure fxsp_Contacts_Match_tmp_cr
        /// </summary>
        public static string fxsp_Contacts_Match_tmp_cr() {
            // Inserts @xTmpCode, contact ID and cleaned display address for type-12 addresses
            // drawn from three sources. The first is non-external domain address books: the user's
            // own domain with visibility not 4, parent domains joined to it with visibility 2, and
            // other domains with visibility 3. The second is the user's own contacts except the
            // self contact. The third is other users' contacts at visibility 2 within the domain
            // or 3 anywhere, excluding self and group-view-only contacts. UNION drops duplicate
            // rows, addresses that clean to '' are skipped, and nothing reports a result.
            return @"CREATE PROCEDURE [dbo].[fxsp_Contacts_Match_tmp_cr] 
(
	@xTmpCode varchar(6)
	,@xUserID bigint
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
	
	INSERT INTO dbo.fxtb_Contacts_Match_tmp (xTmpCode,xContactID,xAddress)  
		SELECT @xTmpCode, c.xContactID, dbo.fxfn_Cleaner_Str(a.xDisplayAddress) xAddress 
		FROM ( 
		SELECT ab.xAddrBookID,ab.xAddrBookName,ab.xDomainID,ab.xIsAddrBookExt,ab.xAddrBookConnTypeID,ab.xQueryExpr 
		FROM dbo.fxtb_Contact_AddrBooks ab WITH (NOLOCK) 
		WHERE ab.xDomainID = dbo.fxfn_DomainID_get(@xUserID) AND ab.xIsDomainAddrBook = 1 AND ab.xVisibilityID NOT IN (4) 
		UNION 
		SELECT ab.xAddrBookID,ab.xAddrBookName,ab.xDomainID,ab.xIsAddrBookExt,ab.xAddrBookConnTypeID,ab.xQueryExpr 
		FROM dbo.fxtb_Contact_AddrBooks ab WITH (NOLOCK) 
		RIGHT JOIN dbo.fxtb_Domains_Joints dj WITH (NOLOCK) ON (ab.xDomainID = dj.xJntParentDomainID) 
		WHERE dj.xJntChildDomainID = dbo.fxfn_DomainID_get(@xUserID) 
		AND dj.xJntChildDomainID <> dj.xJntParentDomainID 
		AND ab.xIsDomainAddrBook = 1 
		AND ab.xVisibilityID IN (2) 
		UNION 
		SELECT ab.xAddrBookID,ab.xAddrBookName,ab.xDomainID,ab.xIsAddrBookExt,ab.xAddrBookConnTypeID,ab.xQueryExpr 
		FROM dbo.fxtb_Contact_AddrBooks ab WITH (NOLOCK) 
		WHERE ab.xIsDomainAddrBook = 1 AND ab.xVisibilityID IN (3) AND ab.xDomainID <> dbo.fxfn_DomainID_get(@xUserID) 
		) b 
		JOIN dbo.fxtb_Contacts c WITH (NOLOCK) ON (b.xAddrBookID = c.xAddrBookID) 
		JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (a.xContactID = c.xContactID) 
		WHERE b.xIsAddrBookExt = 0 AND a.xAddressTypeID IN (12) AND dbo.fxfn_Cleaner_Str(a.xDisplayAddress) <> ''
		UNION
		SELECT @xTmpCode, c.xContactID,dbo.fxfn_Cleaner_Str(a.xDisplayAddress) xAddress 
		FROM dbo.fxtb_Contacts c WITH (NOLOCK) 
			INNER JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID AND a.xAddressTypeID IN (12))
		WHERE c.xUserID = @xUserID AND c.xIsSelfContact = 0 AND dbo.fxfn_Cleaner_Str(a.xDisplayAddress) <> '' 
		UNION 
		SELECT @xTmpCode, c.xContactID, dbo.fxfn_Cleaner_Str(a.xDisplayAddress) xAddress  
		FROM dbo.fxtb_Contacts c WITH (NOLOCK) 
			JOIN dbo.fxtb_Contact_Addresses a WITH (NOLOCK) ON (c.xContactID = a.xContactID AND a.xAddressTypeID IN (12))
		WHERE ((c.xDomainID = dbo.fxfn_DomainID_get(@xUserID) AND c.xUserID <> @xUserID AND c.xVisibilityID = 2) OR (c.xUserID <> @xUserID AND c.xVisibilityID = 3)) 
			AND (c.xIsSelfContact <> 1) AND (c.xIsContactGrpViewOnly <> 1) 
			AND dbo.fxfn_Cleaner_Str(a.xDisplayAddress) <> ''

	RETURN;
END";
        }

        /// <summary>
        /// Create stored procedure fxsp_Delg_Assign_cr
        /// </summary>
        public static string fxsp_Delg_Assign_cr() {
            // Inserts a row for the @xDelegator and @xDelegatee pair with @xProfileID, unless that
            // pair already exists. The check ignores @xProfileID, so the same pair cannot be added
            // again under another profile. The result is 166 when the pair exists and 165 after
            // the insert. It is returned both through the OUTPUT parameter and as the procedure's
            // return value.
            return @"CREATE PROCEDURE [dbo].[fxsp_Delg_Assign_cr] 
                ( 
	                @xProfileID int 
	                ,@xDelegator bigint 
	                ,@xDelegatee bigint 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;  
	                SET @xResultID = 166;
                	
	                IF NOT EXISTS (SELECT 1 FROM dbo.fxtb_Delg_Assign WITH (NOLOCK) WHERE xDelegator = @xDelegator AND xDelegatee = @xDelegatee) begin 
		                --INSERT INTO dbo.fxtb_Delg_Assign (xProfileID,xCrDate,xDelegator,xDelegatee) VALUES (@xProfileID,GETDATE(),@xDelegator,@xDelegatee); 
										/* UTC - comment line above and uncomment line below */
										INSERT INTO dbo.fxtb_Delg_Assign (xProfileID,xCrDate,xDelegator,xDelegatee) VALUES (@xProfileID,GETUTCDATE(),@xDelegator,@xDelegatee); 

                		
		                SET @xResultID = 165;
	                end		

	                RETURN @xResultID;
                END ";
        }

        /// <summary>
        /// Create stored procedure fxsp_Delg_Assign_rmv
        /// </summary>
        public static string fxsp_Delg_Assign_rmv() {
            // Deletes an assignment by xAssignID and always reports 167, through both the OUTPUT
            // parameter and the return value, whether or not a row matched.
            return @"CREATE PROCEDURE [dbo].[fxsp_Delg_Assign_rmv] 
                ( 
	                @xAssignID bigint 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;  
	                SET @xResultID = 167;
                	
	                DELETE FROM dbo.fxtb_Delg_Assign WITH (ROWLOCK) WHERE xAssignID = @xAssignID;

	                RETURN @xResultID;
                END ";
        }
    }
}
