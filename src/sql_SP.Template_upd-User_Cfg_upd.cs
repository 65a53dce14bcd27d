/*
 * Builds the T-SQL text of four SQL Server stored procedures as C# strings and runs none of them;
 * a caller must execute each returned string against the database. Three of the procedures work on
 * templates, which are stored as one row in dbo.fxtb_Templates plus component rows in
 * dbo.fxtb_Templates_Raw_Compts keyed by xTemplateID and an xUsageRef string. The fourth writes
 * per-user settings in dbo.fxtb_Users_Cfg. The template procedures report their status through an
 * @xResultID OUTPUT parameter, using codes in the 950s that a caller compares against. Each string
 * is a single CREATE PROCEDURE statement, so each must be sent as its own batch.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        public static string fxsp_Template_upd()
        {
            // Holds the generated script. The method only concatenates literals, so it touches no
            // database and returns the same text on every call.
            string sqlCmd;

            // Worked cases for @xResultID: an unknown @xTemplateID leaves @xB4ChgTemplateName
            // NULL, and NULL <> name is not true, so the name check is skipped. Every UPDATE then
            // touches zero rows and 950 comes back. Renaming to a name that already exists in the
            // target domain gives 951, with no writes. 952 comes only from @@ERROR read straight
            // after the fxtb_Templates UPDATE, so no statement may go between them; the component
            // UPDATEs never change the code. The name lookups use NOLOCK, so they take no shared
            // locks and can see uncommitted rows.
            sqlCmd = "CREATE PROCEDURE [dbo].[fxsp_Template_upd]\r\n" +
                     "(\r\n" +
                     "	@xTemplateID bigint \r\n" +
                     "	,@xTemplateName nvarchar(50) \r\n" +
                     "	,@xTemplateDesc nvarchar(100)\r\n" +
                     "	,@xVisibilityID int \r\n" +
                     "	,@xDomainID bigint\r\n" +
                     "	,@xEmailFrom nvarchar(max) \r\n" +
                     "	,@xEmailSubject nvarchar(max) \r\n" +
                     "	,@xEmailBody nvarchar(max) \r\n" +
                     "	,@xEmailImageFileName nvarchar(max) \r\n" +
                     "	,@xEmailBorderText1 nvarchar(max) \r\n" +
                     "	,@xEmailBorderText2 nvarchar(max) \r\n" +
                     "	,@xEmailBorderTextLoc1 nvarchar(max) \r\n" +
                     "	,@xEmailBorderTextLoc2 nvarchar(max) \r\n" +
                     "	,@xEmailBorderText3 nvarchar(max) \r\n" +
                     "	,@xEmailBorderText4 nvarchar(max) \r\n" +
                     "	,@xEmailBorderTextLoc3 nvarchar(max) \r\n" +
                     "	,@xEmailBorderTextLoc4 nvarchar(max)\t\r\n" +
                     "	,@xEmailBodyFormat nvarchar(max)\r\n" +
                     "	,@xFaxHeader nvarchar(max) \r\n" +
                     "	,@xFaxFooter nvarchar(max) \r\n" +
                     "	,@xFaxDialPrefix nvarchar(max) \r\n" +
                     "	,@xFaxDialSuffix nvarchar(max) \r\n" +
                     "	,@xFaxSubject nvarchar(max) \r\n" +
                     "	,@xFaxNote nvarchar(max)\r\n" +
                     "	,@xFaxCoverPage nvarchar(max) \r\n" +
                     "	,@xFaxImageFileName nvarchar(max) \r\n" +
                     "	,@xFaxPriority nvarchar(10)\r\n" +
                     "	,@xFaxRecipient nvarchar(max) \r\n" +
                     "	,@xFaxIsRaw nvarchar(2) \r\n" +
                     "	,@xFaxUserProfile nvarchar(2)  \r\n" +
                     "	,@xFaxBorderText1 nvarchar(max) \r\n" +
                     "	,@xFaxBorderText2 nvarchar(max) \r\n" +
                     "	,@xFaxBorderTextLoc1 nvarchar(max) \r\n" +
                     "	,@xFaxBorderTextLoc2 nvarchar(max) \r\n" +
                     "	,@xFaxBorderText3 nvarchar(max) \r\n" +
                     "	,@xFaxBorderText4 nvarchar(max) \r\n" +
                     "	,@xFaxBorderTextLoc3 nvarchar(max) \r\n" +
                     "	,@xFaxBorderTextLoc4 nvarchar(max)\t\r\n" +
                     "	,@xHttpQueryString nvarchar(max) \r\n" +
                     "	,@xHttpReportBody nvarchar(max) \r\n" +
                     "	,@xHttpImageQueryString nvarchar(max) \r\n" +
                     "	,@xHttpMethod nvarchar(5) \r\n" +
                     "	,@xHttpBorderText1 nvarchar(max) \r\n" +
                     "	,@xHttpBorderText2 nvarchar(max) \r\n" +
                     "	,@xHttpBorderTextLoc1 nvarchar(max) \r\n" +
                     "	,@xHttpBorderTextLoc2 nvarchar(max) \r\n" +
                     "	,@xHttpBorderText3 nvarchar(max) \r\n" +
                     "	,@xHttpBorderText4 nvarchar(max) \r\n" +
                     "	,@xHttpBorderTextLoc3 nvarchar(max) \r\n" +
                     "	,@xHttpBorderTextLoc4 nvarchar(max)\t\r\n" +
                     "	,@xFtpTriggerFileName nvarchar(max) \r\n" +
                     "	,@xFtpDocumentFileName nvarchar(max) \r\n" +
                     "	,@xFtpReportFileName nvarchar(max) \r\n" +
                     "	,@xFtpReportBody nvarchar(max) \r\n" +
                     "	,@xFtpBorderText1 nvarchar(max) \r\n" +
                     "	,@xFtpBorderText2 nvarchar(max) \r\n" +
                     "	,@xFtpBorderTextLoc1 nvarchar(max) \r\n" +
                     "	,@xFtpBorderTextLoc2 nvarchar(max) \r\n" +
                     "	,@xFtpBorderText3 nvarchar(max) \r\n" +
                     "	,@xFtpBorderText4 nvarchar(max) \r\n" +
                     "	,@xFtpBorderTextLoc3 nvarchar(max) \r\n" +
                     "	,@xFtpBorderTextLoc4 nvarchar(max)\t\r\n" +
                     "	,@xFileDocumentFileName nvarchar(max) \r\n" +
                     "	,@xFileReportFileName nvarchar(max) \r\n" +
                     "	,@xFileReportBody nvarchar(max) \r\n" +
                     "	,@xFileTriggerFileName nvarchar(max) \r\n" +
                     "	,@xFileBorderText1 nvarchar(max) \r\n" +
                     "	,@xFileBorderText2 nvarchar(max) \r\n" +
                     "	,@xFileBorderTextLoc1 nvarchar(max) \r\n" +
                     "	,@xFileBorderTextLoc2 nvarchar(max) \r\n" +
                     "	,@xFileBorderText3 nvarchar(max) \r\n" +
                     "	,@xFileBorderText4 nvarchar(max) \r\n" +
                     "	,@xFileBorderTextLoc3 nvarchar(max) \r\n" +
                     "	,@xFileBorderTextLoc4 nvarchar(max)\r\n" +
                     "	,@xPrintBorderText1 nvarchar(max) \r\n" +
                     "	,@xPrintBorderText2 nvarchar(max) \r\n" +
                     "	,@xPrintBorderTextLoc1 nvarchar(max) \r\n" +
                     "	,@xPrintBorderTextLoc2 nvarchar(max) \r\n" +
                     "	,@xPrintBorderText3 nvarchar(max) \r\n" +
                     "	,@xPrintBorderText4 nvarchar(max) \r\n" +
                     "	,@xPrintBorderTextLoc3 nvarchar(max) \r\n" +
                     "	,@xPrintBorderTextLoc4 nvarchar(max) \r\n" +
                     "	,@xPrintBannerPageBody nvarchar(max) \r\n" +
                     "	,@xPrintWith nvarchar(10) \r\n" +
                     "	,@xResultID int OUTPUT\r\n" +
                     ") \r\n" +
                     "WITH ENCRYPTION AS \r\n" +
                     "BEGIN \t\r\n" +
                     "	DECLARE @xB4ChgTemplateName nvarchar(50);\r\n" +
                     "	DECLARE @xTemplateNameAlreadyExist bit; \r\n" +
                     "\r\n" +
                     "	SET NOCOUNT ON;\r\n" +
                     "	SET @xTemplateNameAlreadyExist = 0;\t\r\n" +
                     "	SET @xResultID = 950;\r\n" +
                     "\r\n" +
                     "	SELECT @xB4ChgTemplateName = xTemplateName \r\n" +
                     "	FROM dbo.fxtb_Templates WITH (NOLOCK) \r\n" +
                     "	WHERE xTemplateID = @xTemplateID;\r\n" +
                     "\r\n" +
                     "	IF (@xB4ChgTemplateName <> @xTemplateName) begin \r\n" +
                     "		-- If template name not the same...\r\n" +
                     "		SELECT @xTemplateNameAlreadyExist = 1 \r\n" +
                     "		FROM dbo.fxtb_Templates WITH (NOLOCK) \r\n" +
                     "		WHERE xDomainID = @xDomainID AND xTemplateName = @xTemplateName; \r\n" +
                     "	\r\n" +
                     "		IF (@xTemplateNameAlreadyExist = 1) \r\n" +
                     "			Set @xResultID = 951;\r\n" +
                     "	end\r\n" +
                     "\r\n" +
                     "	IF (@xTemplateNameAlreadyExist = 0) begin\r\n" +
                     "		UPDATE dbo.fxtb_Templates WITH (ROWLOCK) \r\n" +
                     "			SET xTemplateName = @xTemplateName \r\n" +
                     "				,xTemplateDesc = @xTemplateDesc \r\n" +
                     "				,xVisibilityID = @xVisibilityID\r\n" +
                     "				,xDomainID = @xDomainID\r\n" +
                     "		WHERE xTemplateID = @xTemplateID;\r\n" +
                     "\r\n" +
                     "		IF (@@ERROR <> 0) \r\n" +
                     "			SET @xResultID = 952;\r\n" +
                     "	\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailFrom  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailFrom';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailSubject  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailSubject';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBody  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBody';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailImageFileName  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailImageFileName';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBorderText1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBorderText1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBorderText2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBorderText2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBorderTextLoc1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBorderTextLoc1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBorderTextLoc2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBorderTextLoc2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBorderText3   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBorderText3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBorderText4   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBorderText4';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBorderTextLoc3  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBorderTextLoc3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBorderTextLoc4  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBorderTextLoc4';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xEmailBodyFormat\r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'emailBodyFormat';\r\n" +
                     "		\r\n" +
                     "\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxHeader  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxHeader';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxFooter  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxFooter';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxDialPrefix  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxDialPrefix';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxDialSuffix  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxDialSuffix';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxSubject  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxSubject';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxNote  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxNote';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxCoverPage  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxCoverpage';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxImageFileName  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxImageFileName';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxPriority   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxPriority';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxRecipient  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxRecipient';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxIsRaw   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxIsRaw';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxUserProfile   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxUserProfile';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxBorderText1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxBorderText1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxBorderText2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxBorderText2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxBorderTextLoc1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxBorderTextLoc1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxBorderTextLoc2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxBorderTextLoc2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxBorderText3   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxBorderText3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxBorderText4   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxBorderText4';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxBorderTextLoc3  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxBorderTextLoc3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFaxBorderTextLoc4  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'faxBorderTextLoc4';\t\t\r\n" +
                     "\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpQueryString  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpQueryString';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpReportBody  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpReportBody';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpImageQueryString  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpImageQueryString';\t\t\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpMethod  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpMethod';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpBorderText1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpBorderText1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpBorderText2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpBorderText2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpBorderTextLoc1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpBorderTextLoc1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpBorderTextLoc2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpBorderTextLoc2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpBorderText3   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpBorderText3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpBorderText4   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpBorderText4';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpBorderTextLoc3  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpBorderTextLoc3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xHttpBorderTextLoc4  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'httpBorderTextLoc4';\r\n" +
                     "\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpTriggerFileName  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpTriggerFileName';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpDocumentFileName  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpDocumentFileName';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpReportFileName  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpReportFileName';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpReportBody  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpReportBody';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpBorderText1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpBorderText1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpBorderText2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpBorderText2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpBorderTextLoc1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpBorderTextLoc1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpBorderTextLoc2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpBorderTextLoc2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpBorderText3   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpBorderText3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpBorderText4   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpBorderText4';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpBorderTextLoc3  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpBorderTextLoc3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFtpBorderTextLoc4  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'ftpBorderTextLoc4';\r\n" +
                     "\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileDocumentFileName  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileDocumentFileName';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileReportFileName  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileReportFileName';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileReportBody  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileReportBody';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileTriggerFileName  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileTriggerFileName'; \r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileBorderText1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileBorderText1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileBorderText2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileBorderText2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileBorderTextLoc1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileBorderTextLoc1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileBorderTextLoc2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileBorderTextLoc2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileBorderText3   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileBorderText3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileBorderText4   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileBorderText4';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileBorderTextLoc3  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileBorderTextLoc3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xFileBorderTextLoc4  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'fileBorderTextLoc4';\r\n" +
                     "\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintBorderText1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printBorderText1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintBorderText2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printBorderText2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintBorderTextLoc1  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printBorderTextLoc1';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintBorderTextLoc2  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printBorderTextLoc2';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintBorderText3   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printBorderText3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintBorderText4   \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printBorderText4';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintBorderTextLoc3  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printBorderTextLoc3';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintBorderTextLoc4  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printBorderTextLoc4';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintBannerPageBody  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printBannerPageBody';\r\n" +
                     "		UPDATE dbo.fxtb_Templates_Raw_Compts WITH (ROWLOCK) SET xData = @xPrintWith  \r\n" +
                     "		WHERE xTemplateID = @xTemplateID AND xUsageRef = N'printWith';\r\n" +
                     "	end\r\n" +
                     "\r\n" +
                     "	RETURN;\r\n" +
                     "END";
            // The returned text depends on its \r\n breaks: the embedded -- comment in the name
            // check ends at a line break, and without that break the rest of the procedure would
            // be commented out. The parameter sizes in the header also limit what is stored. For
            // example, a template name longer than 50 characters, or an @xHttpMethod longer than
            // 5, is cut to that length when passed in, before any check runs. CREATE PROCEDURE
            // fails if a procedure with this name already exists, so the caller has to drop it
            // first or run this only where it is absent.
            return sqlCmd;
        }

        public static string fxsp_Template_rmv()
        {
            // Local holder for the script text; it is built once from literals and returned
            // unchanged.
            string sqlCmd;

            // @@ERROR is reset by every statement, so the check here reflects only the DELETE from
            // dbo.fxtb_Templates that runs just before it, and 957 is set from that statement
            // alone. If more statements are added, keep the IF directly after the template DELETE.
            // WITH ENCRYPTION makes SQL Server store the procedure text encrypted, so its
            // definition cannot be read back from the catalog once it is created.
            sqlCmd = "CREATE PROCEDURE [dbo].[fxsp_Template_rmv] \r\n" +
                     "                (  \r\n" +
                     "	                @xTemplateID bigint \r\n" +
                     "	                ,@xResultID int OUTPUT\r\n" +
                     "                ) \r\n" +
                     "                WITH ENCRYPTION AS \r\n" +
                     "                BEGIN \r\n" +
                     "	                SET NOCOUNT ON;\r\n" +
                     "	                SET @xResultID = 956;\r\n" +
                     "\r\n" +
                     "	                DELETE FROM dbo.fxtb_Templates_Raw_Compts WHERE xTemplateID = @xTemplateID; \r\n" +
                     "	                DELETE FROM dbo.fxtb_Templates WHERE xTemplateID = @xTemplateID;\r\n" +
                     "\r\n" +
                     "	                IF (@@ERROR <> 0) \r\n" +
                     "		                SET @xResultID = 957;\r\n" +
                     "\r\n" +
                     "	                RETURN;\r\n" +
                     "                END ";

            // The leading spaces on each line are whitespace inside the procedure body and do not
            // affect its behavior. The caller gets one CREATE PROCEDURE batch.
            return sqlCmd;
        }

        public static string fxsp_Template_mov()
        {
            // Local holder for the script text; nothing here reads or changes it before it is
            // returned.
            string sqlCmd;

            // @@ERROR must be tested right after the UPDATE, because any later statement resets
            // it. Worked case: with @xTemplateID 42 and @xMoveToDomainID 7, the row for template
            // 42 gets xDomainID 7 and @xResultID stays 958. With an ID that matches no row, the
            // UPDATE affects zero rows, raises no error and still returns 958, so the code alone
            // does not show whether a row moved.
            sqlCmd = "CREATE PROCEDURE [dbo].[fxsp_Template_mov] \r\n" +
                     "                (  \r\n" +
                     "	                @xTemplateID bigint\r\n" +
                     "	                ,@xMoveToDomainID bigint \r\n" +
                     "	                ,@xResultID int OUTPUT\r\n" +
                     "                ) \r\n" +
                     "                WITH ENCRYPTION AS \r\n" +
                     "                BEGIN \r\n" +
                     "	                SET NOCOUNT ON;\r\n" +
                     "	                SET @xResultID = 958;\r\n" +
                     "\r\n" +
                     "	                UPDATE dbo.fxtb_Templates WITH (ROWLOCK) \r\n" +
                     "	                SET xDomainID = @xMoveToDomainID \r\n" +
                     "	                WHERE xTemplateID = @xTemplateID;\r\n" +
                     "\r\n" +
                     "	                IF (@@ERROR <> 0) \r\n" +
                     "		                SET @xResultID = 959;\r\n" +
                     "\r\n" +
                     "	                RETURN;\r\n" +
                     "                END ";

            // The caller must execute this text as a batch of its own, because CREATE PROCEDURE
            // has to be the first statement in its batch.
            return sqlCmd;
        }

        public static string fxsp_User_Cfg_upd()
        {
            // Local holder for the script text; the method builds it from literals only and
            // performs no database work.
            string sqlCmd;

            // Worked cases: if user 5 has no row yet for config X, the UPDATE touches zero rows,
            // @@ROWCOUNT is 0 and the INSERT adds the row. A second call with the same pair finds
            // that row and only updates xValue and xIsSet. @@ROWCOUNT is read directly after the
            // UPDATE; SET NOCOUNT ON only suppresses row-count messages and leaves @@ROWCOUNT
            // intact, but any statement placed in between would reset it. An @xValue over 2000
            // characters is cut to 2000 when passed in, before the encryption call sees it.
            sqlCmd = "CREATE PROCEDURE [dbo].[fxsp_User_Cfg_upd] \r\n"+
                     "(\r\n"+
                     "	@xUserID bigint \r\n"+
                     "	,@xConfigID nvarchar(100) \r\n"+
                     "	,@xValue nvarchar(2000) \r\n"+
                     "	,@xIsSet bit \r\n"+
                     ")\r\n"+
                     "WITH ENCRYPTION AS\r\n"+
                     "BEGIN\r\n"+
                     "	SET NOCOUNT ON;\r\n"+
                     "\r\n"+
                     "	IF (@xConfigID = N'USER.EXCHANGE.PASSWORD' OR @xConfigID = N'EMAIL.SEND.AUTH.PWD') begin \r\n"+
                     "		SET @xValue = dbo.fxfn_Encrypt(@xValue);\r\n"+
                     "	end\r\n"+
                     "\r\n"+
                     "	UPDATE dbo.fxtb_Users_Cfg WITH (ROWLOCK) \r\n"+
                     "	SET xValue = @xValue \r\n"+
                     "		,xIsSet = @xIsSet\r\n"+
                     "	WHERE xUserID = @xUserID and xConfigID = @xConfigID;\r\n"+
                     "\r\n"+
                     "	IF (@@ROWCOUNT < 1) \r\n"+
                     "	begin\r\n"+
                     "		INSERT INTO dbo.fxtb_Users_Cfg (\r\n"+
                     "			xUserID\r\n"+
                     "			,xConfigID\r\n"+
                     "			,xIsSet\r\n"+
                     "			,xValue\r\n"+
                     "		) VALUES (\r\n"+
                     "			@xUserID\r\n"+
                     "			,@xConfigID\r\n"+
                     "			,0\r\n"+
                     "			,@xValue \r\n"+
                     "		);\r\n"+
                     "	end\r\n"+
                     "END ";
            // Both the update path and the insert path write the same @xValue, which has already
            // been replaced by the function for the two password IDs. A caller that applies
            // dbo.fxfn_Encrypt itself for those IDs would make the function run twice on the
            // value.
            return sqlCmd;
        }
    }
}
