/*
 * Supplies, as one C# string, the SQL Server script that creates the stored procedure
 * fxsp_Template_cr, which registers a named template for a domain. The procedure first checks
 * dbo.fxtb_Templates for a row with the same xDomainID and xTemplateName. Only when none matches
 * does it take a new ID from fxsp_Sys_Seq_get, insert one header row, and then insert 79 component
 * rows into dbo.fxtb_Templates_Raw_Compts, one per input parameter, grouped under xAddressTypeID
 * values 1 to 6. The outcome is reported through the @xResultID and @xTemplateID output parameters
 * rather than through a result set.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {

        /// <summary>
        /// Returns a fixed verbatim string and touches no state, so every call yields the same
        /// text. The script is a CREATE PROCEDURE, so running it while dbo.fxsp_Template_cr already
        /// exists fails, because it creates rather than alters. Because the literal is verbatim,
        /// the SQL's single quotes need no escaping, but any double quote added to the SQL must be
        /// written twice. The procedure is declared WITH ENCRYPTION, so SQL Server does not expose
        /// its definition from the catalog, and this string holds the readable text.
        /// </summary>
        public static string fxsp_Template_cr()
        {
                // Trace: @xResultID starts at 953 and @xTemplateID at -1. If domain 7 already has
                // a template with that name, only @xResultID changes, to 955, so the caller gets
                // 955 and -1 and nothing is written. Otherwise the sequence call fills
                // @xTemplateID and xCrDate is stamped with GETUTCDATE(). xComptSeq restarts at 1
                // for each address type, with email running 1 to 13, fax 1 to 20 and print 1 to
                // 10. xFlag is 0, and xFileExtension is TXT except HTML for emailBody. @@ERROR is
                // read after the last insert and turns 953 into 954 when it is nonzero.
                return @"CREATE PROCEDURE [dbo].[fxsp_Template_cr]
( 
	@xTemplateName nvarchar(50) 
	,@xTemplateDesc nvarchar(100)
	,@xVisibilityID int 
	,@xDomainID bigint 
	,@xEmailFrom nvarchar(max) 
	,@xEmailSubject nvarchar(max) 
	,@xEmailBody nvarchar(max) 
	,@xEmailImageFileName nvarchar(max) 
	,@xEmailBorderText1 nvarchar(max) 
	,@xEmailBorderText2 nvarchar(max) 
	,@xEmailBorderTextLoc1 nvarchar(max) 
	,@xEmailBorderTextLoc2 nvarchar(max) 
	,@xEmailBorderText3 nvarchar(max) 
	,@xEmailBorderText4 nvarchar(max) 
	,@xEmailBorderTextLoc3 nvarchar(max) 
	,@xEmailBorderTextLoc4 nvarchar(max)	
	,@xEmailBodyFormat nvarchar(max)
	,@xFaxHeader nvarchar(max) 
	,@xFaxFooter nvarchar(max) 
	,@xFaxDialPrefix nvarchar(max) 
	,@xFaxDialSuffix nvarchar(max) 
	,@xFaxSubject nvarchar(max) 
	,@xFaxNote nvarchar(max)
	,@xFaxCoverPage nvarchar(max) 
	,@xFaxImageFileName nvarchar(max) 
	,@xFaxPriority nvarchar(10) 
	,@xFaxRecipient nvarchar(max)
	,@xFaxIsRaw nvarchar(2) 
	,@xFaxUserProfile nvarchar(2) 
	,@xFaxBorderText1 nvarchar(max) 
	,@xFaxBorderText2 nvarchar(max) 
	,@xFaxBorderTextLoc1 nvarchar(max) 
	,@xFaxBorderTextLoc2 nvarchar(max) 
	,@xFaxBorderText3 nvarchar(max) 
	,@xFaxBorderText4 nvarchar(max) 
	,@xFaxBorderTextLoc3 nvarchar(max) 
	,@xFaxBorderTextLoc4 nvarchar(max)	
	,@xHttpQueryString nvarchar(max) 
	,@xHttpReportBody nvarchar(max) 
	,@xHttpImageQueryString nvarchar(max) 
	,@xHttpMethod nvarchar(5) 
	,@xHttpBorderText1 nvarchar(max) 
	,@xHttpBorderText2 nvarchar(max) 
	,@xHttpBorderTextLoc1 nvarchar(max) 
	,@xHttpBorderTextLoc2 nvarchar(max) 
	,@xHttpBorderText3 nvarchar(max) 
	,@xHttpBorderText4 nvarchar(max) 
	,@xHttpBorderTextLoc3 nvarchar(max) 
	,@xHttpBorderTextLoc4 nvarchar(max)	
	,@xFtpTriggerFileName nvarchar(max) 
	,@xFtpDocumentFileName nvarchar(max) 
	,@xFtpReportFileName nvarchar(max) 
	,@xFtpReportBody nvarchar(max) 
	,@xFtpBorderText1 nvarchar(max) 
	,@xFtpBorderText2 nvarchar(max) 
	,@xFtpBorderTextLoc1 nvarchar(max) 
	,@xFtpBorderTextLoc2 nvarchar(max) 
	,@xFtpBorderText3 nvarchar(max) 
	,@xFtpBorderText4 nvarchar(max) 
	,@xFtpBorderTextLoc3 nvarchar(max) 
	,@xFtpBorderTextLoc4 nvarchar(max)	
	,@xFileDocumentFileName nvarchar(max) 
	,@xFileReportFileName nvarchar(max) 
	,@xFileReportBody nvarchar(max) 
	,@xFileTriggerFileName nvarchar(max) 
	,@xFileBorderText1 nvarchar(max) 
	,@xFileBorderText2 nvarchar(max) 
	,@xFileBorderTextLoc1 nvarchar(max) 
	,@xFileBorderTextLoc2 nvarchar(max) 
	,@xFileBorderText3 nvarchar(max) 
	,@xFileBorderText4 nvarchar(max) 
	,@xFileBorderTextLoc3 nvarchar(max) 
	,@xFileBorderTextLoc4 nvarchar(max)
	,@xPrintBorderText1 nvarchar(max) 
	,@xPrintBorderText2 nvarchar(max) 
	,@xPrintBorderTextLoc1 nvarchar(max) 
	,@xPrintBorderTextLoc2 nvarchar(max) 
	,@xPrintBorderText3 nvarchar(max) 
	,@xPrintBorderText4 nvarchar(max) 
	,@xPrintBorderTextLoc3 nvarchar(max) 
	,@xPrintBorderTextLoc4 nvarchar(max) 
	,@xPrintBannerPageBody nvarchar(max) 
	,@xPrintWith nvarchar(10) 
	,@xResultID int OUTPUT 
	,@xTemplateID bigint OUTPUT 
)
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xTemplateNameExist bit;
	SET NOCOUNT ON;
	SET @xResultID = 953;
	SET @xTemplateNameExist = 0;
	SET @xTemplateID = -1;

	IF EXISTS (SELECT * FROM dbo.fxtb_Templates WITH (NOLOCK) WHERE xDomainID = @xDomainID AND xTemplateName = @xTemplateName) 
		SET @xTemplateNameExist = 1;

	IF (@xTemplateNameExist = 0) begin 
		EXECUTE [dbo].[fxsp_Sys_Seq_get] 14,1,@xTemplateID OUTPUT;

		INSERT INTO dbo.fxtb_Templates 
		( 
			xTemplateID
			,xCrDate 
			,xTemplateName 
			,xTemplateDesc 
			,xDomainID 
			,xVisibilityID 
		) 
		VALUES 
		(
			@xTemplateID 
			--,GETDATE() 
			/* UTC - comment line above and uncomment line below */
			,GETUTCDATE() 
			,@xTemplateName 
			,@xTemplateDesc 
			,@xDomainID 
			,@xVisibilityID 
		); 

		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,1,N'emailFrom',N'TXT',@xEmailFrom,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,2,N'emailSubject',N'TXT',@xEmailSubject,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,3,N'emailBody',N'HTML',@xEmailBody,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,4,N'emailImageFileName',N'TXT',@xEmailImageFileName,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,5,N'emailBorderText1',N'TXT',@xEmailBorderText1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,6,N'emailBorderText2',N'TXT',@xEmailBorderText2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,7,N'emailBorderTextLoc1',N'TXT',@xEmailBorderTextLoc1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,8,N'emailBorderTextLoc2',N'TXT',@xEmailBorderTextLoc2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,9,N'emailBorderText3',N'TXT',@xEmailBorderText3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,10,N'emailBorderText4',N'TXT',@xEmailBorderText4,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,11,N'emailBorderTextLoc3',N'TXT',@xEmailBorderTextLoc3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,12,N'emailBorderTextLoc4',N'TXT',@xEmailBorderTextLoc4,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,1,13,N'emailBodyFormat',N'TXT',@xEmailBodyFormat,0);
		
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,1,N'faxHeader',N'TXT',@xFaxHeader,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,2,N'faxFooter',N'TXT',@xFaxFooter,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,3,N'faxDialPrefix',N'TXT',@xFaxDialPrefix,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,4,N'faxDialSuffix',N'TXT',@xFaxDialSuffix,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,5,N'faxSubject',N'TXT',@xFaxSubject,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,6,N'faxNote',N'TXT',@xFaxNote,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,7,N'faxCoverPage',N'TXT',@xFaxCoverPage,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,8,N'faxImageFileName',N'TXT',@xFaxImageFileName,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,9,N'faxPriority',N'TXT',@xFaxPriority,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,10,N'faxRecipient',N'TXT',@xFaxRecipient,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,11,N'faxIsRaw',N'TXT',@xFaxIsRaw,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,12,N'faxUserProfile',N'TXT',@xFaxUserProfile,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,13,N'faxBorderText1',N'TXT',@xFaxBorderText1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,14,N'faxBorderText2',N'TXT',@xFaxBorderText2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,15,N'faxBorderTextLoc1',N'TXT',@xFaxBorderTextLoc1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,16,N'faxBorderTextLoc2',N'TXT',@xFaxBorderTextLoc2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,17,N'faxBorderText3',N'TXT',@xFaxBorderText3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,18,N'faxBorderText4',N'TXT',@xFaxBorderText4,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,19,N'faxBorderTextLoc3',N'TXT',@xFaxBorderTextLoc3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,2,20,N'faxBorderTextLoc4',N'TXT',@xFaxBorderTextLoc4,0);
		
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,1,N'httpQueryString',N'TXT',@xHttpQueryString,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,2,N'httpReportBody',N'TXT',@xHttpReportBody,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,3,N'httpImageQueryString',N'TXT',@xHttpImageQueryString,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,4,N'httpMethod',N'TXT',@xHttpMethod,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,5,N'httpBorderText1',N'TXT',@xHttpBorderText1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,6,N'httpBorderText2',N'TXT',@xHttpBorderText2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,7,N'httpBorderTextLoc1',N'TXT',@xHttpBorderTextLoc1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,8,N'httpBorderTextLoc2',N'TXT',@xHttpBorderTextLoc2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,9,N'httpBorderText3',N'TXT',@xHttpBorderText3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,10,N'httpBorderText4',N'TXT',@xHttpBorderText4,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,11,N'httpBorderTextLoc3',N'TXT',@xHttpBorderTextLoc3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,3,12,N'httpBorderTextLoc4',N'TXT',@xHttpBorderTextLoc4,0);
		
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,1,N'ftpTriggerFileName',N'TXT',@xFtpTriggerFileName,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,2,N'ftpDocumentFileName',N'TXT',@xFtpDocumentFileName,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,3,N'ftpReportFileName',N'TXT',@xFtpReportFileName,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,4,N'ftpReportBody',N'TXT',@xFtpReportBody,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,5,N'ftpBorderText1',N'TXT',@xFtpBorderText1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,6,N'ftpBorderText2',N'TXT',@xFtpBorderText2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,7,N'ftpBorderTextLoc1',N'TXT',@xFtpBorderTextLoc1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,8,N'ftpBorderTextLoc2',N'TXT',@xFtpBorderTextLoc2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,9,N'ftpBorderText3',N'TXT',@xFtpBorderText3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,10,N'ftpBorderText4',N'TXT',@xFtpBorderText4,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,11,N'ftpBorderTextLoc3',N'TXT',@xFtpBorderTextLoc3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,4,12,N'ftpBorderTextLoc4',N'TXT',@xFtpBorderTextLoc4,0);
		
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,1,N'fileDocumentFileName',N'TXT',@xFileDocumentFileName,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,2,N'fileReportFileName',N'TXT',@xFileReportFileName,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,3,N'fileReportBody',N'TXT',@xFileReportBody,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,4,N'fileTriggerFileName',N'TXT',@xFileTriggerFileName,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,5,N'fileBorderText1',N'TXT',@xFileBorderText1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,6,N'fileBorderText2',N'TXT',@xFileBorderText2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,7,N'fileBorderTextLoc1',N'TXT',@xFileBorderTextLoc1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,8,N'fileBorderTextLoc2',N'TXT',@xFileBorderTextLoc2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,9,N'fileBorderText3',N'TXT',@xFileBorderText3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,10,N'fileBorderText4',N'TXT',@xFileBorderText4,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,11,N'fileBorderTextLoc3',N'TXT',@xFileBorderTextLoc3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,5,12,N'fileBorderTextLoc4',N'TXT',@xFileBorderTextLoc4,0);
		
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,1,N'printBorderText1',N'TXT',@xPrintBorderText1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,2,N'printBorderText2',N'TXT',@xPrintBorderText2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,3,N'printBorderTextLoc1',N'TXT',@xPrintBorderTextLoc1,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,4,N'printBorderTextLoc2',N'TXT',@xPrintBorderTextLoc2,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,5,N'printBorderText3',N'TXT',@xPrintBorderText3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,6,N'printBorderText4',N'TXT',@xPrintBorderText4,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,7,N'printBorderTextLoc3',N'TXT',@xPrintBorderTextLoc3,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,8,N'printBorderTextLoc4',N'TXT',@xPrintBorderTextLoc4,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,9,N'printBannerPageBody',N'TXT',@xPrintBannerPageBody,0);
		INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID, xAddressTypeID, xComptSeq, xUsageRef, xFileExtension, xData, xFlag) VALUES (@xTemplateID,6,10,N'printWith',N'TXT',@xPrintWith,0);

		IF (@@ERROR <> 0) 
			SET @xResultID = 954;
	end
	ELSE begin 
		SET @xResultID = 955;
	end

	RETURN;
END ";
        }

    }
}
