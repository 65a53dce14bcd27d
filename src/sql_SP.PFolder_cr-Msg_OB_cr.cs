/*
 * Builds the T-SQL text of CREATE PROCEDURE statements for personal folders, version records,
 * domain settings, contacts, contact groups, address books and fax messages, each returned as a
 * string by its own static method of the partial class sql_SP. The methods share no state and call
 * none of each other; order matters only inside the SQL, where fxsp_Msg_IB_cr and fxsp_Msg_OB_cr
 * execute dbo.fxsp_Sys_Seq_get and fxsp_Msg_OB_cr executes dbo.fxsp_Msg_Owner_cr, so those
 * procedures must exist when the generated ones run. Most procedures report an outcome through an
 * @xResultID OUTPUT code set on the normal path and changed on a duplicate, non-empty or @@ERROR
 * case. New identity keys are read with @@IDENTITY right after the INSERT, and creation times come
 * from GETUTCDATE except in fxsp_Msg_IB_cr, where the caller supplies @xCrDate.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {

        public static string fxsp_PFolder_cr()
        {
            // Pieces are joined with spaces and tabs, not line breaks, so the body ends up on one
            // line and a -- comment added to any piece would swallow everything after it.
            // @xFolderNameExist becomes 1 only for a row with the same user, parent and name, and
            // the names INBOX, OUTBOX, SENT, FAILED, CANCELLED, HOLD and TRASH are refused
            // regardless, so asking for a folder named TRASH returns 31 with no insert and
            // @xNewFolderID unset. Otherwise the row goes in with xIsEditable 1 and its key is
            // taken from @@IDENTITY.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_PFolder_cr] " +
            "\t@xUserID bigint " +
            "\t,@xNewFolderName nvarchar(100) " +
            "\t,@xNewParentFolderID int " +
            "\t,@xNewFolderID int OUTPUT " +
            "\t,@xResultID int OUTPUT " +
            "WITH ENCRYPTION AS " +
            "BEGIN " +
            "\tSET NOCOUNT ON; " +
            " " +
            "\tDECLARE @SQLString nvarchar(1000); " +
            "\tDECLARE @xPOSTParamList nvarchar(1000); " +
            "\tDECLARE @xFolderNameExist tinyint; " +
            "\tDECLARE @xPFolderMaxLevel tinyint; " +
            "\tSET @xFolderNameExist = 0; " +
            " " +
            "\tSELECT @xFolderNameExist = 1 " +
            "\tFROM fxtb_PersonalFolder a WITH (NOLOCK) " +
            "\tWHERE a.xUserID = @xUserID " +
            "\t\tand a.xParentFolderID = @xNewParentFolderID " +
            "\t\tand a.xFolderName = @xNewFolderName " +
            " " +
            "\tIF(@xFolderNameExist <> 0 OR @xNewFolderName = N'INBOX' OR @xNewFolderName = N'OUTBOX' OR @xNewFolderName = N'SENT' OR @xNewFolderName = N'FAILED' OR @xNewFolderName = N'CANCELLED' OR @xNewFolderName = N'HOLD' OR @xNewFolderName = N'TRASH') begin " +
            "\t\tSET @xResultID = 31; " +
            "\t\treturn; " +
            "\tend " +
            " " +
            "\tELSE begin " +
            "\t\tINSERT INTO dbo.fxtb_PersonalFolder\t\t\t( " +
            "\t\t\txUserID " +
            "\t\t\t,xFolderName " +
            "\t\t\t,xFolderCrDate " +
            "\t\t\t,xParentFolderID " +
            "\t\t\t,xIsEditable " +
            "\t\t) " +
            "\t\tVALUES " +
            "\t\t( " +
            "\t\t\t@xUserID " +
            "\t\t\t,@xNewFolderName    ,GETUTCDATE() " +
            "\t\t\t,@xNewParentFolderID " +
            "\t\t\t,1 " +
            "\t\t); " +
            "\t\tSET @xNewFolderID = @@IDENTITY; " +
            " " +
            "\t\tIF (@@ERROR <> 0) " +
            "\t\t\tSET @xResultID = 32; " +
            " " +
            "\t\tSET @xResultID = 30; " +
            "\tend " +
            " " +
            "\tRETURN; " +
            "END ";

            return strSql;
        }

        /// <summary>
        /// Returns the CREATE text for fxsp_PFolder_rmv, which deletes one of a user's folders only
        /// when no folder of that user names it as parent, so a folder tree has to be removed from
        /// the leaves upward.
        /// </summary>
        public static string fxsp_PFolder_rmv()
        {
            // Every piece ends in \r\n, so the embedded -- comments stop at their own line. The
            // child count looks only at @xUserID's rows; any child gives 51 and nothing is
            // touched. On the delete path the folder row is removed first, then that user's
            // fxtb_Messages_Owners rows for the folder are repointed to folder 1007. The @@error
            // test sees only that UPDATE and gives 52 with an early return, else 50. A folder with
            // no messages still yields 50, since an UPDATE of zero rows raises no error.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_PFolder_rmv] \r\n" +
                            "(\r\n" +
                            "	-- Required parameters\r\n" +
                            "    @xUserID bigint\r\n" +
                            "	,@xFolderID int\r\n" +
                            "	,@xResultID int OUTPUT\r\n" +
                            ")\r\n" +
                            "WITH ENCRYPTION AS\r\n" +
                            "BEGIN	\r\n" +
                            "	SET NOCOUNT ON\r\n" +
                            "	DECLARE @xChildFolderCount tinyint;\r\n" +
                            "\r\n" +
                            "	SELECT @xChildFolderCount = count(xFolderID) \r\n" +
                            "	FROM fxtb_PersonalFolder WITH (NOLOCK) \r\n" +
                            "	WHERE xUserID = @xUserID and xParentFolderID = @xFolderID;\r\n" +
                            "\r\n" +
                            "	IF (@xChildFolderCount <> 0) begin\r\n" +
                            "		-- The folder is not empty.\r\n" +
                            "		SET @xResultID = 51;\r\n" +
                            "		return;\r\n" +
                            "	end\r\n" +
                            "\r\n" +
                            "	ELSE begin\r\n" +
                            "\r\n" +
                            "		DELETE FROM fxtb_PersonalFolder WITH (ROWLOCK)\r\n" +
                            "		WHERE xFolderID = @xFolderID and xUserID = @xUserID;\r\n" +
                            "\r\n" +
                            "		-- move messages in the deleted folder to trash folder\r\n" +
                            "		UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) \r\n" +
                            "		SET xFolderID = 1007 \r\n" +
                            "		WHERE xFolderID = @xFolderID AND xUserID = @xUserID;\r\n" +
                            "\r\n" +
                            "		IF (@@error <> 0) begin\r\n" +
                            "			SET @xResultID = 52;\r\n" +
                            "			return\r\n" +
                            "		end\r\n" +
                            "\r\n" +
                            "		SET @xResultID = 50;\r\n" +
                            "	end\r\n" +
                            "\r\n" +
                            "	RETURN\r\n" +
                            "END";

            return strSql;
        }

        public static string fxsp_Sys_Ver_reg()
        {
            // With @xIsApplyUpdatePatch = 1 the row for @xVersionName gets the new number and
            // xLastUpdateDate, and nothing is inserted when no such row exists. With 0 or NULL a
            // row with xInstallDate is inserted only when the name is absent, so an existing row
            // keeps its old number. For example, after name A was installed with 1, a call with
            // number 2 and flag 0 leaves 1 in place, while the same call with flag 1 stores 2.
            // Both dates use the single @xCurrDate read at the start.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Sys_Ver_reg] ( " +
            "\t@xVersionName nvarchar(1000) " +
            "\t,@xVersionNo nvarchar(50) " +
            "\t,@xIsApplyUpdatePatch bit " +
            ") WITH ENCRYPTION AS " +
            "BEGIN " +
            "\tDECLARE @xCurrDate datetime; " +
            "\tDECLARE @xIsVersionNameExist bit; " +
            " " +
            "\tSET NOCOUNT ON; " +
            " SET @xCurrDate = GETUTCDATE(); " +
            "\tSET @xIsVersionNameExist = 0; " +
            " " +
            "\tIF (@xIsApplyUpdatePatch = 1) begin " +
            "\t\tUPDATE dbo.fxtb_System_Ver WITH (ROWLOCK) " +
            "\t\tSET xVersionNo = @xVersionNo " +
            "\t\t\t,xLastUpdateDate = @xCurrDate " +
            "\t\t\tWHERE xVersionName = @xVersionName; " +
            "\tend " +
            " " +
            "\tELSE begin " +
            "\t\tIF EXISTS (SELECT * FROM dbo.fxtb_System_Ver WITH (NOLOCK) WHERE xVersionName = @xVersionName) " +
            "\t\tSET @xIsVersionNameExist = 1; " +
            " " +
            "\t\tIF (@xIsVersionNameExist = 0) begin " +
            "\t\t\tINSERT INTO dbo.fxtb_System_Ver (xVersionName,xVersionNo,xInstallDate) " +
            "\t\t\tVALUES (@xVersionName,@xVersionNo,@xCurrDate); " +
            "\t\tend " +
            "\tend " +
            " " +
            "\tRETURN; " +
            "END ";

            return strSql;
        }

        /// <summary>
        /// Returns the CREATE text for fxsp_Sys_Ver_unReg, which deletes every fxtb_System_Ver row
        /// whose xVersionName matches; an unknown name deletes nothing, and the procedure has no
        /// output to tell the caller either way.
        /// </summary>
        public static string fxsp_Sys_Ver_unReg()
        {
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Sys_Ver_unReg] ( " +
            "\t@xVersionName nvarchar(1000) " +
            ") WITH ENCRYPTION AS " +
            "BEGIN " +
            "\tSET NOCOUNT ON; " +
            " " +
            "\tDELETE FROM dbo.fxtb_System_Ver WHERE xVersionName = @xVersionName; " +
            " " +
            "\tRETURN; " +
            "END ";
            return strSql;
        }

        /// <summary>
        /// Returns the CREATE text for fxsp_Domain_Cfg_cr, which seeds one domain's configuration
        /// from another domain's rows.
        /// </summary>
        public static string fxsp_Domain_Cfg_cr()
        {
            // The INSERT ... SELECT copies each fxtb_Domains_Cfg row of @xParentDomainID, keeping
            // xConfigID, xIsSet, xValue, xConfigCatgID and xIsDomainOverWrite and putting
            // @xDomainID in place of the owner. A parent with five rows gives the new domain five
            // rows; a parent with none gives none, and no result code tells the caller which
            // happened.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Domain_Cfg_cr] ( " +
            "\t@xParentDomainID bigint " +
            "\t,@xDomainID bigint " +
            ") WITH ENCRYPTION AS " +
            "BEGIN " +
            "\tSET NOCOUNT ON; " +
            " " +
            "\tINSERT INTO dbo.fxtb_Domains_Cfg " +
            "\t( " +
            "\t\txDomainID " +
            "\t\t,xConfigID " +
            "\t\t,xIsSet " +
            "\t\t,xValue " +
            "\t\t,xConfigCatgID " +
            "\t\t,xIsDomainOverWrite " +
            "\t) " +
            "\tSELECT @xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite " +
            "\t\tFROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) " +
            "\t\tWHERE xDomainID = @xParentDomainID; " +
            " " +
            "END ";

            return strSql;
        }

        public static string fxsp_Contact_cr()
        {
            // The result code is preset to 210 before the insert. NULL optional inputs become
            // empty strings or 0, so those columns never store NULL. xDomainID falls back to the
            // user ID when dbo.fxfn_DomainID_get returns NULL, and xContactTypeID is fixed at 1, a
            // value the group procedures do not use. With no display name, first name Ann and last
            // name Lee give 'Ann, Lee'; if either part is also NULL the concatenation is NULL
            // under the default CONCAT_NULL_YIELDS_NULL setting.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Contact_cr] \r\n" +
            "(\r\n" +
	            "\t@xUserID bigint \r\n" +
	            "\t,@xAddrBookID int \r\n" +
	            "\t,@xIsSelfContact bit \r\n" +
	            "\t,@xDisplayName nvarchar(50)\r\n" +
	            "\t,@xFirstName nvarchar(50) \r\n" +
	            "\t,@xMiddleName nvarchar(50)\r\n" +
	            "\t,@xLastName nvarchar(50)\r\n" +
	            "\t,@xCompName nvarchar(200)\r\n" +
	            "\t,@xIsContactGrpViewOnly bit \r\n" +
	            "\t,@xVisibilityID int \r\n" +
	            "\t,@xPreferAddressTypeID int\r\n" +
	            "\t,@xSyncObjectID nvarchar(255) \r\n" +
	            "\t,@xIsRRFOn bit \r\n" +
	            "\t,@xIsRRSOn bit \r\n" +
	            "\t,@xDesc nvarchar(100) \r\n" +
	            "\t,@xNewContactID bigint OUTPUT\r\n" +
	            "\t,@xResultID int OUTPUT\r\n" +
            ")\r\n" +
            "WITH ENCRYPTION AS\r\n" +
            "BEGIN\r\n" +
            "\r\n" +
	            "\tSET NOCOUNT ON;\r\n" +
	            "\tSET @xResultID = 210;\r\n" +
	            "\tINSERT INTO dbo.fxtb_Contacts \r\n" +
	            "\t(\r\n" +
		            "\t\txUserID\t\r\n" +
		            "\t\t,xDomainID\r\n" +
		            "\t\t,xAddrBookID \r\n" +
		            "\t\t,xCrDate \r\n" +
		            "\t\t,xIsSelfContact \r\n" +
		            "\t\t,xDisplayName\r\n" +
		            "\t\t,xFirstName \r\n" +
		            "\t\t,xMiddleName \r\n" +
		            "\t\t,xLastName\r\n" +
		            "\t\t,xCompName \r\n" +
		            "\t\t,xContactTypeID \r\n" +
		            "\t\t,xIsContactGrpViewOnly \r\n" +
		            "\t\t,xVisibilityID \r\n" +
		            "\t\t,xPreferAddressTypeID\r\n" +
		            "\t\t,xSyncObjectID \r\n" +
		            "\t\t,xIsRRFOn \r\n" +
		            "\t\t,xIsRRSOn \r\n" +
		            "\t\t,xDesc \r\n" +
	            "\t) \r\n" +
	            "\tVALUES \r\n" +
	            "\t(\r\n" +
		            "\t\t@xUserID \r\n" +
		            "\t\t,ISNULL(dbo.fxfn_DomainID_get(@xUserID),@xUserID)\r\n" +
		            "\t\t,@xAddrBookID \r\n" +
		            "\t\t--,GETDATE() \r\n" +
		            "\t\t/* UTC - comment line above and uncomment line below */\r\n" +
		            "\t\t,GETUTCDATE() \r\n" +
		            "\t\t,@xIsSelfContact \r\n" +
		            "\t\t,ISNULL(@xDisplayName,@xFirstName + ', ' + @xLastName) \r\n" +
		            "\t\t,@xFirstName \r\n" +
		            "\t\t,ISNULL(@xMiddleName,'')\r\n" +
		            "\t\t,@xLastName\r\n" +
		            "\t\t,ISNULL(@xCompName,'') \r\n" +
		            "\t\t,1\r\n" +
		            "\t\t,@xIsContactGrpViewOnly \r\n" +
		            "\t\t,@xVisibilityID\r\n" +
		            "\t\t,@xPreferAddressTypeID\r\n" +
		            "\t\t,ISNULL(@xSyncObjectID,'') \r\n" +
		            "\t\t,ISNULL(@xIsRRFOn,0) \r\n" +
		            "\t\t,ISNULL(@xIsRRSOn,0)\r\n" +
		            "\t\t,ISNULL(@xDesc,'')\r\n" +
	            "\t);\r\n" +
                "\r\n" +
	            "\tSET @xNewContactID = @@IDENTITY;\r\n" +
                "\r\n" +
	            "\tIF (@@ERROR <> 0)\r\n" +
		            "\t\tSET @xResultID = 211;\r\n" +
                "\t\r\n" +
	            "\tRETURN;\r\n" +
            "END";

            return strSql;
        }

        public static string fxsp_Contact_upd()
        {
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Contact_upd] ";
            // Unlike fxsp_Contact_cr, every listed column is assigned straight from its parameter
            // with no ISNULL, so a NULL argument stores NULL, and a column meant to stay unchanged
            // must be passed with its current value. xSyncObjectID, xDomainID, xUserID and
            // xContactTypeID are not written, and a different @xAddrBookID moves the contact to
            // that book. The result is preset to 212; an unknown @xContactID updates no rows,
            // raises no error and still leaves 212.
            strSql += "\r\n( \r\n\t@xContactID bigint " +
	            "\r\n\t,@xDisplayName nvarchar(100) " +
	            "\r\n\t,@xFirstName nvarchar(50) " +
	            "\r\n\t,@xMiddleName nvarchar(50) " +
	            "\r\n\t,@xLastName nvarchar(50) " +
	            "\r\n\t,@xCompName nvarchar(200) " +
	            "\r\n\t,@xIsContactGrpViewOnly bit " +
	            "\r\n\t,@xVisibilityID int " +
	            "\r\n\t,@xPreferAddressTypeID int " +
	            "\r\n\t,@xIsRRFOn bit " +
	            "\r\n\t,@xIsRRSOn bit " +
	            "\r\n\t,@xDesc nvarchar(100)" +
	            "\r\n\t,@xAddrBookID int" +
	            "\r\n\t,@xResultID int OUTPUT " +
	            "\r\n) " +
            "\r\nWITH ENCRYPTION AS " +
            "\r\nBEGIN " +
	            "\r\n\tSET NOCOUNT ON; " +
	            "\r\n\tSET @xResultID = 212;" +
                "\r\n" +
	            "\r\n\tUPDATE dbo.fxtb_Contacts WITH (ROWLOCK) " +
	            "\r\n\tSET xDisplayName = @xDisplayName " +
		            "\r\n\t\t,xFirstName = @xFirstName " +
		            "\r\n\t\t,xMiddleName = @xMiddleName " +
		            "\r\n\t\t,xLastName = @xLastName " +
		            "\r\n\t\t,xCompName = @xCompName " +
		            "\r\n\t\t,xIsContactGrpViewOnly = @xIsContactGrpViewOnly " +
		            "\r\n\t\t,xVisibilityID = @xVisibilityID " +
		            "\r\n\t\t,xIsRRFOn = @xIsRRFOn " +
		            "\r\n\t\t,xIsRRSOn = @xIsRRSOn " +
		            "\r\n\t\t,xDesc = @xDesc " +
		            "\r\n\t\t,xPreferAddressTypeID = @xPreferAddressTypeID " +
		            "\r\n\t\t,xAddrBookID = @xAddrBookID " +
	            "\r\n\tWHERE xContactID = @xContactID; " +

                "\r\n" +
	            "\r\n\tIF (@@ERROR <> 0)" +
		            "\r\n\t\tSET @xResultID = 213;" +
                "\r\n" +
	            "\r\n\tRETURN;" +
            "\r\nEND ";

            return strSql;
        }

        /// <summary>
        /// Returns the CREATE text for fxsp_Contact_Group_cr, which adds a contact group as a row
        /// of its own in fxtb_Contacts.
        /// </summary>
        public static string fxsp_Contact_Group_cr()
        {
            // The duplicate test matches any row of the same user and address book whose
            // xDisplayName equals @xContactGrpName, whatever its type, so a group cannot share a
            // name with an ordinary contact there; a match gives 221 and leaves @xGroupContactID
            // unset. Otherwise the row is written with xContactTypeID 2, xIsSelfContact 0 and
            // empty name-part fields, NULL description and sync ID become '', the key comes from
            // @@IDENTITY and the result is 220. Nothing presets @xResultID, so each branch sets it
            // itself.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Contact_Group_cr] " +
            "\r\n                (" +
	            "\r\n\t                @xAddrBookID int" +
	            "\r\n\t                ,@xUserID bigint\t" +
	            "\r\n\t                ,@xContactGrpName nvarchar(200) " +
	            "\r\n\t                ,@xVisibilityID int" +
	            "\r\n\t                ,@xSyncObjectID nvarchar(255)  " +
	            "\r\n\t                ,@xDesc nvarchar(100) " +
	            "\r\n\t                ,@xGroupContactID bigint OUTPUT" +
	            "\r\n\t                ,@xResultID int OUTPUT" +
            "\r\n                )" +
            "\r\n                WITH ENCRYPTION AS" +
            "\r\n                BEGIN" +
	            "\r\n\t                SET NOCOUNT ON;" +
	            "\r\n\t                DECLARE @xAlreadyExist bit;" +
	            "\r\n\t                SET @xAlreadyExist = 0;" +
                "\r\n" +
	            "\r\n\t                IF EXISTS (SELECT * FROM dbo.fxtb_Contacts WITH (NOLOCK) WHERE xUserID = @xUserID AND xAddrBookID = @xAddrBookID AND xDisplayName = @xContactGrpName)" +
		            "\r\n\t\t                SET @xAlreadyExist = 1;" +
                "\r\n" +
	            "\r\n\t                IF (@xAlreadyExist = 1) begin" +
		            "\r\n\t\t                SET @xResultID = 221;" +
	            "\r\n\t                end" +
                "\r\n" +
	            "\r\n\t                ELSE begin" +
		            "\r\n\t\t                INSERT INTO dbo.fxtb_Contacts " +
		            "\r\n\t\t                (" +
			            "\r\n\t\t\t                xUserID\t" +
			            "\r\n\t\t\t                ,xDomainID " +
			            "\r\n\t\t\t                ,xAddrBookID " +
			            "\r\n\t\t\t                ,xCrDate " +
			            "\r\n\t\t\t                ,xIsSelfContact " +
			            "\r\n\t\t\t                ,xDisplayName" +
			            "\r\n\t\t\t                ,xFirstName " +
			            "\r\n\t\t\t                ,xMiddleName" +
			            "\r\n\t\t\t                ,xLastName" +
			            "\r\n\t\t\t                ,xCompName " +
			            "\r\n\t\t\t                ,xContactTypeID " +
			            "\r\n\t\t\t                ,xVisibilityID" +
			            "\r\n\t\t\t                ,xSyncObjectID " +
			            "\r\n\t\t\t                ,xDesc " +
		            "\r\n\t\t                ) VALUES (" +
			            "\r\n\t\t\t                @xUserID " +
			            "\r\n\t\t\t                ,ISNULL(dbo.fxfn_DomainID_get(@xUserID), @xUserID)  " +
			            "\r\n\t\t\t                ,@xAddrBookID " +
			            "\r\n\t\t\t                --,GETDATE() " +
							"\r\n\t\t\t\t\t\t\t\t\t\t\t/* UTC - comment line above and uncomment line below */" +
							"\r\n\t\t\t\t\t\t\t\t\t\t\t,GETUTCDATE() " +
			            "\r\n\t\t\t                ,0" +
			            "\r\n\t\t\t                ,@xContactGrpName " +
			            "\r\n\t\t\t                ,N''" +
			            "\r\n\t\t\t                ,N''" +
			            "\r\n\t\t\t                ,N''" +
			            "\r\n\t\t\t                ,N'' " +
			            "\r\n\t\t\t                ,2" +
			            "\r\n\t\t\t                ,@xVisibilityID" +
			            "\r\n\t\t\t                ,ISNULL(@xSyncObjectID,'') " +
			            "\r\n\t\t\t                ,ISNULL(@xDesc,'')" +
		            "\r\n\t\t                );" +
                    "\r\n" +
		            "\r\n\t\t                SET @xGroupContactID = @@IDENTITY;" +
		            "\r\n\t\t                SET @xResultID = 220;\t" +
	            "\r\n\t                end" +
	            "\r\n\t                RETURN;" +
            "\r\n                END";


            return strSql;
        }

        /// <summary>
        /// Returns the CREATE text for fxsp_Contact_Group_upd, which renames or moves a group row
        /// and changes its visibility and description.
        /// </summary>
        public static string fxsp_Contact_Group_upd()
        {
            // The result is preset to 225 and becomes 224 only once the UPDATE has run. The clash
            // test looks in the target address book for type 2 rows with the new name, leaving out
            // @xGroupContactID itself, so keeping a group's current name succeeds. If group 9 is
            // renamed to a name held by group 12 in the same book, the result stays 225 and
            // nothing changes. The test filters by book only, not by user, and @xDesc is stored as
            // passed, NULL included.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Contact_Group_upd] " +
            "\r\n( " +
	            "\r\n\t@xGroupContactID bigint " +
	            "\r\n\t,@xAddrBookID int " +
	            "\r\n\t,@xDisplayName nvarchar(100) " +
	            "\r\n\t,@xVisibilityID int" +
	            "\r\n\t,@xDesc nvarchar(100) " +
	            "\r\n\t,@xResultID int OUTPUT " +
            "\r\n) " +
            "\r\nWITH ENCRYPTION AS " +
            "\r\nBEGIN " +
	            "\r\n\tSET NOCOUNT ON; " +
	            "\r\n\tDECLARE @xContactGrpNameAlreadyExist bit;" +
	            "\r\n\tSET @xContactGrpNameAlreadyExist = 0;" +
	            "\r\n\tSET @xResultID = 225;" +
                "\r\n\t" +
	            "\r\n\tIF EXISTS (SELECT * FROM dbo.fxtb_Contacts WITH (NOLOCK) WHERE xAddrBookID = @xAddrBookID AND xDisplayName = @xDisplayName AND xContactTypeID = 2 AND xContactID <> @xGroupContactID)" +
		            "\r\n\t\tSET @xContactGrpNameAlreadyExist = 1;" +
		            "\r\n\t\t" +
	            "\r\n\tIF (@xContactGrpNameAlreadyExist = 0) begin \t" +
	            "\r\n\t\tUPDATE dbo.fxtb_Contacts WITH (ROWLOCK) " +
	            "\r\n\t\tSET xAddrBookID = @xAddrBookID " +
			            "\r\n\t\t\t,xDisplayName = @xDisplayName " +
			            "\r\n\t\t\t,xVisibilityID = @xVisibilityID " +
			            "\r\n\t\t\t,xDesc = @xDesc " +
		            "\r\n\t\tWHERE xContactID = @xGroupContactID;" +
		            "\r\n\t\t" +
		            "\r\n\t\tSET @xResultID = 224;" +
	            "\r\n\tend" +
                "\r\n" +
	            "\r\n\tRETURN;" +
            "\r\nEND  ";

            return strSql;
        }

        /// <summary>
        /// Returns the CREATE text for fxsp_Contact_AddrBook_rmv, which deletes an address book
        /// together with its contacts and their dependent rows.
        /// </summary>
        public static string fxsp_Contact_AddrBook_rmv()
        {
            // A local cursor walks the book's xContactID values and, for each, deletes that
            // contact's fxtb_Contact_Addresses and fxtb_Contact_GroupList rows. This has to come
            // before the DELETE from fxtb_Contacts, because after it the IDs can no longer be
            // found by book. Only then are the contacts and the fxtb_Contact_AddrBooks row
            // removed. The result starts at 205 and changes to 206 on a nonzero @@ERROR read right
            // after the final DELETE, so it reflects that statement alone. An empty or unknown
            // book skips the loop and still returns 205.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Contact_AddrBook_rmv]" +
                "\r\n                (" +
	                "\r\n\t                @xAddrBookID int " +
	                "\r\n\t                ,@xResultID int OUTPUT" +
                "\r\n                )" +
                "\r\n                WITH ENCRYPTION AS " +
                "\r\n                BEGIN " +
	                "\r\n\t                SET NOCOUNT ON;" +
	                "\r\n\t                SET @xResultID = 205;" +
	                "\r\n\t                DECLARE @xContactCursor cursor;" +
	                "\r\n\t                DECLARE @xContactID bigint;" +

                "\r\n\r\n\r\n\t                SET @xContactCursor = CURSOR LOCAL FOR SELECT xContactID  " +
"\r\n\t                FROM dbo.fxtb_Contacts WITH (NOLOCK)" +
"\r\n\t                WHERE xAddrBookID = @xAddrBookID;  "+

                "\r\n\r\n\t                OPEN @xContactCursor" +
"\r\n\t                FETCH NEXT FROM @xContactCursor" +
"\r\n\t                INTO @xContactID" +
"\r\n\t                WHILE (@@FETCH_STATUS = 0) begin"+
                  "\r\n                  \t\t\t"+
"\r\n\t\t                DELETE FROM dbo.fxtb_Contact_Addresses " +
"\r\n\t\t                WHERE xContactID = @xContactID; " +
                "\r\n                \t\r\n\t\t                DELETE FROM dbo.fxtb_Contact_GroupList " +
"\r\n\t\t                WHERE xContactID = @xContactID;"+
                  "\r\n                \t\t\t"+
"\r\n\t\t                FETCH NEXT FROM @xContactCursor" +
"\r\n\t\t                INTO @xContactID" +
"\r\n\t                end" +
"\r\n\t                CLOSE @xContactCursor;" +
"\r\n\t                DEALLOCATE @xContactCursor;\t" +
"\r\n" +
"\r\n\t                DELETE FROM dbo.fxtb_Contacts " +
"\r\n\t                WHERE xAddrBookID = @xAddrBookID;"+
                "\r\n                \t\r\n\t                DELETE FROM dbo.fxtb_Contact_AddrBooks " +
"\r\n\t                WHERE xAddrBookID = @xAddrBookID;" +
"\r\n" +
"\r\n\t                IF (@@ERROR <> 0) " +
"\r\n\t\t                SET @xResultID = 206; " +
"\r\n" +
"\r\n\t                RETURN;" +
"\r\n                END ";

            return strSql;
        }

        public static string fxsp_Msg_DialStr_upd()
        {
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Msg_DialStr_upd] " +
                "\r\n                ( " +
	                "\r\n\t                @xMsgTransactID bigint" +
	                "\r\n\t                ,@xFaxDialString nvarchar(100)" +
                "\r\n                ) " +
                "\r\n                WITH ENCRYPTION AS " +
                "\r\n                BEGIN " +
	                "\r\n\t                SET NOCOUNT ON; " +
                	"\r\n                \t" +
                	"\r\n\t                UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) " +
	                "\r\n\t                SET xFaxDialString = @xFaxDialString " +
	                "\r\n\t                WHERE xMsgTransactID = @xMsgTransactID;\t" +
                "\r\n" +
	                "\r\n\t                RETURN;" +
                "\r\n                END  ";

            return strSql;
        }

        /// <summary>
        /// Returns the CREATE text for fxsp_Msg_History_cr, which appends one history entry for a
        /// message.
        /// </summary>
        public static string fxsp_Msg_History_cr()
        {
            // The body inserts exactly one fxtb_Messages_Historys row holding the message ID, both
            // user IDs, the action ID and the extra text, with xDate from GETUTCDATE rather than
            // from a parameter; no other table is written and nothing goes back to the caller.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Msg_History_cr]" +
"\r\n(  " +
"\r\n\t@xMessageID bigint" +
"\r\n\t,@xPriUserID bigint " +
"\r\n\t,@xSecUserID bigint " +
"\r\n\t,@xActionID int " +
"\r\n\t,@xExtraInfo nvarchar(4000)" +
"\r\n) " +
"\r\nWITH ENCRYPTION AS " +
"\r\nBEGIN " +
"\r\n\t--// This SP is to update the owner and transaction record when it gets printed." +
"\r\n\tSET NOCOUNT ON;" +
"\r\n\t" +
"\r\n\tINSERT INTO dbo.fxtb_Messages_Historys (xMessageID, xDate, xPriUserID, xSecUserID, xActionID, xExtraInfo) " +
"\r\n\t\t--VALUES (@xMessageID, GETDATE(), @xPriUserID, @xSecUserID, @xActionID, @xExtraInfo);" +
"\r\n\t\t/* UTC - comment line above and uncomment line below */" +
"\r\n\t\tVALUES (@xMessageID, GETUTCDATE(), @xPriUserID, @xSecUserID, @xActionID, @xExtraInfo);" +
"\r\n" +
"\r\n\tRETURN;" +
"\r\nEND";

            return strSql;
        }

        /// <summary>
        /// Returns the CREATE text for fxsp_Msg_IB_cr, which files one received fax as a message
        /// owned by the user named SYS-RECEIVE and reports where its files are to be stored.
        /// </summary>
        public static string fxsp_Msg_IB_cr()
        {
            // Two numbers are drawn from dbo.fxsp_Sys_Seq_get before the insert, with 1 and 4 as
            // first argument, for xMsgNo and xMsgRefNo. An empty or NULL @xRemoteCSID makes the
            // sender 'via fax'. The caller's @xCrDate fills the creation, schedule and completion
            // dates alike. If no SYS-RECEIVE user exists, @xUserID stays NULL and is used as such.
            // The result is 80, or 81 when the INSERT raises an error; the key comes from
            // @@IDENTITY and the storage outputs from fxfn_Storage_get with '103.MESSAGE.INBOUND'
            // and -1. No owner row is created here.
            string strSql = "CREATE PROCEDURE [dbo].[fxsp_Msg_IB_cr] " +
                "\r\n                (" +
	                "\r\n\t                @xRemoteCSID nvarchar(100) -- Incoming fax number as Sender Name " +
	                "\r\n\t                ,@xCallingNumber nvarchar(100) " +
	                "\r\n\t                ,@xCrDate datetime " +
	                "\r\n\t                ,@xExchRefCode nvarchar(2000) = NULL " +
	                "\r\n\t                ,@xIBStoragePath nvarchar(500) OUTPUT " +
	                "\r\n\t                ,@xStorageID int OUTPUT " +
	                "\r\n\t                ,@xMaskPath nvarchar(500) OUTPUT" +
	                "\r\n\t                ,@xNewMessageID bigint OUTPUT " +
	                "\r\n\t                ,@xResultID int OUTPUT" +
                "\r\n                )" +
                "\r\n                WITH ENCRYPTION AS " +
                "\r\n                BEGIN" +
	                "\r\n\t                SET NOCOUNT ON; " +
    "\r\n" +
	                "\r\n\t                DECLARE @xMsgNo int; " +
	                "\r\n\t                DECLARE @xRefNo int; " +
	                "\r\n\t                --DECLARE @xCrDate datetime; " +
	                "\r\n\t                DECLARE @xUserID bigint;" +
	                "\r\n\t                DECLARE @xSenderName nvarchar(255);" +
    "\r\n" +
	                "\r\n\t                --SET @xCrDate = GETDATE();" +
	                "\r\n\t                SET @xResultID = 80;" +
	                "\r\n\t                SET @xSenderName = @xRemoteCSID;" +
    "\r\n" +
	                "\r\n\t                EXEC dbo.fxsp_Sys_Seq_get 1,1,@xMsgNo OUTPUT;" +
	                "\r\n\t                EXEC dbo.fxsp_Sys_Seq_get 4,1,@xRefNo OUTPUT;" +
    "\r\n" +
	                "\r\n\t                IF (@xSenderName = '' OR @xSenderName IS NULL) " +
		                "\r\n\t\t                SET @xSenderName = N'via fax';" +
    "\r\n" +
	                "\r\n\t                SELECT @xUserID = xUserID " +
	                "\r\n\t                FROM dbo.fxtb_Users WITH (NOLOCK) " +
	                "\r\n\t                WHERE xUserName = N'SYS-RECEIVE';" +
    "\r\n" +
	                "\r\n\t                INSERT INTO dbo.fxtb_Messages " +
	                "\r\n\t                (" +
		                "\r\n\t\t                xMsgNo " +
		                "\r\n\t\t                ,xMsgRefNo" +
		                "\r\n\t\t                ,xCrDate " +
		                "\r\n\t\t                ,xScheduleDate" +
		                "\r\n\t\t                ,xMsgTypeID \t" +
		                "\r\n\t\t                ,xDomainID" +
		                "\r\n\t\t                ,xUserID " +
		                "\r\n\t \t                ,xFolderID " +
		                "\r\n\t\t                ,xIsViewable " +
		                "\r\n\t\t                ,xSenderCompName " +
		                "\r\n\t\t                ,xSenderName " +
		                "\r\n\t\t                ,xSubject " +
		                "\r\n\t\t                ,xNote " +
		                "\r\n\t\t                ,xOverflowNote" +
		                "\r\n\t\t                ,xBillingCode " +
		                "\r\n\t\t                ,xWithMergeDoc " +
		                "\r\n\t\t                ,xPriority" +
		                "\r\n\t\t                ,xAttachStoragePath" +
		                "\r\n\t\t                ,xCompleteDate " +
		                "\r\n\t\t                ,xExchRefCode " +
	                "\r\n\t                ) " +
	                "\r\n\t                VALUES " +
	                "\r\n\t                ( " +
		                "\r\n\t\t                @xMsgNo " +
		                "\r\n\t\t                ,@xRefNo" +
		                "\r\n\t\t                ,@xCrDate" +
		                "\r\n\t\t                ,@xCrDate" +
		                "\r\n\t\t                ,2 " +
		                "\r\n\t\t                ,dbo.fxfn_DomainID_get(@xUserID) " +
		                "\r\n\t\t                ,@xUserID" +
		                "\r\n\t\t                ,1001" +
		                "\r\n\t\t                ,1 " +
		                "\r\n\t\t                ,N'' " +
		                "\r\n\t\t                ,@xSenderName  " +
		                "\r\n\t\t                ,N'Inbound Message' " +
		                "\r\n\t\t                ,N'' " +
		                "\r\n\t\t                ,N''" +
		                "\r\n\t\t                ,N'' " +
		                "\r\n\t\t                ,0" +
		                "\r\n\t\t                ,60" +
		                "\r\n\t\t                ,N''" +
		                "\r\n\t\t                ,@xCrDate " +
		                "\r\n\t\t                ,@xExchRefCode " +
	                "\r\n\t                ); " +
	                "\r\n\t                IF (@@ERROR <> 0) " +
		                "\r\n\t\t                SET @xResultID = 81;" +
                	"\r\n                \t" +
	                "\r\n\t                SET @xNewMessageID = @@IDENTITY;" +
    "\r\n" +
	                "\r\n\t                SELECT @xStorageID = xStorageID" +
		                "\r\n\t\t\t                ,@xIBStoragePath = xFullPath " +
		                "\r\n\t\t\t                ,@xMaskPath = xMaskPath " +
	                "\r\n\t                FROM dbo.fxfn_Storage_get(@xUserID,N'103.MESSAGE.INBOUND',-1);" +
                	"\r\n                \t" +
	                "\r\n\t                RETURN;" +
                "\r\n                END ";

            return strSql;
        }

        public static string fxsp_Msg_OB_cr()
        {
            // The steps keep a fixed order. Sequence numbers are drawn with 2 and 5 as first
            // argument, the message is inserted with an empty xAttachStoragePath, and its key is
            // read from @@IDENTITY. fxfn_Storage_Get is called only then, because it takes that
            // key, and the row is updated with the returned mask path. Folder 1002 is set both in
            // the row and in the call to fxsp_Msg_Owner_cr, which receives the user, the message,
            // 1, the folder and -1. @xMsgNo is both a bigint output and the sequence target.
            string strSql="CREATE PROCEDURE [dbo].[fxsp_Msg_OB_cr]" +
"\r\n(" +
"\r\n\t@xUserID bigint " +
"\r\n\t,@xScheduleDate datetime " +
"\r\n\t,@xSenderCompName nvarchar(200) " +
"\r\n\t,@xSenderName nvarchar(100) " +
"\r\n\t,@xSubject nvarchar(255) " +
"\r\n\t,@xNote nvarchar(1000) " +
"\r\n\t,@xOverflowNote nvarchar(4000) " +
"\r\n\t,@xBillingCode nvarchar(256)  " +
"\r\n\t,@xWithMergeDoc bit "+ 
"\r\n--\t,@xFolderID int " +
"\r\n\t,@xPriority int" +
"\r\n\t,@xMsgOverallStatus int " +
"\r\n\t,@xSourceMessageID bigint " +
"\r\n\t,@xMessageID bigint OUTPUT " +
"\r\n\t,@xAttachStoragePath nvarchar(1000) OUTPUT " +
"\r\n\t,@xStorageID int OUTPUT " +
"\r\n\t,@xMaskPath nvarchar(500) OUTPUT " +
"\r\n\t,@xMsgNo bigint OUTPUT " +
"\r\n\t,@xResultID int OUTPUT" +
"\r\n)" +
"\r\nWITH ENCRYPTION AS " +
"\r\nBEGIN" +
"\r\n\tSET NOCOUNT ON; " +
"\r\n\tDECLARE @xRefNo bigint; " +
"\r\n\tDECLARE @xCrDate datetime; " +
"\r\n\tDECLARE @xFolderID int;" +
"\r\n" +
"\r\n\tSET @xFolderID = 1002;" +
"\r\n\tSET @xResultID = 70;" +
"\r\n\t--SET @xCrDate = GETDATE();" +
"\r\n\t/* UTC - comment line above and uncomment line below */" +
"\r\n\tSET @xCrDate = GETUTCDATE();" +
"\r\n" +
"\r\n\tEXEC dbo.fxsp_Sys_Seq_get 2,1,@xMsgNo OUTPUT;" +
"\r\n\tEXEC dbo.fxsp_Sys_Seq_get 5,1,@xRefNo OUTPUT;" +
"\r\n" +
"\r\n\tINSERT INTO dbo.fxtb_Messages " +
"\r\n\t(" +
"\r\n\t\txMsgNo " +
"\r\n\t\t,xMsgRefNo" +
"\r\n\t\t,xCrDate " +
"\r\n\t\t,xScheduleDate" +
"\r\n\t\t,xMsgTypeID" +
"\r\n\t\t,xDomainID" +
"\r\n\t\t,xUserID " +
"\r\n\t\t,xFolderID " +
"\r\n\t\t,xIsViewable" +
"\r\n\t\t,xSenderCompName " +
"\r\n\t\t,xSenderName " +
"\r\n\t\t,xSubject " +
"\r\n\t\t,xNote " +
"\r\n\t\t,xOverflowNote " +
"\r\n\t\t,xBillingCode " +
"\r\n\t\t,xWithMergeDoc " +
"\r\n\t\t,xAttachStoragePath " +
"\r\n\t\t,xPriority " +
"\r\n\t\t,xStorageID" +
"\r\n\t\t,xSourceMessageID  " +
"\r\n\t) " +
"\r\n\tVALUES " +
"\r\n\t(\t" +
"\r\n\t\t@xMsgNo " +
"\r\n\t\t,@xRefNo" +
"\r\n\t\t,@xCrDate " +
"\r\n\t\t,ISNULL(@xScheduleDate,@xCrDate) " +
"\r\n\t\t,1" +
"\r\n\t\t,ISNULL(dbo.fxfn_DomainID_get(@xUserID),0) " +
"\r\n\t\t,@xUserID" +
"\r\n\t\t,1002" +
"\r\n\t\t,1 " +
"\r\n\t\t,ISNULL(@xSenderCompName,N'')  " +
"\r\n\t\t,ISNULL(@xSenderName,N'')  " +
"\r\n\t\t,ISNULL(@xSubject,N'') " +
"\r\n\t\t,ISNULL(@xNote,N'') " +
"\r\n\t\t,ISNULL(@xOverflowNote,N'')" +
"\r\n\t\t,ISNULL(@xBillingCode,N'') " +
"\r\n\t\t,@xWithMergeDoc " +
"\r\n\t\t,N''" +
"\r\n\t\t,@xPriority" +
"\r\n\t\t,105" +
"\r\n\t\t,ISNULL(@xSourceMessageID, -1)" +
"\r\n\t);" +
"\r\n\t" +
"\r\n\tIF (@@ERROR <> 0) " +
"\r\n\t\tSET @xResultID = 72;" +
"\r\n" +
"\r\n\tSET @xMessageID = @@IDENTITY;" +
"\r\n\t" +
"\r\n--\tSELECT @xAttachStoragePath = dbo.fxfn_Storage_Mask_get(105,@xMessageID); " +
"\r\n\t" +
"\r\n\tSELECT @xStorageID = ISNULL(xStorageID,''),@xAttachStoragePath = ISNULL(xFullPath,''),@xMaskPath = ISNULL(xMaskPath,'') " +
"\r\n\tFROM dbo.fxfn_Storage_Get(@xUserID,N'105.MESSAGE.ATTACHMENT',@xMessageID)" +
"\r\n" +
"\r\n\tUPDATE dbo.fxtb_Messages " +
"\r\n\tSET xAttachStoragePath = @xMaskPath " +
"\r\n\tWHERE xMessageID = @xMessageID;" +
"\r\n" +
"\r\n\tEXECUTE [dbo].[fxsp_Msg_Owner_cr] @xUserID,@xMessageID,1,@xFolderID,-1;" +
"\r\n" +
"\r\n\tRETURN;" +
"\r\nEND";

            return strSql;
        }
    }
}
