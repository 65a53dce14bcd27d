/*
 * Builds the T-SQL text of stored procedures for the message-tracking, document, folder, domain
 * and email-map tables; each static method returns one complete CREATE PROCEDURE statement as a
 * string and runs nothing itself. CREATE PROCEDURE fails when a procedure of that name already
 * exists, so whatever executes these strings must handle an existing one. All nine scripts use
 * WITH ENCRYPTION. Every procedure except fxsp_Domain_Cfg_upd reports its outcome through an
 * @xResultID output code. The scripts that stamp dates use GETUTCDATE, with the local-time GETDATE
 * line left commented out. fxsp_Domain_cr calls fxsp_Msg_Track_Cfg_cr, and fxsp_Domain_cr and
 * fxsp_Domain_mov both maintain the fxtb_Domains_Joints ancestor table.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// Returns the script for the procedure that adds one tracking-field configuration row to a
        /// domain. fxsp_Domain_cr calls it with only a domain ID, so a new domain gets a row built
        /// entirely from the defaults below.
        /// </summary>
        public static string fxsp_Msg_Track_Cfg_cr()
        {
            // The next xTrackSeq is the domain's highest existing sequence plus one, or 1 when the
            // domain has none, because ISNULL turns an empty MAX into 0. The insert runs only
            // while the row count is below the SEND.CTRL.TRACK.MAX value from fxfn_CfgValue_get.
            // For example, with a limit of 5 and rows at sequences 1, 2 and 4, the count of 3
            // passes and the new row takes sequence 5, not 4. Null arguments fall back to the
            // ISNULL defaults, such as the label 'Tracking No.', a max length of 50 and active =
            // 1. The result is 680 on success, 681 on an error and 682 when the limit is reached.
            return "CREATE PROCEDURE [dbo].[fxsp_Msg_Track_Cfg_cr] \r\n" +
                    "( \r\n\t" +
                    "@xDomainID bigint \r\n \t" +
                    ",@xDisplayLabel nvarchar(255) = NULL \r\n\t" +
                    ",@xDataFormat int = NULL\r\n\t" +
                    ",@xValueMinLen int = NULL\r\n\t" +
                    ",@xValueMaxLen int = NULL  \r\n\t" +
                    ",@xMinLenSet int = NULL\r\n\t" +
                    ",@xMaxLenSet int = NULL\r\n\t" +
                    ",@xIsRequired bit = NULL\r\n\t" +
                    ",@xIsActive bit = NULL\r\n\t" +
                    ",@xSetDictID int = NULL \r\n\t" +
                    ",@xCustomFormat nvarchar(255) = NULL \r\n\t" +
                    ",@xResultID int = NULL OUTPUT \r\n\t" +
                    ",@xTrackCfgID bigint = NULL OUTPUT \r\n" +
                    ") \r\n" +
                    "WITH ENCRYPTION AS \r\n" +
                    "BEGIN \r\n\t" +
                    "SET NOCOUNT ON; \r\n\t" +
                    "\r\n\t" +
                    "DECLARE @xDate datetime; \r\n\t" +
                    "DECLARE @xTrackSeq int; \r\n\t" +
                    "DECLARE @xCount int;\r\n\r\n\t" +
                    "--SET @xDate = GETDATE();\r\n\t" +
                    "/* UTC - comment line above and uncomment line below */\r\n\t" +
                    "SET @xDate = GETUTCDATE();\r\n\r\n" +
                    "\tSELECT @xTrackSeq = ISNULL(MAX(a.xTrackSeq),0) \r\n" +
                    "\tFROM dbo.fxtb_Msg_Track_Cfg a WITH (NOLOCK) \r\n" +
                    "\tWHERE a.xDomainID = @xDomainID; \r\n\r\n" +
                    "\tSELECT @xCount = COUNT(xTrackSeq) FROM dbo.fxtb_Msg_Track_Cfg WHERE xDomainID = @xDomainID; \r\n\r\n" +
                    "\tIF (@xCount < dbo.fxfn_CfgValue_get(@xDomainID,N'SEND.CTRL.TRACK.MAX'))\r\n" +
                    "\tbegin \r\n" +
                    "\t\tSET @xTrackSeq = @xTrackSeq + 1;\r\n\r\n" +
                    "\t\tINSERT INTO dbo.fxtb_Msg_Track_Cfg \r\n" +
                    "\t\t( \r\n" +
                    "\t\t\txDomainID\r\n" +
                    "\t\t \t,xTrackSeq \r\n" +
                    "\t\t\t,xCrDate \r\n" +
                    "\t\t\t,xEditDate\r\n" +
                    "\t\t\t,xDisplayLabel \r\n" +
                    "\t\t\t,xDataFormat\r\n" +
                    "\t\t\t,xValueMinLen \r\n" +
                    "\t\t\t,xValueMaxLen \r\n" +
                    "\t\t\t,xMinLenSet \r\n" +
                    "\t\t\t,xMaxLenSet \r\n" +
                    "\t\t\t,xIsRequired\r\n" +
                    "\t\t\t,xIsActive\r\n" +
                    "\t\t\t,xSetDictID \r\n" +
                    "\t\t\t,xCustomFormat \r\n" +
                    "\t\t) \r\n" +
                    "\t\tVALUES \r\n" +
                    "\t\t( \r\n" +
                    "\t\t\t@xDomainID \t\r\n" +
                    "\t\t\t,@xTrackSeq \r\n" +
                    "\t\t\t,@xDate \r\n" +
                    "\t\t\t,@xDate\r\n" +
                    "\t\t\t,ISNULL(@xDisplayLabel,N'Tracking No.') \r\n" +
                    "\t\t\t,ISNULL(@xDataFormat,1)  \r\n" +
                    "\t\t\t,ISNULL(@xValueMinLen,0) \r\n" +
                    "\t\t\t,ISNULL(@xValueMaxLen,50)  \r\n" +
                    "\t\t\t,ISNULL(@xMinLenSet,0)  \r\n" +
                    "\t\t\t,ISNULL(@xMaxLenSet,255)  \r\n" +
                    "\t\t\t,ISNULL(@xIsRequired,0) \r\n" +
                    "\t\t\t,ISNULL(@xIsActive,1)\r\n" +
                    "\t\t\t,ISNULL(@xSetDictID,0) \r\n" +
                    "\t\t\t,ISNULL(@xCustomFormat,N'') \r\n" +
                    "\t\t); \r\n\t" +
                    "\r\n" +
                    "\t\tSET @xTrackCfgID = @@IDENTITY;\r\n\r\n" +
                    "\t\tIF (@@ERROR <> 0) \r\n" +
                    "\t\tbegin \r\n" +
                    "\t\t\tSET @xResultID = 681; \r\n" +
                    "\t\t\tRETURN; \r\n" +
                    "\t\tend\r\n" +
                    "\t\t\r\n" +
                    "\t\tSET @xResultID = 680; \r\n" +
                    "\t\tRETURN;\r\n" +
                    "\tend \r\n" +
                    "\t\r\n" +
                    "\tELSE \r\n" +
                    "\tbegin \r\n" +
                    "\t\tSET @xResultID = 682; \r\n" +
                    "\t\tRETURN; \r\n" +
                    "\tend\r\n" +
                    "END";
        }

        /// <summary>
        /// Returns the script that rewrites every editable column of one tracking configuration
        /// row, identified by its xTrackCfgID.
        /// </summary>
        public static string fxsp_Msg_Track_Cfg_upd()
        {
            // Unlike the create procedure, this has no defaults. Each column takes the argument as
            // given, so a caller that passes NULL stores NULL, except xCustomFormat, which becomes
            // an empty string. xEditDate is refreshed to the current UTC time, while xCrDate and
            // xTrackSeq keep their values. ROWLOCK keeps the lock to the matched row.
            return "CREATE PROCEDURE [dbo].[fxsp_Msg_Track_Cfg_upd] \r\n" +
                    "                ( \r\n" +
                    "\t                @xTrackCfgID bigint \r\n" +
                    "\t                ,@xDisplayLabel nvarchar(255) \r\n" +
                    "\t                ,@xDataFormat int\r\n" +
                    "\t                ,@xValueMinLen int \r\n" +
                    "\t                ,@xValueMaxLen int \r\n" +
                    "\t                ,@xMinLenSet int \r\n" +
                    "\t                ,@xMaxLenSet int \r\n" +
                    "\t                ,@xIsRequired bit \r\n" +
                    "\t                ,@xIsActive bit \r\n" +
                    "\t                ,@xSetDictID int \r\n" +
                    "\t                ,@xCustomFormat nvarchar(255) \r\n" +
                    "\t                ,@xResultID int OUTPUT \r\n" +
                    "                ) \r\n" +
                    "                WITH ENCRYPTION AS \r\n" +
                    "                BEGIN \r\n" +
                    "\t                SET NOCOUNT ON; \r\n" +
                    "                \t\r\n" +
                    "\t                UPDATE dbo.fxtb_Msg_Track_Cfg WITH (ROWLOCK) \r\n" +
                    "\t\t                --SET xEditDate = GETDATE() \r\n" +
                    "\t\t\t\t\t\t\t\t\t\t/* UTC - comment line above and uncomment line below */\r\n" +
                    "\t\t\t\t\t\t\t\t\t\tSET xEditDate = GETUTCDATE() \r\n" +
                    "\t\t\t                ,xDisplayLabel = @xDisplayLabel \r\n" +
                    "\t\t\t                ,xDataFormat = @xDataFormat\r\n" +
                    "\t\t\t                ,xValueMinLen = @xValueMinLen \r\n" +
                    "\t\t\t                ,xValueMaxLen = @xValueMaxLen \r\n" +
                    "\t\t\t                ,xMinLenSet = @xMinLenSet \r\n" +
                    "\t\t\t                ,xMaxLenSet = @xMaxLenSet \r\n" +
                    "\t\t\t                ,xIsRequired = @xIsRequired \r\n" +
                    "\t\t\t                ,xIsActive = @xIsActive \r\n" +
                    "\t\t\t                ,xSetDictID = @xSetDictID \r\n" +
                    "\t\t\t                ,xCustomFormat = ISNULL(@xCustomFormat,N'') \r\n" +
                    "\t\t                WHERE xTrackCfgID = @xTrackCfgID; \r\n\r\n" +
                    "\t                IF (@@ERROR <> 0) \r\n" +
                    "\t\t                SET @xResultID = 691; \r\n\r\n" +
                    "\t                SET @xResultID = 690;\r\n" +
                    "\t                RETURN;\r\n" +
                    "                END ";
        }

        /// <summary>
        /// Returns the script that records one uploaded document under a caller-supplied
        /// xDocumentID. The procedure generates no document key itself.
        /// </summary>
        public static string fxsp_Doc_cr()
        {
            return "CREATE PROCEDURE [dbo].[fxsp_Doc_cr] \r\n" +
                    "( \r\n\t" +
                    "@xDocumentID bigint\r\n\t" +
                    ",@xUserID bigint \r\n\t" +
                    ",@xDocFolderID int \r\n\t" +
                    ",@xDocTypeID int \r\n\t" +
                    ",@xDocName nvarchar(150)\r\n\t" +
                    ",@xDocFileExt nvarchar(10) \r\n\t" +
                    ",@xUploadPath nvarchar(1000) \r\n\t" +
                    ",@xIsMerge bit\r\n\t" +
                    ",@xDesc nvarchar(100) \r\n\t" +
                    ",@xVisibilityID int \r\n\t" +
                    ",@xSizeBytes int \r\n\t" +
                    ",@xStorageID int \r\n\t" +
                    ",@xIsDomainDoc bit = 0\r\n\t" +
                    ",@xResultID int OUTPUT\r\n" +
                    ") \r\n" +
                    "WITH ENCRYPTION AS \r\n" +
                    "BEGIN \r\n\t" +
                    "SET NOCOUNT ON; \r\n\t" +
                    "DECLARE @xDocNameExist int; \r\n\r\n\t" +
                    "SET @xDocNameExist = 0;\r\n\t" +
                    "SET @xResultID = 900;\r\n\r\n\t" +
                    "IF EXISTS (SELECT 1 FROM dbo.fxtb_Documents WITH (NOLOCK) WHERE xDocFolderID = @xDocFolderID AND xDocName = @xDocName) begin \r\n\t\t" +
                    "SET @xResultID = 901; \r\n\t" +
                    "end\r\n\t" +
                    "ELSE begin \r\n\t\t" +
                    "IF (@xStorageID IS NOT NULL) begin \r\n\t\t" +
                    "SET @xUploadPath = REPLACE(@xUploadPath,ISNULL(dbo.fxfn_Storage_Root_get(@xStorageID),''),N'');\r\n\t\t" +
                    "IF (SUBSTRING(@xUploadPath,1,1) = '\\') \r\n\t\t\t" +
                    "SET @xUploadPath = SUBSTRING(@xUploadPath,2,500);\r\n\t\t" +
                    "end\r\n\r\n\t\t" +
                    "INSERT INTO dbo.fxtb_Documents \r\n\t\t" +
                    "( \r\n\t\t\t" +
                    "xDocumentID\r\n\t\t\t" +
                    ",xCrDate \r\n\t\t\t" +
                    ",xUserID \r\n\t\t\t" +
                    ",xDomainID \r\n\t\t\t" +
                    ",xDocFolderID \r\n\t\t\t" +
                    ",xDocTypeID \r\n\t\t\t" +
                    ",xDocName \r\n\t\t\t" +
                    ",xDocFileExt\r\n\t\t\t" +
                    ",xUploadPath \r\n\t\t\t" +
                    ",xIsMerge \r\n\t\t\t" +
                    ",xDesc \r\n\t\t\t" +
                    ",xVisibilityID \r\n\t\t\t" +
                    ",xSizeBytes \r\n\t\t\t" +
                    ",xStorageID\r\n\t\t\t" +
                    ",xIsDomainDoc \r\n\t\t" +
                    ") \r\n\t\t" +
                    "VALUES \r\n\t\t" +
                    "( \r\n\t\t\t" +
                    "@xDocumentID \r\n\t\t\t" +
                    "--,GETDATE() \r\n\t\t\t" +
                    "/* UTC - comment line above and uncomment line below */\r\n\t\t\t" +
                    " ,GETUTCDATE() \r\n\t\t\t" +
                    ",@xUserID \r\n\t\t\t" +
                    ",ISNULL(dbo.fxfn_DomainID_get(@xUserID),@xUserID)  \r\n\t\t\t" +
                    ",@xDocFolderID\r\n\t\t\t" +
                    ",@xDocTypeID \r\n\t\t\t" +
                    ",@xDocName \r\n\t\t\t" +
                    ",@xDocFileExt\r\n\t\t\t" +
                    ",@xUploadPath  \r\n\t\t\t" +
                    ",@xIsMerge\r\n\t\t\t" +
                    ",@xDesc \r\n\t\t\t" +
                    ",@xVisibilityID \r\n\t\t\t" +
                    ",@xSizeBytes \r\n\t\t\t" +
                    ",@xStorageID\r\n\t\t\t" +
                    ",ISNULL(@xIsDomainDoc, 0)\r\n\t\t" +
                    ");\r\n\t" +
                    "end\t\r\n\r\n\t" +
                    "IF (@@ERROR <> 0) begin \r\n\t\t" +
                    "SET @xResultID = 902; \r\n\t\t" +
                    "RETURN; \r\n\t" +
                    "end \r\n\r\n\t" +
                    "RETURN;\r\n" +
                    "END  ";
        }

        public static string fxsp_Doc_Folder_cr()
        {
            // The name is trimmed on both sides before the uniqueness check and before it is
            // stored, so a name with extra spaces collides with the same name without them. Names
            // are unique per user only. An existing name gives 702 and leaves @xDocFolderID as the
            // caller passed it. Otherwise the folder is inserted as editable (xIsEditable = 1),
            // @xResultID is 700 and the ID comes from @@IDENTITY. The result becomes 701 when
            // @@ERROR is set.
            return "CREATE PROCEDURE [dbo].[fxsp_Doc_Folder_cr] \r\n" +
                    "( \r\n\t" +
                    "@xUserID bigint \r\n\t" +
                    ",@xDocFolderName nvarchar(150) \r\n\t" +
                    ",@xIsDomainFolder bit = 0 \r\n\t" +
                    ",@xVisibilityID int \r\n\t" +
                    ",@xDocFolderID int OUTPUT\r\n\t" +
                    ",@xResultID int OUTPUT \r\n" +
                    ") \r\n" +
                    "WITH ENCRYPTION AS \r\n" +
                    "BEGIN \r\n\t" +
                    "SET NOCOUNT ON; \r\n\t" +
                    "\r\n\t" +
                    "IF EXISTS (SELECT 1 FROM dbo.fxtb_Documents_Folders WITH (NOLOCK) WHERE xUserID = @xUserID AND xDocFolderName = LTRIM(RTRIM(@xDocFolderName))) begin \r\n\t\t" +
                    "SET @xResultID = 702; \r\n\t" +
                    "end\r\n\t" +
                    "ELSE begin \r\n\t\t" +
                    "SET @xResultID = 700;\r\n\t\t" +
                    "INSERT INTO dbo.fxtb_Documents_Folders \r\n\t\t" +
                    "( \r\n\t\t\t" +
                    "xCrDate \r\n\t\t\t" +
                    ",xUserID \r\n\t\t\t" +
                    ",xDocFolderName \r\n\t\t\t" +
                    ",xIsEditable \r\n\t\t\t" +
                    ",xIsDomainFolder\r\n\t\t\t" +
                    ",xVisibilityID \r\n\t\t" +
                    ") \r\n\t\t" +
                    "VALUES \r\n\t\t" +
                    "( \r\n\t\t\t" +
                    "--GETDATE() \r\n\t\t\t" +
                    "/* UTC - comment line above and uncomment line below */\r\n\t\t\t" +
                    "GETUTCDATE() \r\n\t\t\t" +
                    ",@xUserID \r\n\t\t\t" +
                    ",LTRIM(RTRIM(@xDocFolderName)) \r\n\t\t\t" +
                    ",1\r\n\t\t\t" +
                    ",@xIsDomainFolder\r\n\t\t\t" +
                    ",@xVisibilityID  \r\n\t\t" +
                    "); \r\n\t\t" +
                    "\r\n\t\t" +
                    "SET @xDocFolderID = @@IDENTITY;\r\n\t" +
                    "end\r\n\r\n\t" +
                    "IF (@@ERROR <> 0) \r\n\t\t" +
                    "SET @xResultID = 701;\r\n\t" +
                    "RETURN;\r\n" +
                    "END";
        }

        public static string fxsp_Doc_Folder_upd()
        {
            // The procedure first asks whether any folder of this user already carries the
            // requested name. If none does, the rename goes ahead with 703. If one does, the
            // target folder's current name is read. A match means the name belongs to the folder
            // being edited, so only visibility and owner really change, still with 703. A mismatch
            // means another folder holds the name, and the procedure returns 705 without updating.
            // For example, renaming folder 7 from Tax to Bills while folder 9 is named Bills gives
            // 705. Names are compared untrimmed here, unlike in fxsp_Doc_Folder_cr. 704 signals an
            // error after either update.
            return "CREATE PROCEDURE [dbo].[fxsp_Doc_Folder_upd] \r\n" +
                    "( \r\n\t" +
                    "@xUserID bigint \r\n\t" +
                    ",@xDocFolderID int\r\n\t" +
                    ",@xDocFolderName nvarchar(150) \r\n\t" +
                    ",@xVisibilityID int \r\n\t" +
                    ",@xResultID int OUTPUT \r\n" +
                    ") \r\n" +
                    "WITH ENCRYPTION AS \r\n" +
                    "BEGIN \r\n\t" +
                    "SET NOCOUNT ON; \r\n\t" +
                    "DECLARE @xOriginDocFolderName nvarchar(150);\r\n\r\n\t" +
                    "IF EXISTS (SELECT 1 FROM dbo.fxtb_Documents_Folders WITH (NOLOCK) WHERE xDocFolderName = @xDocFolderName AND xUserID = @xUserID) begin \r\n\t\t" +
                    "SELECT @xOriginDocFolderName = xDocFolderName \r\n\t\t" +
                    "FROM dbo.fxtb_Documents_Folders WITH (NOLOCK) \r\n\t\t" +
                    "WHERE xDocFolderID = @xDocFolderID;\r\n\t" +
                    "\r\n\t\t" +
                    "IF (@xOriginDocFolderName = @xDocFolderName) begin\r\n\t\t\t" +
                    "SET @xResultID = 703;\r\n\t\t\t" +
                    "\r\n\t\t\t" +
                    "UPDATE dbo.fxtb_Documents_Folders WITH (ROWLOCK) \r\n\t\t\t" +
                    "SET xDocFolderName = @xDocFolderName \r\n\t\t\t\t\t" +
                    ",xVisibilityID = @xVisibilityID \r\n\t\t\t\t\t" +
                    ",xUserID = @xUserID \r\n\t\t\t" +
                    "WHERE xDocFolderID = @xDocFolderID;\t\r\n\t\t\t" +
                    "\r\n\t\t\t" +
                    "IF (@@ERROR <> 0) \r\n\t\t\t\t" +
                    "SET @xResultID = 704;\r\n\t\t\t" +
                    "\r\n\t\t" +
                    "END\r\n\t\t" +
                    "ELSE begin \r\n\t\t\t" +
                    "SET @xResultID = 705; \r\n\t\t" +
                    "end\r\n\t\t" +
                    "\r\n\t" +
                    "end \r\n\t" +
                    "ELSE begin \r\n\t\t" +
                    "SET @xResultID = 703;\r\n\t\t" +
                    "\r\n\t\t" +
                    "UPDATE dbo.fxtb_Documents_Folders WITH (ROWLOCK) \r\n\t\t\t" +
                    "SET xDocFolderName = @xDocFolderName \r\n\t\t\t\t" +
                    ",xVisibilityID = @xVisibilityID \r\n\t\t\t\t" +
                    ",xUserID = @xUserID \r\n\t\t" +
                    "WHERE xDocFolderID = @xDocFolderID;\r\n\t\t" +
                    "\r\n\t\t" +
                    "IF (@@ERROR <> 0) \r\n\t\t\t" +
                    "SET @xResultID = 704;\r\n\t" +
                    "END\t\t\r\n\r\n\t" +
                    "RETURN;\r\n" +
                    "END";
        }

        /// <summary>
        /// Returns the script that creates a domain under a parent. It fills the ancestor table and
        /// runs the per-domain setup procedures for the new domain.
        /// </summary>
        public static string fxsp_Domain_cr()
        {
            // A name reported taken by fxfn_DomainNameAvail_check returns 232 before anything is
            // written. Otherwise the new key comes from fxsp_Sys_Seq_get, and a null parent is
            // stored as 0 because '' converts to bigint zero. The joints table gets a self row at
            // level 0 and then one row for each ancestor of the parent, read in xLevel order so
            // the levels count up. For example, with parent P under G, P has rows (P,P,0) and
            // (G,P,1), so new domain D gets (D,D,0), (P,D,1) and (G,D,2). fxsp_Domain_Cfg_cr and
            // fxsp_Msg_Track_Cfg_cr then seed the domain. 231 reports an error.
            return "CREATE PROCEDURE [dbo].[fxsp_Domain_cr] \r\n" +
                    "                (\r\n" +
                    "                \t\r\n" +
                    "\t                @xParentDomainID bigint\r\n" +
                    "\t                ,@xDomainName nvarchar(100)\r\n" +
                    "\t                ,@xDomainDesc nvarchar(100)\r\n" +
                    "\t                ,@xSyncObjectID nvarchar(255)  \r\n" +
                    "\t                ,@xDomainID bigint OUTPUT\r\n" +
                    "\t                ,@xResultID int OUTPUT\r\n" +
                    "\r\n                " +
                    ")\r\n                " +
                    "WITH ENCRYPTION AS\r\n                " +
                    "BEGIN\r\n" +
                    "\t                " + "SET NOCOUNT ON;\r\n" +
                    "\r\n" +
                    "\t                " + "DECLARE @xSeqValue bigint;\r\n" +
                    "\t                " + "DECLARE @xDomainNameExist bit;\r\n" +
                    "\t                " + "DECLARE @xCurrentDate datetime; \r\n" +
                    "\t                " + "DECLARE @CursorDomainJoint Cursor; \r\n" +
                    "\t                " + "DECLARE @xJntParentDomainID bigint;\r\n" +
                    "\t                " + "DECLARE @xLevel int;\r\n" +
                    "\t                " + "SET @xLevel = 0;\r\n" +
                    "\r\n" +
                    "\t                " + "SELECT @xDomainNameExist = dbo.fxfn_DomainNameAvail_check (@xDomainName);\r\n" +
                    "\r\n" +
                    "\t                " + "IF (@xDomainNameExist = 1) \r\n" +
                    "\t                " + "begin\r\n" +
                    "\t\t                " + "-- Domain name already exist --\r\n" +
                    "\t\t                " + "SET @xResultID = 232;\r\n" +
                    "\t\t                " + "return;\r\n" +
                    "\t                " + "end\r\n\r\n" +
                    "\t                " + "ELSE \r\n" +
                    "\t                " + "begin \r\n" +
                    "\t\t                " + "SET @xResultID = 230;\r\n" +
                    "\t\t                " + "--SET @xCurrentDate = GETDATE();\t\r\n" +
                    "\t\t\t\t\t\t\t\t\t\t" + "/* UTC - comment line above and uncomment line below */\r\n" +
                    "\t\t\t\t\t\t\t\t\t\t" + "SET @xCurrentDate = GETUTCDATE(); \r\n" +
                    "\t\t                " + "EXECUTE dbo.fxsp_Sys_Seq_get 7,10,@xSeqValue OUTPUT;\r\n                \t\r\n" +
                    "\t\t                " + "INSERT INTO dbo.fxtb_Domains (\r\n\r\n" +
                    "\t\t\t                " + "xDomainID\r\n" +
                    "\t\t\t                " + ",xParentDomainID\r\n" +
                    "\t\t\t                " + ",xDomainName\r\n" +
                    "\t\t\t                " + ",xDomainDesc\r\n" +
                    "\t\t\t                " + ",xDomainCrDate\r\n" +
                    "\t\t\t                " + ",xDomainChgDate \r\n" +
                    "\t\t\t                " + ",xIsActive \r\n" +
                    "\t\t\t                " + ",xSyncObjectID \r\n                \t\t\r\n" +
                    "\t\t                " + ") VALUES (\r\n\r\n" +
                    "\t\t\t                " + "@xSeqValue\r\n" +
                    "\t\t\t                " + ",isnull(@xParentDomainID,'')\r\n" +
                    "\t\t\t                " + ",@xDomainName\r\n" +
                    "\t\t\t                " + ",isnull(@xDomainDesc,'')\r\n" +
                    "\t\t\t                " + ",@xCurrentDate \r\n" +
                    "\t\t\t                " + ",@xCurrentDate \r\n" +
                    "\t\t\t                " + ",1\r\n" +
                    "\t\t\t                " + ",isnull(@xSyncObjectID,'')  \r\n\r\n" +
                    "\t\t                " + ")\r\n\r\n" +
                    "\t\t                " + "SET @xDomainID = @xSeqValue;\r\n" +
                    "\r\n" +
                    "\t\t                " + "INSERT INTO dbo.fxtb_Domains_Joints \r\n" +
                    "\t\t                " + "( \r\n" +
                    "\t\t\t                " + "xJntParentDomainID \r\n" +
                    "\t\t\t                " + ",xJntChildDomainID\r\n" +
                    "\t\t\t                " + ",xLevel  \r\n" +
                    "\t\t                " + ") \r\n" +
                    "\t\t                " + "VALUES \r\n" +
                    "\t\t                " + "( \r\n" +
                    "\t\t\t                " + "@xSeqValue\r\n" +
                    "\t\t\t                " + ",@xSeqValue \r\n" +
                    "\t\t\t                " + ",@xLevel \r\n" +
                    "\t\t                " + ");\t\t\r\n\r\n" +
                    "\t\t                " + "SET @CursorDomainJoint = CURSOR LOCAL FOR SELECT dj.xJntParentDomainID \r\n" +
                    "\t\t\t                " + "FROM dbo.fxtb_Domains_Joints dj WITH (NOLOCK)\r\n" +
                    "\t\t\t                " + "WHERE dj.xJntChildDomainID = @xParentDomainID ORDER BY xLevel;\r\n\r\n" +
                    "\t\t                " + "OPEN @CursorDomainJoint\r\n" +
                    "\t\t                " + "FETCH NEXT FROM @CursorDomainJoint\r\n" +
                    "\t\t                " + "INTO @xJntParentDomainID \r\n" +
                    "\t\t\t                " + "WHILE @@FETCH_STATUS = 0 begin\r\n" +
                    "\t\t\t\t                " + "SET @xLevel = @xLevel + 1;\r\n" +
                    "\t\t\t\t                " + "INSERT INTO dbo.fxtb_Domains_Joints \r\n" +
                    "\t\t\t\t                " + "( \r\n" +
                    "\t\t\t\t\t                " + "xJntParentDomainID \r\n" +
                    "\t\t\t\t\t                " + ",xJntChildDomainID \r\n" +
                    "\t\t\t\t\t                " + ",xLevel \r\n" +
                    "\t\t\t\t                " + ") \r\n" +
                    "\t\t\t\t                " + "VALUES \r\n" +
                    "\t\t\t\t                " + "( \r\n" +
                    "\t\t\t\t\t                " + "@xJntParentDomainID \r\n" +
                    "\t\t\t\t\t                " + ",@xSeqValue \r\n" +
                    "\t\t\t\t\t                " + ",@xLevel \r\n" +
                    "\t\t\t\t                " + ")\r\n" +
                    "\t\t\t\t                " + "FETCH NEXT FROM @CursorDomainJoint\r\n" +
                    "\t\t\t\t                " + "INTO @xJntParentDomainID\r\n" +
                    "\t\t\t                " + "end\r\n" +
                    "\t\t                " + "CLOSE @CursorDomainJoint\r\n" +
                    "\t\t                " + "DEALLOCATE @CursorDomainJoint\r\n" +
                    "\r\n" +
                    "\t\t                " + "EXECUTE dbo.fxsp_Domain_Cfg_cr @xParentDomainID,@xDomainID;\r\n" +
                    "\t\t                " + "EXECUTE dbo.fxsp_Msg_Track_Cfg_cr @xDomainID;\r\n" +
                    "\r\n" +
                    "\t\t                " + "IF (@@error > 0) \r\n" +
                    "\t\t\t                " + "SET @xResultID = 231;\r\n" +
                    "\r\n" +
                    "\t                " + "end\r\n" +
                    "\t                " + "RETURN;\r\n" +
                    "                END ";
        }

        /// <summary>
        /// Returns the script that reparents a domain and rebuilds the ancestor rows for it and for
        /// every domain beneath it.
        /// </summary>
        public static string fxsp_Domain_mov()
        {
            // @xResultID stays 253 unless something changes it, and a NULL parent column gives 254
            // with no changes. Otherwise the documents whose xUserID equals the domain ID are
            // reassigned, and the parent and change date are updated. The subtree is then walked
            // in xLevel order, so the moved domain itself at level 0 comes first and each node is
            // rebuilt after its parent. Each node's joint rows are deleted and replaced by a self
            // row plus its parent's ancestor chain, each one level higher. For example, moving D
            // under Q, where Q has rows (Q,Q,0) and (R,Q,1), gives D the rows (D,D,0), (Q,D,1) and
            // (R,D,2), and then its child C gets (C,C,0), (D,C,1), (Q,C,2) and (R,C,3). 255 marks
            // an error.
            return "CREATE PROCEDURE [dbo].[fxsp_Domain_mov] \r\n" +
                    "                ( \r\n" +
                    "\t                " + "@xDomainID bigint \r\n" +
                    "\t                " + ",@xMoveToDomainID bigint\r\n" +
                    "\t                " + ",@xResultID int OUTPUT \r\n" +
                    "                ) \r\n" +
                    "                WITH ENCRYPTION AS \r\n" +
                    "                BEGIN \r\n" +
                    "\t                " + "DECLARE @xParentDomainID bigint;\r\n" +
                    "\t                " + "DECLARE @xLevel int;\r\n" +
                    "\t                " + "DECLARE @CursorDomainJoint cursor;\r\n" +
                    "\t                " + "DECLARE @xJntParentDomainID bigint;\r\n" +
                    "\t                " + "DECLARE @xCursorDomainOwnTree cursor; \r\n" +
                    "\t                " + "DECLARE @xOwnTreeDomainID bigint;\r\n" +
                    "                \t\r\n" +
                    "\t                " + "SET NOCOUNT ON;\r\n" +
                    "\t                " + "SET @xResultID = 253;\r\n" +
                    "\t                " + "SET @xParentDomainID = '';\r\n" +
                    "\r\n" +
                    "\t                " + "SELECT @xParentDomainID = xParentDomainID \r\n" +
                    "\t                " + "FROM dbo.fxtb_Domains WITH (NOLOCK)\t\r\n" +
                    "\t                " + "WHERE xDomainID = @xDomainID; \r\n\r\n" +
                    "\t                " + "IF (@xParentDomainID IS NULL) begin\r\n\t\t                " +
                    "SET @xResultID = 254;\r\n\t                " +
                    "end\r\n" +
                    "\t                " + "ELSE begin\r\n\t\t                " +
                    "UPDATE dbo.fxtb_Documents WITH (ROWLOCK) \r\n\t\t                " +
                    "SET xDomainID = @xMoveToDomainID \r\n\t\t                " +
                    "WHERE xUserID = @xDomainID;\r\n\r\n" +
                    "\t\t                " + "UPDATE dbo.fxtb_Domains WITH (ROWLOCK) \r\n" +
                    "\t\t                " + "SET xParentDomainID = @xMoveToDomainID \r\n" +
                    "\t\t\t                " + "--,xDomainChgDate = GETDATE() \r\n" +
                    "\t\t\t\t\t\t\t\t\t\t\t" + "/* UTC - comment line above and uncomment line below */\r\n" +
                    "\t\t\t\t\t\t\t\t\t\t\t" + ",xDomainChgDate = GETUTCDATE() \r\n" +
                    "\t\t                " + "WHERE xDomainID = @xDomainID;\r\n\r\n" +
                    "\t\t                " + "SET @xCursorDomainOwnTree = CURSOR LOCAL FOR SELECT xJntChildDomainID \r\n" +
                    "\t\t                " + "FROM dbo.fxtb_Domains_Joints \r\n" +
                    "\t\t                " + "WHERE xJntParentDomainID = @xDomainID ORDER BY xLevel;\r\n\r\n" +
                    "\t\t                " + "OPEN @xCursorDomainOwnTree\r\n" +
                    "\t\t                " + "FETCH NEXT FROM @xCursorDomainOwnTree\r\n" +
                    "\t\t                " + "INTO @xOwnTreeDomainID  \r\n" +
                    "\t\t                " + "WHILE @@FETCH_STATUS = 0 begin\r\n" +
                    "\t\t\t                " + "SET @xLevel = 0;\r\n" +
                    "\t\t\t                " + "DELETE FROM dbo.fxtb_Domains_Joints WHERE xJntChildDomainID = @xOwnTreeDomainID; \r\n\r\n" +
                    "\t\t\t                " + "INSERT INTO dbo.fxtb_Domains_Joints \r\n" +
                    "\t\t\t                " + "( \r\n" +
                    "\t\t\t\t                " + "xJntParentDomainID \r\n" +
                    "\t\t\t\t                " + ",xJntChildDomainID\r\n" +
                    "\t\t\t\t                " + ",xLevel  \r\n" +
                    "\t\t\t                " + ") \r\n" +
                    "\t\t\t                " + "VALUES \r\n" +
                    "\t\t\t                " + "( \r\n" +
                    "\t\t\t\t                " + "@xOwnTreeDomainID\r\n" +
                    "\t\t\t\t                " + ",@xOwnTreeDomainID \r\n" +
                    "\t\t\t\t                " + ",@xLevel  \r\n" +
                    "\t\t\t                " + ");\t\t\r\n\r\n" +
                    "\t\t\t                " + "SELECT @xParentDomainID = xParentDomainID \r\n" +
                    "\t\t\t                " + "FROM dbo.fxtb_Domains WITH (NOLOCK)\t\r\n" +
                    "\t\t\t                " + "WHERE xDomainID = @xOwnTreeDomainID; \r\n\r\n" +
                    "\t\t\t                " + "SET @CursorDomainJoint = CURSOR LOCAL FOR SELECT dj.xJntParentDomainID \r\n" +
                    "\t\t\t\t                " + "FROM dbo.fxtb_Domains_Joints dj WITH (NOLOCK)\r\n" +
                    "\t\t\t\t                " + "WHERE dj.xJntChildDomainID = @xParentDomainID ORDER BY xLevel;\r\n\r\n" +
                    "\t\t\t                " + "OPEN @CursorDomainJoint\r\n" +
                    "\t\t\t                " + "FETCH NEXT FROM @CursorDomainJoint\r\n" +
                    "\t\t\t                " + "INTO @xJntParentDomainID \r\n" +
                    "\t\t\t\t                " + "WHILE @@FETCH_STATUS = 0 begin\r\n" +
                    "\t\t\t\t\t                " + "SET @xLevel = @xLevel + 1;\r\n" +
                    "\t\t\t\t\t                " + "INSERT INTO dbo.fxtb_Domains_Joints \r\n" +
                    "\t\t\t\t\t                " + "( \r\n" +
                    "\t\t\t\t\t\t                " + "xJntParentDomainID \r\n" +
                    "\t\t\t\t\t\t                " + ",xJntChildDomainID \r\n" +
                    "\t\t\t\t\t\t                " + ",xLevel \r\n" +
                    "\t\t\t\t\t                " + ") \r\n" +
                    "\t\t\t\t\t                " + "VALUES \r\n" +
                    "\t\t\t\t\t                " + "( \r\n" +
                    "\t\t\t\t\t\t                " + "@xJntParentDomainID \r\n" +
                    "\t\t\t\t\t\t                " + ",@xOwnTreeDomainID  \r\n" +
                    "\t\t\t\t\t\t                " + ",@xLevel \r\n" +
                    "\t\t\t\t\t                " + ")\r\n" +
                    "\t\t\t\t\t                " + "FETCH NEXT FROM @CursorDomainJoint\r\n" +
                    "\t\t\t\t\t                " + "INTO @xJntParentDomainID\r\n" +
                    "\t\t\t\t                " + "end\r\n" +
                    "\t\t\t                " + "CLOSE @CursorDomainJoint\r\n" +
                    "\t\t\t                " + "DEALLOCATE @CursorDomainJoint\r\n" +
                    "\r\n" +
                    "\t\t\t                " + "IF (@@ERROR <> 0) \r\n" +
                    "\t\t\t\t                " + "SET @xResultID = 255;\r\n" +
                    "\r\n" +
                    "\t\t\t                " + "FETCH NEXT FROM @xCursorDomainOwnTree\r\n" +
                    "\t\t\t                " + "INTO @xOwnTreeDomainID\r\n" +
                    "\t\t                " + "end\r\n" +
                    "\t\t                " + "CLOSE @xCursorDomainOwnTree\r\n" +
                    "\t\t                " + "DEALLOCATE @xCursorDomainOwnTree\r\n" +
                    "\t                " + "end\r\n" +
                    "\r\n" +
                    "\t                " + "RETURN;\r\n" +
                    "                END ";
        }

        /// <summary>
        /// Returns the script that changes one existing setting value for a domain. It has no
        /// result output, and SET NOCOUNT is not used.
        /// </summary>
        public static string fxsp_Domain_Cfg_upd()
        {
            // Values for EMAIL.SEND.AUTH.PWD and USER.EXCHANGE.PASSWORD pass through fxfn_Encrypt
            // before storage, while all other settings are stored as given. The procedure only
            // updates rows, so a domain and config ID pair with no existing row is left untouched
            // and no row is created.
            return "CREATE PROCEDURE [dbo].[fxsp_Domain_Cfg_upd] \r\n"
            + "(\r\n"
            + "\t@xDomainID bigint \r\n"
            + "\t,@xConfigID nvarchar(100) \r\n"
            + "\t,@xValue nvarchar(4000) \r\n"
            + "\t,@xIsSet bit \r\n"
            + ")\r\n"
            + "WITH ENCRYPTION AS\r\n"
            + "BEGIN\r\n"
            + "\r\n"
            + "\tIF (@xConfigID = N'EMAIL.SEND.AUTH.PWD' OR @xConfigID = N'USER.EXCHANGE.PASSWORD') begin \r\n"
            + "\t\tSET @xValue = dbo.fxfn_Encrypt(@xValue);\r\n"
            + "\tend\r\n"
            + "\r\n"
            + "\tUPDATE dbo.fxtb_Domains_Cfg WITH (ROWLOCK) \r\n"
            + "\tSET xValue = @xValue \r\n"
            + "\t\t,xIsSet = @xIsSet \r\n"
            + "\tWHERE xDomainID = @xDomainID AND xConfigID = @xConfigID;\r\n"
            + "\r\n"
            + "END ";
        }

        /// <summary>
        /// Returns the script that registers an external email domain against a domain. It also
        /// stores a search pattern derived from that domain.
        /// </summary>
        public static string fxsp_Domain_EmlMap_cr()
        {
            // xExtDomainSrch is xExtDomain with each '*' replaced by '%', the SQL LIKE wildcard,
            // while the original text is kept in xExtDomain. For example, *.mail.test is stored
            // with the pattern %.mail.test. No duplicate check is made before the insert. @xMapID
            // receives the new identity value, and @xResultID is 820 unless @@ERROR turns it into
            // 821.
            return "CREATE PROCEDURE [dbo].[fxsp_Domain_EmlMap_cr] \r\n                " +
                "( \r\n" +
                      "\t                " + "@xIsActive bit \r\n\t                " +
                      ",@xDomainID bigint \r\n\t                " +
                      ",@xExtDomain nvarchar(256) \r\n\t                " +
                      ",@xIsAllowSubDomainSrch bit \r\n\t                " +
                      ",@xIsAllowAnonymousUser bit \r\n\t                " +
                      ",@xAnonymousUserID bigint \r\n\t                " +
                      ",@xMapID int OUTPUT \r\n\t                " +
                      ",@xResultID smallint OUTPUT \r\n                " +
                ") \r\n                " +
                "WITH ENCRYPTION AS \r\n                " +
                "BEGIN \r\n" +
                "\t                " + "SET NOCOUNT ON; \r\n\t                " +
                "DECLARE @xExtDomainSrch nvarchar(256); \r\n" +
                "\r\n\t                " + "SET @xResultID = 820;\r\n" +
                "\t                " + "SET @xExtDomainSrch = @xExtDomain; \r\n" +
                "\t                " + "SET @xExtDomainSrch = REPLACE(@xExtDomainSrch, N'*',N'%'); \r\n" +
                "\r\n\t                " + "INSERT INTO dbo.fxtb_Domains_Email_Maps \r\n\t                " +
                "( \r\n\t\t                " +
                "xCrDate \r\n\t\t                " +
                ",xIsActive \r\n\t\t                " +
                ",xDomainID \r\n\t\t                " +
                ",xExtDomain \r\n\t\t                " +
                ",xExtDomainSrch \r\n\t\t                " +
                ",xIsAllowSubDomainSrch \r\n\t\t                " +
                ",xIsAllowAnonymousUser \r\n\t\t                " +
                ",xAnonymousUserID \r\n\t                " +
                ") \r\n\t                " +
                "VALUES \r\n\t                " +
                "( \r\n\t\t                " +
                "--GETDATE() \r\n\t\t\t\t\t\t\t\t\t\t" +
                "/* UTC - comment line above and uncomment line below */\r\n\t\t\t\t\t\t\t\t\t\t" +
                "GETUTCDATE() \r\n\t\t                " +
                ",@xIsActive \r\n\t\t                " +
                ",@xDomainID \r\n\t\t                " +
                ",@xExtDomain \r\n\t\t                " +
                ",@xExtDomainSrch \r\n\t\t                " +
                ",@xIsAllowSubDomainSrch \r\n\t\t                " +
                ",@xIsAllowAnonymousUser \r\n\t\t                " +
                ",@xAnonymousUserID \r\n\t                " +
                "); \r\n" +
                "\r\n\t                " + "SET @xMapID = @@IDENTITY;\r\n" +
                "\r\n\t                " + "IF (@@ERROR <> 0) \r\n\t\t                " +
                "SET @xResultID = 821; \r\n" +
                "\r\n\t                " + "RETURN;\r\n                " +
                "END ";
        }
    }
}
