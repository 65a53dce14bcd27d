/*
 * Supplies the SQL for install steps 4.18 to 4.24 as static methods that build and return text and
 * never touch a database themselves. Every method returns a two-element string array: first a
 * SELECT against the table the step changes, then the statement or batch that writes the new rows.
 * Steps 4.18, 4.19 and 4.24 insert fixed rows keyed by literal IDs. Steps 4.20 to 4.23 add one
 * configuration row per domain by reading the distinct domain IDs out of the same configuration
 * table they write to. The methods share no state, so the order in which they are called does not
 * change what any of them returns.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace dbUpdatePatch
{
    internal partial class sql_NI
    {
        /// <summary>
        /// Instal: 4.18
        /// </summary>
        public static string[] ni_Ist418()
        {
            // The first element selects only the address type 1 rows of template 1017, but the
            // second element writes rows for address types 1 through 6. That second element is one
            // batch of 79 INSERT statements: 13 for type 1, 20 for type 2, 12 each for types 3, 4
            // and 5, and 10 for type 6. Within each type, xComptSeq starts at 1 and rises by one,
            // so each (type, sequence) pair appears once. Every row has xFlag 0 and extension TXT,
            // except the HTML email body.
            string[] nsq418 = new string[] {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1017 AND xAddressTypeID = 1",

                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,1,'emailFrom','TXT',N'$$CONFIG.GENERAL.NOTIFICATION_FROM$$',0);\r\nINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,2,'emailSubject','TXT',N'Delivery Complete: $$MESSAGE.ID$$',0);\r\nINSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,3,'emailBody','HTML',N'<html>" +
                        @"      <head>          <title></title>          <style>              TABLE.footer {              BORDER-BOTTOM: medium none; BORDER-LEFT: medium none; WIDTH: 95%; BORDER-TOP: #333333 1px solid; BORDER-RIGHT: medium none              }              TD {              FONT-FAMILY: Verdana, Arial; FONT-SIZE: 12px; FONT-WEIGHT: normal              }              TD.label {              FONT-FAMILY: Verdana, Arial; COLOR: #537cb6; FONT-SIZE: 12px; FONT-WEIGHT: normal              }              TD.footerText {              FONT-SIZE: 11px              }              B.header {              FONT-FAMILY: Verdana, Arial; COLOR: #222222; FONT-SIZE: 12px              }          </style>      </head>      <body>          <b class=""header"">Delivery Information:</b> <br />          <br />          <table border=""0"">              <tbody>                  <tr>                      <td class=""label"">Message #:</td>                      <td>&nbsp;&nbsp;</td>                      <td>$$MESSAGE.NUMBER$$</td>                  </tr>              </tbody>          </table>          <br />          [table:&nbsp;Recp Name=$$MESSAGE.XSACT.LIST.RECIPIENT_NAME$$, Comp Name=$$MESSAGE.XSACT.LIST.RECIPIENT_COMPANY_NAME$$, Address=$$MESSAGE.XSACT.LIST.DISPLAY_ADDRESS$$, Status=$$MESSAGE.XSACT.LIST.STATUS$$, Error=$$MESSAGE.XSACT.LIST.ERROR_INFO$$]<br />          <br />          [number:&nbsp;$$MESSAGE.XSACT.LIST.RECIPIENT_NAME$$ ($$MESSAGE.XSACT.LIST.RECIPIENT_COMPANY_NAME$$) -$$MESSAGE.XSACT.LIST.DISPLAY_ADDRESS$$ = $$MESSAGE.XSACT.LIST.STATUS$$ ; $$MESSAGE.XSACT.LIST.ERROR_INFO$$]<br />          <br />          [bullet:&nbsp;$$MESSAGE.XSACT.LIST.RECIPIENT_NAME$$ ($$MESSAGE.XSACT.LIST.RECIPIENT_COMPANY_NAME$$) -$$MESSAGE.XSACT.LIST.DISPLAY_ADDRESS$$ = $$MESSAGE.XSACT.LIST.STATUS$$ ; $$MESSAGE.XSACT.LIST.ERROR_INFO$$]<br />          <br />          <br />          <table class=""footer"">              <tbody>                  <tr>                      <td align=""left"" class=""footerText"">Delivered by <b>WelsaRix</b>...</td>                      <td align=""right"" class=""footerText""><i>""When Every Fax is Mission Critical""</i></td>                  </tr>              </tbody>          </table>      </body>  </html>',0);" + "\r\n" +
                        @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,4,'emailImageFileName','TXT',N'$$MESSAGE.NUMBER$$.DOCUMENT.$$MESSAGE.XSACT.ADDRESS_FORMAT_TYPE$$',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,5,'emailBorderText1','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,6,'emailBorderText2','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,7,'emailBorderTextLoc1','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,8,'emailBorderTextLoc2','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,9,'emailBorderText3','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,10,'emailBorderText4','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,11,'emailBorderTextLoc3','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,12,'emailBorderTextLoc4','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,1,13,'emailBodyFormat','TXT',N'true',0); 
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,1,'faxHeader','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,2,'faxFooter','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,3,'faxDialPrefix','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,4,'faxDialSuffix','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,5,'faxSubject','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,6,'faxNote','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,7,'faxCoverPage','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,8,'faxImageFileName','TXT',N'1',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,9,'faxPriority','TXT',	N'50',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,10,'faxRecipient','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,11,'faxIsRaw','TXT',N'1',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,12,'faxUserProfile','TXT',	N'0',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,13,'faxBorderText1','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,14,'faxBorderText2','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,15,'faxBorderTextLoc1','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,16,'faxBorderTextLoc2','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,17,'faxBorderText3','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,18,'faxBorderText4','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,19,'faxBorderTextLoc3','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,2,20,'faxBorderTextLoc4','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,1,'httpQueryString','TXT',	N'?xMsgTransactID=$$MESSAGE.XSACT.TRANSACTION_ID$$&xTrackingKey=$$MESSAGE.TRACKING_KEY$$&xIsSuccess=$$MESSAGE.XSACT.IS_SUCCESS$$&xDateTime=$$MESSAGE.XSACT.COMPLETE_DATE$$',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,2,'httpReportBody','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,3,'httpImageQueryString','TXT',N'$$MESSAGE.XSACT.TRANSACTION_ID$$.DOCUMENT.$$MESSAGE.XSACT.ADDRESS_FORMAT_TYPE$$',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,4,'httpMethod','TXT',N'Post',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,5,'httpBorderText1','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,6,'httpBorderText2','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,7,'httpBorderTextLoc1','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,8,'httpBorderTextLoc2','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,9,'httpBorderText3','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,10,'httpBorderText4','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,11,'httpBorderTextLoc3','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,3,12,'httpBorderTextLoc4','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,1,'ftpTriggerFileName','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,2,'ftpDocumentFileName','TXT',N'$$MESSAGE.XSACT.TRANSACTION_ID$$.DOCUMENT.$$MESSAGE.XSACT.ADDRESS_FORMAT_TYPE$$',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,3,'ftpReportFileName','TXT',N'$$MESSAGE.XSACT.TRANSACTION_ID$$.REPORT.TXT',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,4,'ftpReportBody','TXT',N'$$MESSAGE.XSACT.TRANSACTION_ID$$ complete',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,5,'ftpBorderText1','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,6,'ftpBorderText2','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,7,'ftpBorderTextLoc1','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,8,'ftpBorderTextLoc2','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,9,'ftpBorderText3','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,10,'ftpBorderText4','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,11,'ftpBorderTextLoc3','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,4,12,'ftpBorderTextLoc4','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,1,'fileDocumentFileName','TXT',N'$$MESSAGE.NUMBER$$.DOCUMENT.$$MESSAGE.XSACT.ADDRESS_FORMAT_TYPE$$',0);" +

                    @"
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,2,'fileReportFileName','TXT',N'$$MESSAGE.NUMBER$$.REPORT.TXT',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,3,'fileReportBody','TXT',N'$$MESSAGE.ID$$    table format:  [table: Recp Name=$$MESSAGE.XSACT.LIST.RECIPIENT_NAME$$, Comp Name=$$MESSAGE.XSACT.LIST.RECIPIENT_COMPANY_NAME$$, Address=$$MESSAGE.XSACT.LIST.DISPLAY_ADDRESS$$, Status=$$MESSAGE.XSACT.LIST.STATUS$$, Error=$$MESSAGE.XSACT.LIST.ERROR_INFO$$]    table format without header:  [table: $$MESSAGE.XSACT.LIST.RECIPIENT_NAME$$, $$MESSAGE.XSACT.LIST.RECIPIENT_COMPANY_NAME$$, $$MESSAGE.XSACT.LIST.DISPLAY_ADDRESS$$, $$MESSAGE.XSACT.LIST.STATUS$$, $$MESSAGE.XSACT.LIST.ERROR_INFO$$]      number format:  [number: $$MESSAGE.XSACT.LIST.RECIPIENT_NAME$$ ($$MESSAGE.XSACT.LIST.RECIPIENT_COMPANY_NAME$$) -$$MESSAGE.XSACT.LIST.DISPLAY_ADDRESS$$ = $$MESSAGE.XSACT.LIST.STATUS$$ ; $$MESSAGE.XSACT.LIST.ERROR_INFO$$]    bullet format:  [bullet: $$MESSAGE.XSACT.LIST.RECIPIENT_NAME$$ ($$MESSAGE.XSACT.LIST.RECIPIENT_COMPANY_NAME$$) -$$MESSAGE.XSACT.LIST.DISPLAY_ADDRESS$$ = $$MESSAGE.XSACT.LIST.STATUS$$ ; $$MESSAGE.XSACT.LIST.ERROR_INFO$$]',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,4,'fileTriggerFileName','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,5,'fileBorderText1','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,6,'fileBorderText2','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,7,'fileBorderTextLoc1','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,8,'fileBorderTextLoc2','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,9,'fileBorderText3','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,10,'fileBorderText4','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,11,'fileBorderTextLoc3','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,5,12,'fileBorderTextLoc4','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,1,'printBorderText1','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,2,'printBorderText2','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,3,'printBorderTextLoc1','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,4,'printBorderTextLoc2','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,5,'printBorderText3','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,6,'printBorderText4','TXT',N'',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,7,'printBorderTextLoc3','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,8,'printBorderTextLoc4','TXT',N'Top-Left',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,9,'printBannerPageBody','TXT',N'-----------------------------------------  --  WelsaRix Ev5 Fax Delivery  --   --  User: $$USER.USERNAME$$  --  Name: $$USER.DISPLAY_NAME$$  -----------------------------------------    -----------------------------------------  -- Message  #: $$MESSAGE.NUMBER',0);
INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1017,6,10,'printWith','TXT',N'3',0);"
            };
            // The batch is one C# string joined from a normal literal, verbatim literals and
            // explicit \r\n pieces; the \r\n after the HTML row puts the next INSERT on its own
            // line. Inside the verbatim parts, a doubled double quote becomes a single double
            // quote in the stored HTML. Each SQL value is wrapped in N'...', so any single quote
            // added to the HTML or report text must be doubled, or it ends the literal early. The
            // $$...$$ tokens are stored as literal text, and nothing in this SQL expands them.
            return nsq418;
        }

        /// <summary>
        /// Instal: 4.19
        /// Add audit entry "Create OCR Content"
        /// </summary>
        public static string[] ni_Ist419()
        {
            // The check reads with WITH (NOLOCK), so it takes no shared locks and can see rows
            // from another transaction that are not yet committed. The INSERT writes action 2101
            // with title 'Create OCR Content', message 'Successful.', source type 514 and group
            // 'Document'. Unlike the per-domain steps, it has no NOT IN or NOT EXISTS clause, so
            // only the first query shows whether 2101 is already present.
            string[] nsq418 = new string[] {
                "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID = 2101",

                "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (2101,0,N'Create OCR Content',N'Successful.',N'',N'',514,N'Document');"
            };
            // Returns the check query first and the insert second, the order every method here
            // uses.
            return nsq418;
        }

        /// <summary>
        /// Instal: 4.20
        /// Set the default email (SMTP) timeout setting to 100 (ie 100 seconds)
        /// </summary>
        public static string[] ni_Ist420()
        {
            // The check uses TOP 1 because a single EMAIL.SEND.TIMEOUT row in any domain is enough
            // to show the key exists. The INSERT reads from the table it writes to and groups by
            // xDomainID, so it yields one row per domain that already has at least one
            // configuration row. With domains 1, 2 and 3 present, it inserts three rows, each with
            // value '100', xIsSet 0 and category 2. A domain with no configuration rows gets
            // nothing, and this statement does not skip domains that already hold the key.
            string[] nsq418 = new string[] {
                "SELECT TOP 1 * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'EMAIL.SEND.TIMEOUT'",

                "INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT xDomainID,N'EMAIL.SEND.TIMEOUT',0,N'100',2,0 FROM dbo.fxtb_Domains_Cfg GROUP BY xDomainID;"
            };
            // Returns the check first and the per-domain insert second.
            return nsq418;
        }

        // DOMAIN.OCR.ALLOW
        public static string[] ni_Ist421()
        {
            // The check looks for MUST.EXECUTE rather than DOMAIN.OCR.ALLOW, so the INSERT itself
            // decides which domains need the key. Its NOT IN subquery lists the domains that
            // already have DOMAIN.OCR.ALLOW, and the outer GROUP BY collapses the rest into one
            // row per domain. Example: domains A, B and C have config rows and only B has the key.
            // The subquery returns B, so two rows are inserted for A and C with value '0', xIsSet
            // 0 and category 0. A second run finds all three domains and inserts none.
            string[] nsq421 = new string[] {
                "SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'MUST.EXECUTE'",

                "INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT dc1.xDomainID, N'DOMAIN.OCR.ALLOW',0,N'0',0,0" + "\r\n" +
                    @"FROM dbo.fxtb_Domains_Cfg dc1 (NOLOCK) " + "\r\n" +
                    @"WHERE dc1.xDomainID NOT IN (SELECT dc2.xDomainID FROM dbo.fxtb_Domains_Cfg dc2 WITH (NOLOCK) WHERE dc2.xConfigID = 'DOMAIN.OCR.ALLOW' GROUP BY dc2.xDomainID)  " + "\r\n" +
                    @"GROUP BY dc1.xDomainID;"
            };
            // The \r\n pieces separate the clauses of the INSERT; the first one is the only
            // whitespace between the last selected value and FROM, while the later clauses also
            // end in spaces.
            return nsq421;
        }

        // DOMAIN.OCR.LANGUAGE
        public static string[] ni_Ist422()
        {
            // This follows the same pattern for DOMAIN.OCR.LANGUAGE, giving each domain that lacks
            // the key the value 'eng' with xIsSet 0 and category 0. The check again targets
            // MUST.EXECUTE, so only the NOT IN guard stops a domain that already has the language
            // key from receiving a second row. Domains with no rows at all in fxtb_Domains_Cfg are
            // not reached.
            string[] nsq423 = new string[] {
                "SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'MUST.EXECUTE'",

                "INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT dc1.xDomainID, N'DOMAIN.OCR.LANGUAGE',0,N'eng',0,0" + "\r\n" +
                    @"FROM dbo.fxtb_Domains_Cfg dc1 (NOLOCK) " + "\r\n" +
                    @"WHERE dc1.xDomainID NOT IN (SELECT dc2.xDomainID FROM dbo.fxtb_Domains_Cfg dc2 WITH (NOLOCK) WHERE dc2.xConfigID = 'DOMAIN.OCR.LANGUAGE' GROUP BY dc2.xDomainID)  " + "\r\n" +
                    @"GROUP BY dc1.xDomainID;"
            };
            // Returns the check first and the per-domain insert second.
            return nsq423;
        }

        // RENDER.SKIP.BLANK
        public static string[] ni_Ist423()
        {
            // Adds RENDER.SKIP.BLANK with value '0' to each domain that has config rows but not
            // this key, using the same NOT IN guard and GROUP BY as the two OCR steps. If
            // fxtb_Domains_Cfg is empty, the outer SELECT yields no rows and nothing is inserted.
            // Rerunning after a successful run also inserts nothing, because every domain then
            // appears in the subquery.
            string[] nsq423 = new string[] {
                "SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xConfigID = N'MUST.EXECUTE'",

                "INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) SELECT dc1.xDomainID, N'RENDER.SKIP.BLANK',0,N'0',0,0" + "\r\n" +
                    @"FROM dbo.fxtb_Domains_Cfg dc1 (NOLOCK) " + "\r\n" +
                    @"WHERE dc1.xDomainID NOT IN (SELECT dc2.xDomainID FROM dbo.fxtb_Domains_Cfg dc2 WITH (NOLOCK) WHERE dc2.xConfigID = 'RENDER.SKIP.BLANK' GROUP BY dc2.xDomainID)  " + "\r\n" +
                    @"GROUP BY dc1.xDomainID;"
            };
            // Returns the check first and the per-domain insert second.
            return nsq423;
        }

        /// <summary>
        /// Install 4.24: registers the route type OCR_CONTENT, whose token is the literal text
        /// $$MESSAGE.XSACT.OCR_CONTENT$$.
        /// </summary>
        public static string[] ni_Ist424()
        {
            // The check looks up the same key, OCR_CONTENT, that the INSERT writes, so an existing
            // row shows up in the first query. The new row has xIsForInbound 1 and xIsForOutbound
            // 0. It uses the same text, 'Image Content', for both xRouteTypeSelect and
            // xRouteTypeDesc.
            string[] nsq424 = new string[] {
                "SELECT * FROM dbo.fxtb_Route_Types WITH (NOLOCK) WHERE xRouteTypeID = N'OCR_CONTENT'",

                "INSERT INTO dbo.fxtb_Route_Types (xRouteTypeID,xRouteTypeSelect,xRouteTypeDesc,xRouteTypeToken,xIsForOutbound,xIsForInbound) VALUES (N'OCR_CONTENT',N'Image Content',N'Image Content',N'$$MESSAGE.XSACT.OCR_CONTENT$$',0,1);"
            };
            // Returns the check first and the insert second, like every other method here.
            return nsq424;
        }


    }
}
