/*
 * Supplies, for each template component row, a fixed pair of SQL Server statements against
 * dbo.fxtb_Templates_Raw_Compts: a SELECT that looks the row up by template id, address type id
 * and component sequence, and an INSERT that writes a row with those same three key values plus a
 * usage name, file extension, data text and flag. Each static method builds and returns its own
 * two-element array and shares no state with the others, so they can be called in any order and
 * any number of times. The digits in each method name match the key triple used in both
 * statements; for example, ni_Template1015_4_2 targets (1015, 4, 2). The methods cover template
 * 1014 address type 6 sequences 6 to 9, template 1015 from address type 1 sequence 1 to address
 * type 6 sequence 9, and template 1016 from address type 1 sequence 1 to address type 6 sequence
 * 2.
 */
namespace dbUpdatePatch
{
    internal partial class sql_NI
    {
		/// <summary>
		/// Returns the lookup and insert pair for template 1014, address type 6, sequence 6, the
		/// printBorderTextLoc1 component whose data is the text '1'. Every method in this class
		/// keeps the same layout: index 0 holds the SELECT and index 1 holds the INSERT.
		/// </summary>
		public static string[] ni_Template1014_6_6()
		{
			// The two statements are separate strings rather than one batch. The SELECT's WHERE
			// clause uses exactly the three values that the INSERT puts in its first three
			// columns, so a row returned by the SELECT is the row the INSERT would add. When
			// editing a key, change it in both strings, or the lookup and the insert will refer to
			// different rows.
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 6 AND xComptSeq = 6;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,6,6,N'printBorderTextLoc1',N'TXT',N'1',0);"
			};
			// A new array is created on each call, so a caller that changes the returned elements
			// does not affect later calls.
			return l_result;
		}
		/// <summary>
		/// Same shape as the sequence 6 method, but for sequence 7 and printBorderTextLoc2. The
		/// four Loc rows at sequences 6 to 9 differ only in sequence number and usage name suffix,
		/// and all of them store '1' as data.
		/// </summary>
		public static string[] ni_Template1014_6_7()
		{
			// WITH (NOLOCK) is the SQL Server READUNCOMMITTED table hint: the lookup takes no
			// shared locks, so it can see rows that another transaction has inserted but not yet
			// committed.
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 6 AND xComptSeq = 7;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,6,7,N'printBorderTextLoc2',N'TXT',N'1',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Sequence 8, printBorderTextLoc3, for template 1014 address type 6.
		/// </summary>
		public static string[] ni_Template1014_6_8()
		{
			// The INSERT names seven columns and gives seven values in the same order: key triple,
			// usage name, file extension, data, then xFlag. Adding or reordering a column means
			// changing both lists together.
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 6 AND xComptSeq = 8;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,6,8,N'printBorderTextLoc3',N'TXT',N'1',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Last of the 1014 rows here: sequence 9, printBorderTextLoc4, again with data '1' and
		/// flag 0.
		/// </summary>
		public static string[] ni_Template1014_6_9()
		{
			// The N prefix on each text literal makes it a Unicode (nvarchar) literal in SQL
			// Server, so non-ASCII characters placed in these values are not narrowed to the
			// database code page.
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 6 AND xComptSeq = 9;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,6,9,N'printBorderTextLoc4',N'TXT',N'1',0);"
			};
			return l_result;
		}

		/// <summary>
		/// Start of template 1015. Address type 1 holds four rows at sequences 1 to 4: emailFrom,
		/// emailSubject, emailBody and emailImageFileName.
		/// </summary>
		public static string[] ni_Template1015_1_1()
		{
			// The data for emailFrom is the token $$CONFIG.GENERAL.DELIVERY_FROM$$. It is stored
			// as written, and nothing in this class replaces it with a value.
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 1 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,1,1,N'emailFrom',N'TXT',N'$$CONFIG.GENERAL.DELIVERY_FROM$$',0);"
			};
			return l_result;
		}
		/// <summary>
		/// The subject row stores plain text, so the file extension is TXT.
		/// </summary>
		public static string[] ni_Template1015_1_2()
		{
			// The subject sits inside an N'...' literal. Any apostrophe added to it would have to
			// be written as two single quotes, or the INSERT would end the string early and fail
			// to parse.
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 1 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,1,2,N'emailSubject',N'TXT',N'Message Delivery: Approval Request Reply',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Holds the HTML body for template 1015. Within this class, this row and the 1016
		/// emailBody row are the only ones whose xFileExtension is HTML rather than TXT.
		/// </summary>
		public static string[] ni_Template1015_1_3()
		{
			// Inside the C# verbatim string, each doubled double-quote becomes one double-quote,
			// so the HTML attributes reach SQL with ordinary quotes. The SQL literal itself is
			// delimited by single quotes, so the markup must not contain a bare single quote. The
			// $$...$$ tokens, such as $$MESSAGE.NUMBER$$, $$MESSAGE.APPROVAL.REPLY$$ and the
			// viewer URL token followed by ?msgID=$$MESSAGE.ID$$, are stored as written.
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 1 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,1,3,N'emailBody',N'HTML',N'<html>  <head>  <style>    body { font-family: Verdana, Arial; font-size: 12px; background-color: white; color: #222222; overflow-x: hidden; }    td { font-family: Verdana, Arial; font-size: 12; font-weight: normal; }    a { font-family: Tahoma, Arial; font-size: 12; color: #537CB6; }    a:hover { font-family: Tahoma, Arial; font-size: 12; color: #8B0000; }  </style>  </head>  <body>    <span style=""font-family: Verdana; color: #222222""><b>Request Approved:</b></span>  <br><br>  <table border=""0"">  <tr>    <td style=""color: #537CB6"">Message #:</td>    <td>&nbsp;&nbsp;</td>    <td>$$MESSAGE.NUMBER$$</td>  </tr>    <tr>    <td style=""color: #537CB6"">Delivery Address:</td>    <td>&nbsp;&nbsp;</td>    <td>$$MESSAGE.XSACT.DISPLAY_ADDRESS$$</td>  </tr>    </table>    <br><br> $$MESSAGE.APPROVAL.REPLY$$ <br><br>  <a href=""$$CONFIG.GENERAL.URL_MESSAGE_VIEWER$$?msgID=$$MESSAGE.ID$$&"">  click here to view message online  </a>    <br><br><br>  <table border=""0"" width=""95%"" style=""border-top: 1px #333333 solid"">  <tr>    <td style=""font-size: 11"" align=""left"">Delivered by <b>WelsaRix</b>...</td>    <td style=""font-size: 11"" align=""right""><i>""When Every Fax is Mission Critical""</i></td>  </tr>  </table>    </body>  </html>',0);"
			};
			// The body is written on one line with spaces between tags and no line breaks, so the
			// stored text contains no newline characters.
			return l_result;
		}
		/// <summary>
		/// emailImageFileName is written with N'', which stores an empty string and not NULL. Most
		/// rows in this class that follow take the same empty-string data.
		/// </summary>
		public static string[] ni_Template1015_1_4()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 1 AND xComptSeq = 4;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,1,4,N'emailImageFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Address type 2 for template 1015 has four rows, faxHeader, faxFooter, faxDialPrefix and
		/// faxDialSuffix, all with empty data and flag 0.
		/// </summary>
		public static string[] ni_Template1015_2_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 2 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,2,1,N'faxHeader',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// faxFooter at sequence 2 follows the same pattern as faxHeader.
		/// </summary>
		public static string[] ni_Template1015_2_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 2 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,2,2,N'faxFooter',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// faxDialPrefix, sequence 3, stores an empty string.
		/// </summary>
		public static string[] ni_Template1015_2_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 2 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,2,3,N'faxDialPrefix',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// faxDialSuffix closes address type 2 at sequence 4.
		/// </summary>
		public static string[] ni_Template1015_2_4()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 2 AND xComptSeq = 4;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,2,4,N'faxDialSuffix',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Address type 3 stops at sequence 3 (httpQueryString, httpReportBody,
		/// httpImageQueryString). Address types 1, 2, 4 and 5 run to sequence 4, and type 6 runs to
		/// 9, so the number of sequences varies by address type.
		/// </summary>
		public static string[] ni_Template1015_3_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 3 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,3,1,N'httpQueryString',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// httpReportBody at sequence 2 has empty data, like the other HTTP rows.
		/// </summary>
		public static string[] ni_Template1015_3_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 3 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,3,2,N'httpReportBody',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// httpImageQueryString is the last address type 3 row for template 1015.
		/// </summary>
		public static string[] ni_Template1015_3_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 3 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,3,3,N'httpImageQueryString',N'TXT',N'',0);"
			};
			return l_result;
		}

		/// <summary>
		/// Address type 4 holds four FTP rows in this order: document file name, report file name,
		/// report body, trigger file name. All have empty data.
		/// </summary>
		public static string[] ni_Template1015_4_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 4 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,4,1,N'ftpDocumentFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1015_4_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 4 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,4,2,N'ftpReportFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// ftpReportBody at sequence 3 is marked TXT even though its data is empty.
		/// </summary>
		public static string[] ni_Template1015_4_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 4 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,4,3,N'ftpReportBody',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// ftpTriggerFileName closes address type 4 at sequence 4.
		/// </summary>
		public static string[] ni_Template1015_4_4()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 4 AND xComptSeq = 4;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,4,4,N'ftpTriggerFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Address type 5 repeats the address type 4 usage names with a file prefix in place of
		/// ftp. Sequences 1 to 4 appear in the same order.
		/// </summary>
		public static string[] ni_Template1015_5_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 5 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,5,1,N'fileDocumentFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1015_5_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 5 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,5,2,N'fileReportFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// fileReportBody at sequence 3 mirrors ftpReportBody.
		/// </summary>
		public static string[] ni_Template1015_5_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 5 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,5,3,N'fileReportBody',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// fileTriggerFileName closes address type 5 at sequence 4.
		/// </summary>
		public static string[] ni_Template1015_5_4()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 5 AND xComptSeq = 4;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,5,4,N'fileTriggerFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Address type 6 for template 1015 runs from sequence 1 to 9: printBannerPageBody, then
		/// printBorderText1 to 4 at sequences 2 to 5, then printBorderTextLoc1 to 4 at sequences 6
		/// to 9.
		/// </summary>
		public static string[] ni_Template1015_6_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 6 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,6,1,N'printBannerPageBody',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// The border text rows at sequences 2 to 5 store empty strings, while the Loc rows that
		/// follow store '1'.
		/// </summary>
		public static string[] ni_Template1015_6_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 6 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,6,2,N'printBorderText1',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1015_6_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 6 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,6,3,N'printBorderText2',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// printBorderText3 at sequence 4 is empty, like the other border text rows.
		/// </summary>
		public static string[] ni_Template1015_6_4()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 6 AND xComptSeq = 4;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,6,4,N'printBorderText3',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// printBorderText4 at sequence 5 is the last empty border text row before the Loc rows.
		/// </summary>
		public static string[] ni_Template1015_6_5()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 6 AND xComptSeq = 5;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,6,5,N'printBorderText4',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// From here through sequence 9, the rows match the template 1014 Loc rows at the top of
		/// this class except for the template id, 1015 instead of 1014.
		/// </summary>
		public static string[] ni_Template1015_6_6()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 6 AND xComptSeq = 6;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,6,6,N'printBorderTextLoc1',N'TXT',N'1',0);"
			};
			return l_result;
		}
		/// <summary>
		/// printBorderTextLoc2 at sequence 7 stores '1'.
		/// </summary>
		public static string[] ni_Template1015_6_7()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 6 AND xComptSeq = 7;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,6,7,N'printBorderTextLoc2',N'TXT',N'1',0);"
			};
			return l_result;
		}
		/// <summary>
		/// printBorderTextLoc3 at sequence 8 stores '1'.
		/// </summary>
		public static string[] ni_Template1015_6_8()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 6 AND xComptSeq = 8;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,6,8,N'printBorderTextLoc3',N'TXT',N'1',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Last template 1015 row: printBorderTextLoc4 at sequence 9, data '1'.
		/// </summary>
		public static string[] ni_Template1015_6_9()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1015 AND xAddressTypeID = 6 AND xComptSeq = 9;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1015,6,9,N'printBorderTextLoc4',N'TXT',N'1',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Start of template 1016. Row for row, its usage names, extensions, data and flags match
		/// template 1015, including the same emailFrom token and the same subject. The only
		/// exception is the emailBody heading text.
		/// </summary>
		public static string[] ni_Template1016_1_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 1 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,1,1,N'emailFrom',N'TXT',N'$$CONFIG.GENERAL.DELIVERY_FROM$$',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Same subject text as template 1015's sequence 2 row.
		/// </summary>
		public static string[] ni_Template1016_1_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 1 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,1,2,N'emailSubject',N'TXT',N'Message Delivery: Approval Request Reply',0);"
			};
			return l_result;
		}
		/// <summary>
		/// This body is identical to the template 1015 emailBody except that the bold heading reads
		/// Request Not Approved instead of Request Approved. Any other edit to one of the bodies
		/// needs to be made to both if they are to stay alike. The quoting rules described for the
		/// 1015 body apply here as well.
		/// </summary>
		public static string[] ni_Template1016_1_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 1 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,1,3,N'emailBody',N'HTML',N'<html>  <head>  <style>    body { font-family: Verdana, Arial; font-size: 12px; background-color: white; color: #222222; overflow-x: hidden; }    td { font-family: Verdana, Arial; font-size: 12; font-weight: normal; }    a { font-family: Tahoma, Arial; font-size: 12; color: #537CB6; }    a:hover { font-family: Tahoma, Arial; font-size: 12; color: #8B0000; }  </style>  </head>  <body>    <span style=""font-family: Verdana; color: #222222""><b>Request Not Approved:</b></span>  <br><br>  <table border=""0"">  <tr>    <td style=""color: #537CB6"">Message #:</td>    <td>&nbsp;&nbsp;</td>    <td>$$MESSAGE.NUMBER$$</td>  </tr>    <tr>    <td style=""color: #537CB6"">Delivery Address:</td>    <td>&nbsp;&nbsp;</td>    <td>$$MESSAGE.XSACT.DISPLAY_ADDRESS$$</td>  </tr>    </table>    <br><br> $$MESSAGE.APPROVAL.REPLY$$ <br><br>  <a href=""$$CONFIG.GENERAL.URL_MESSAGE_VIEWER$$?msgID=$$MESSAGE.ID$$&"">  click here to view message online  </a>    <br><br><br>  <table border=""0"" width=""95%"" style=""border-top: 1px #333333 solid"">  <tr>    <td style=""font-size: 11"" align=""left"">Delivered by <b>WelsaRix</b>...</td>    <td style=""font-size: 11"" align=""right""><i>""When Every Fax is Mission Critical""</i></td>  </tr>  </table>    </body>  </html>',0);"
			};
			return l_result;
		}
		/// <summary>
		/// emailImageFileName for template 1016 is an empty string, as it is for 1015.
		/// </summary>
		public static string[] ni_Template1016_1_4()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 1 AND xComptSeq = 4;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,1,4,N'emailImageFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Address type 2 fax rows for template 1016 follow, sequences 1 to 4, all empty.
		/// </summary>
		public static string[] ni_Template1016_2_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 2 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,2,1,N'faxHeader',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1016_2_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 2 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,2,2,N'faxFooter',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// faxDialPrefix at sequence 3 for template 1016.
		/// </summary>
		public static string[] ni_Template1016_2_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 2 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,2,3,N'faxDialPrefix',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1016_2_4()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 2 AND xComptSeq = 4;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,2,4,N'faxDialSuffix',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Address type 3 for template 1016 also stops at sequence 3.
		/// </summary>
		public static string[] ni_Template1016_3_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 3 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,3,1,N'httpQueryString',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1016_3_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 3 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,3,2,N'httpReportBody',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1016_3_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 3 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,3,3,N'httpImageQueryString',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Address type 4 FTP rows for template 1016, sequences 1 to 4, all with empty data.
		/// </summary>
		public static string[] ni_Template1016_4_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 4 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,4,1,N'ftpDocumentFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1016_4_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 4 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,4,2,N'ftpReportFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1016_4_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 4 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,4,3,N'ftpReportBody',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// ftpTriggerFileName closes address type 4 for template 1016.
		/// </summary>
		public static string[] ni_Template1016_4_4()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 4 AND xComptSeq = 4;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,4,4,N'ftpTriggerFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Address type 5 file rows for template 1016, same order as address type 4.
		/// </summary>
		public static string[] ni_Template1016_5_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 5 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,5,1,N'fileDocumentFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1016_5_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 5 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,5,2,N'fileReportFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		public static string[] ni_Template1016_5_3()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 5 AND xComptSeq = 3;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,5,3,N'fileReportBody',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// fileTriggerFileName closes address type 5 for template 1016 at sequence 4.
		/// </summary>
		public static string[] ni_Template1016_5_4()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 5 AND xComptSeq = 4;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,5,4,N'fileTriggerFileName',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// Address type 6 for template 1016 begins with printBannerPageBody, with empty data.
		/// </summary>
		public static string[] ni_Template1016_6_1()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 6 AND xComptSeq = 1;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,6,1,N'printBannerPageBody',N'TXT',N'',0);"
			};
			return l_result;
		}
		/// <summary>
		/// printBorderText1 at sequence 2 is the last row in this class: template 1016, address
		/// type 6, empty data, flag 0.
		/// </summary>
		public static string[] ni_Template1016_6_2()
		{
			string[] l_result = {
				@"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 6 AND xComptSeq = 2;",
				@"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,6,2,N'printBorderText1',N'TXT',N'',0);"
			};
			return l_result;
		}
    }
}
