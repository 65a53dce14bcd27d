/*
 * Supplies seed rows for the table dbo.fxtb_Templates_Raw_Compts as static methods. Each method
 * returns a two-element string array: element 0 is a SELECT that looks up one row by the triple
 * xTemplateID, xAddressTypeID and xComptSeq, and element 1 is an INSERT that creates a row with
 * that same triple. Each method name repeats the three key values in the same order, so
 * ni_Template1013_4_3 pairs a lookup and an insert for template 1013, address type 4, sequence 3.
 * The methods share no state and can be called in any order, and each call builds a new array.
 */
namespace dbUpdatePatch
{
    partial class sql_NI
    {
        /// <summary>
        /// Every method here keeps the same layout, with the lookup at index 0 and the insert at
        /// index 1. Swapping the two elements in any one method would break the pairing of
        /// positions with roles that the whole file follows.
        /// </summary>
        public static string[] ni_Template1012_6_4()
        {
            // The declared size 2 must match the number of initializer strings, because C# rejects
            // the array at compile time otherwise. Adding a third statement therefore also means
            // changing the size.
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 6 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,6,4,N'printBorderText3',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// This method differs from the previous one only in xComptSeq 5 and the usage reference
        /// printBorderText4, while xData stays an empty N'' literal.
        /// </summary>
        public static string[] ni_Template1012_6_5()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 6 AND xComptSeq = 5;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,6,5,N'printBorderText4',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// From sequence 6 onward in address type 6, the usage reference becomes printBorderTextLoc
        /// and xData holds N'1' instead of an empty string. Sequences 6 to 9 carry Loc1 to Loc4, so
        /// the Loc number is xComptSeq minus 5: 6 gives Loc1 and 9 gives Loc4.
        /// </summary>
        public static string[] ni_Template1012_6_6()
        {
            // WITH (NOLOCK) makes SQL Server read without taking shared locks. The lookup is
            // therefore not blocked by concurrent writers, but it can see uncommitted rows, so a
            // row inserted by a still-open transaction can already appear to exist.
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 6 AND xComptSeq = 6;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,6,6,N'printBorderTextLoc1',N'TXT',N'1',0);"
            };
        }
        /// <summary>
        /// The N prefix on each literal makes SQL Server treat the text as Unicode nvarchar. Keep
        /// the prefix when editing values so that non-ASCII characters survive the insert.
        /// </summary>
        public static string[] ni_Template1012_6_7()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 6 AND xComptSeq = 7;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,6,7,N'printBorderTextLoc2',N'TXT',N'1',0);"
            };
        }
        /// <summary>
        /// The INSERT names its seven columns explicitly, so its VALUES list must stay in that
        /// order: the key triple, then xUsageRef, xFileExtension, xData and xFlag. Here that gives
        /// 1012, 6, 8, then printBorderTextLoc3, TXT, 1 and 0.
        /// </summary>
        public static string[] ni_Template1012_6_8()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 6 AND xComptSeq = 8;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,6,8,N'printBorderTextLoc3',N'TXT',N'1',0);"
            };
        }
        /// <summary>
        /// This is the last template 1012 row. Like every INSERT in this file it sets xFlag to 0,
        /// and it uses TXT as xFileExtension, which every row here does except the HTML email body
        /// of template 1014.
        /// </summary>
        public static string[] ni_Template1012_6_9()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 6 AND xComptSeq = 9;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,6,9,N'printBorderTextLoc4',N'TXT',N'1',0);"
            };
        }
        /// <summary>
        /// Template 1013 starts here at address type 2, sequence 1. Within each of its address
        /// types the sequences rise from 1 without gaps; address type 2, for example, runs from 1
        /// to 4.
        /// </summary>
        public static string[] ni_Template1013_2_1()
        {
            // The SELECT filters on all three key columns, so it can only return rows whose triple
            // is exactly 1013, 2, 1, which is the same triple the paired INSERT writes.
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 2 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,2,1,N'faxHeader',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// This method differs from ni_Template1013_2_1 only in xComptSeq 2 and the usage reference
        /// faxFooter; both leave xData empty.
        /// </summary>
        public static string[] ni_Template1013_2_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 2 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,2,2,N'faxFooter',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// The address type 2 rows of templates 1013 and 1014 use the same four usage references in
        /// the same order: faxHeader, faxFooter, faxDialPrefix and faxDialSuffix at sequences 1 to
        /// 4.
        /// </summary>
        public static string[] ni_Template1013_2_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 2 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,2,3,N'faxDialPrefix',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// Sequence 4 closes address type 2 for template 1013. A further sequence would need a new
        /// method whose name, WHERE clause and VALUES list all carry the same new number.
        /// </summary>
        public static string[] ni_Template1013_2_4()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 2 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,2,4,N'faxDialSuffix',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// Address type 3 has three sequences rather than four: httpQueryString, httpReportBody and
        /// httpImageQueryString at 1, 2 and 3. Templates 1013 and 1014 both follow this layout.
        /// </summary>
        public static string[] ni_Template1013_3_1()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 3 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,3,1,N'httpQueryString',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// SQL literals here are delimited by single quotes. Any apostrophe added inside a value
        /// must be written as two single quotes, or the literal ends early and the statement fails
        /// to parse.
        /// </summary>
        public static string[] ni_Template1013_3_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 3 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,3,2,N'httpReportBody',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// The trailing semicolon ends each statement, and each array element holds exactly one
        /// statement. A lookup and its insert are therefore never combined into a single string.
        /// </summary>
        public static string[] ni_Template1013_3_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 3 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,3,3,N'httpImageQueryString',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// Address types 4 and 5 mirror each other. Both hold DocumentFileName, ReportFileName,
        /// ReportBody and TriggerFileName at sequences 1 to 4, with the ftp prefix under type 4 and
        /// the file prefix under type 5.
        /// </summary>
        public static string[] ni_Template1013_4_1()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 4 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,4,1,N'ftpDocumentFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// For sequence 2 the INSERT writes the triple 1013, 4, 2 with ftpReportFileName. Changing
        /// only the method name would leave both statements on the old key.
        /// </summary>
        public static string[] ni_Template1013_4_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 4 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,4,2,N'ftpReportFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// ftpReportBody is stored with an empty xData and the TXT extension, the same as the
        /// file-prefixed body at address type 5, sequence 3.
        /// </summary>
        public static string[] ni_Template1013_4_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 4 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,4,3,N'ftpReportBody',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// This method closes address type 4 for template 1013 with ftpTriggerFileName at sequence
        /// 4.
        /// </summary>
        public static string[] ni_Template1013_4_4()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 4 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,4,4,N'ftpTriggerFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// This is the first row of address type 5; its usage reference fileDocumentFileName
        /// matches ftpDocumentFileName at the same sequence under type 4.
        /// </summary>
        public static string[] ni_Template1013_5_1()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 5 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,5,1,N'fileDocumentFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// The INSERT writes 1013, 5, 2 with fileReportFileName. Its lookup uses the same three
        /// values, so editing one statement without the other would make them refer to different
        /// rows.
        /// </summary>
        public static string[] ni_Template1013_5_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 5 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,5,2,N'fileReportFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// fileReportBody sits at sequence 3, the same place the body entry holds under address
        /// types 3 and 4 for this template.
        /// </summary>
        public static string[] ni_Template1013_5_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 5 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,5,3,N'fileReportBody',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// fileTriggerFileName at sequence 4 closes address type 5 for template 1013.
        /// </summary>
        public static string[] ni_Template1013_5_4()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 5 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,5,4,N'fileTriggerFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// Address type 6 of template 1013 runs through nine sequences: printBannerPageBody at 1,
        /// printBorderText1 to 4 at 2 to 5, and printBorderTextLoc1 to 4 at 6 to 9. The border text
        /// number is xComptSeq minus 1, so 2 gives Text1 and 5 gives Text4.
        /// </summary>
        public static string[] ni_Template1013_6_1()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 6 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,6,1,N'printBannerPageBody',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// printBorderText1 at sequence 2 has an empty xData, as do all four plain border text rows
        /// of this address type.
        /// </summary>
        public static string[] ni_Template1013_6_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 6 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,6,2,N'printBorderText1',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// The lookup filters on 1013, 6, 3, and the insert writes printBorderText2 under that same
        /// triple.
        /// </summary>
        public static string[] ni_Template1013_6_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 6 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,6,3,N'printBorderText2',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// This entry uses the same usage reference, extension and empty xData as
        /// ni_Template1012_6_4 and differs only in xTemplateID.
        /// </summary>
        public static string[] ni_Template1013_6_4()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 6 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,6,4,N'printBorderText3',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// printBorderText4 at sequence 5 is the last plain border text row before the Loc rows
        /// begin.
        /// </summary>
        public static string[] ni_Template1013_6_5()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 6 AND xComptSeq = 5;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,6,5,N'printBorderText4',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// printBorderTextLoc1 stores N'1' in xData. That value is a one-character string literal,
        /// not a number, because it is quoted and carries the N prefix.
        /// </summary>
        public static string[] ni_Template1013_6_6()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 6 AND xComptSeq = 6;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,6,6,N'printBorderTextLoc1',N'TXT',N'1',0);"
            };
        }
        /// <summary>
        /// Sequence 7 holds printBorderTextLoc2 with xData N'1', which matches the template 1012
        /// row at the same address type and sequence.
        /// </summary>
        public static string[] ni_Template1013_6_7()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 6 AND xComptSeq = 7;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,6,7,N'printBorderTextLoc2',N'TXT',N'1',0);"
            };
        }
        /// <summary>
        /// printBorderTextLoc3 sits at sequence 8; with the Loc number equal to xComptSeq minus 5,
        /// 8 minus 5 gives 3.
        /// </summary>
        public static string[] ni_Template1013_6_8()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 6 AND xComptSeq = 8;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,6,8,N'printBorderTextLoc3',N'TXT',N'1',0);"
            };
        }
        /// <summary>
        /// This method closes address type 6 for template 1013 with printBorderTextLoc4 at sequence
        /// 9.
        /// </summary>
        public static string[] ni_Template1013_6_9()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1013 AND xAddressTypeID = 6 AND xComptSeq = 9;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1013,6,9,N'printBorderTextLoc4',N'TXT',N'1',0);"
            };
        }
        /// <summary>
        /// Template 1014 is the only template here with address type 1 rows. Those rows also hold
        /// the only xData values other than the empty string and N'1'.
        /// </summary>
        public static string[] ni_Template1014_1_1()
        {
            // The xData value $$CONFIG.GENERAL.DELIVERY_FROM$$ is stored as literal text, because
            // the INSERT performs no substitution on $$-delimited tokens.
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 1 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,1,1,N'emailFrom',N'TXT',N'$$CONFIG.GENERAL.DELIVERY_FROM$$',0);"
            };
        }
        public static string[] ni_Template1014_1_2()
        {
            // The subject text contains a colon but no single quote, so the literal needs no
            // escaping inside the SQL string.
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 1 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,1,2,N'emailSubject',N'TXT',N'Message Delivery: Approval Request',0);"
            };
        }
        /// <summary>
        /// This method stores a whole HTML page as one literal, with xFileExtension set to HTML
        /// instead of TXT. The embedded double quotes are written as backslash-quote escapes, so
        /// the C# string stays intact; they reach SQL as plain double quotes, which a single-quoted
        /// SQL literal accepts without escaping.
        /// </summary>
        public static string[] ni_Template1014_1_3()
        {
            // The body contains $$-delimited tokens, including MESSAGE.NUMBER,
            // MESSAGE.SENDER_NAME, USER.PRIMARY_PHONE, MESSAGE.APPROVAL.DESC, and a link built
            // from CONFIG.GENERAL.URL_MESSAGE_VIEWER followed by ?msgID=$$MESSAGE.ID$$. The
            // literal holds no single quote, so it closes only at the final quote before ,0.
            // Editing the wording to add an apostrophe requires doubling it.
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 1 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,1,3,N'emailBody',N'HTML',N'<html>  <head>  <style>    body { font-family: Verdana, Arial; font-size: 12px; background-color: white; color: #222222; overflow-x: hidden; }    td { font-family: Verdana, Arial; font-size: 12; font-weight: normal; }    a { font-family: Tahoma, Arial; font-size: 12; color: #537CB6; }    a:hover { font-family: Tahoma, Arial; font-size: 12; color: #8B0000; }  </style>  </head>  <body>    <span style=\"font-family: Verdana; color: #222222\"><b>Approval Request Message Information:</b></span>  <br><br>  <table border=\"0\">  <tr>    <td style=\"color: #537CB6\">Message #:</td>    <td>&nbsp;&nbsp;</td>    <td>$$MESSAGE.NUMBER$$</td>  </tr>  <tr>    <td style=\"color: #537CB6\">Sender Name:</td>    <td>&nbsp;&nbsp;</td>    <td>$$MESSAGE.SENDER_NAME$$</td>  </tr>  <tr>    <td style=\"color: #537CB6\">Sender Company:</td>    <td>&nbsp;&nbsp;</td>    <td>$$MESSAGE.SENDER_COMPANY_NAME$$</td>  </tr>  <tr>    <td style=\"color: #537CB6\">Sender Phone:</td>    <td>&nbsp;&nbsp;</td>    <td>$$USER.PRIMARY_PHONE$$</td>  </tr>  <tr>    <td style=\"color: #537CB6\">Delivery Address:</td>    <td>&nbsp;&nbsp;</td>    <td>$$MESSAGE.XSACT.DISPLAY_ADDRESS$$</td>  </tr>   <tr>    <td style=\"color: #537CB6\">Total Pages:</td>    <td>&nbsp;&nbsp;</td>    <td>$$MESSAGE.XSACT_PAGE_COUNT$$</td>  </tr>  </table>    <br><br> $$MESSAGE.APPROVAL.DESC$$ <br><br> <a href=\"$$CONFIG.GENERAL.URL_MESSAGE_VIEWER$$?msgID=$$MESSAGE.ID$$&\">  click here to view message online  </a>    <br><br><br>  <table border=\"0\" width=\"95%\" style=\"border-top: 1px #333333 solid\">  <tr>    <td style=\"font-size: 11\" align=\"left\">Delivered by <b>WelsaRix</b>...</td>    <td style=\"font-size: 11\" align=\"right\"><i>\"When Every Fax is Mission Critical\"</i></td>  </tr>  </table>    </body>  </html>',0);"
            };
        }
        /// <summary>
        /// emailImageFileName at sequence 4 closes address type 1 and stores an empty xData, unlike
        /// the three email rows before it.
        /// </summary>
        public static string[] ni_Template1014_1_4()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 1 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,1,4,N'emailImageFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// Address type 2 of template 1014 repeats the fax layout of template 1013. Only
        /// xTemplateID differs, in the method name, the WHERE clause and the first VALUES entry.
        /// </summary>
        public static string[] ni_Template1014_2_1()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 2 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,2,1,N'faxHeader',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// The lookup checks 1014, 2, 2, and the insert adds faxFooter with an empty xData under
        /// that same triple.
        /// </summary>
        public static string[] ni_Template1014_2_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 2 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,2,2,N'faxFooter',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// faxDialPrefix sits at sequence 3 here, the same as in template 1013.
        /// </summary>
        public static string[] ni_Template1014_2_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 2 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,2,3,N'faxDialPrefix',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// faxDialSuffix at sequence 4 closes address type 2 for template 1014.
        /// </summary>
        public static string[] ni_Template1014_2_4()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 2 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,2,4,N'faxDialSuffix',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// httpQueryString at sequence 1 begins the three HTTP rows of template 1014.
        /// </summary>
        public static string[] ni_Template1014_3_1()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 3 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,3,1,N'httpQueryString',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// httpReportBody is written under the triple 1014, 3, 2 with the TXT extension and an
        /// empty xData.
        /// </summary>
        public static string[] ni_Template1014_3_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 3 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,3,2,N'httpReportBody',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// httpImageQueryString at sequence 3 closes address type 3 for template 1014.
        /// </summary>
        public static string[] ni_Template1014_3_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 3 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,3,3,N'httpImageQueryString',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// Address type 4 of template 1014 begins with ftpDocumentFileName, and its four rows match
        /// template 1013 apart from xTemplateID.
        /// </summary>
        public static string[] ni_Template1014_4_1()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 4 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,4,1,N'ftpDocumentFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// The insert writes 1014, 4, 2 with ftpReportFileName, the same triple that the lookup
        /// filters on.
        /// </summary>
        public static string[] ni_Template1014_4_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 4 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,4,2,N'ftpReportFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// ftpReportBody at sequence 3 is stored with the TXT extension, even though the only HTML
        /// body in this file is the email body of this template.
        /// </summary>
        public static string[] ni_Template1014_4_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 4 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,4,3,N'ftpReportBody',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// ftpTriggerFileName at sequence 4 closes address type 4 for template 1014.
        /// </summary>
        public static string[] ni_Template1014_4_4()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 4 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,4,4,N'ftpTriggerFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// fileDocumentFileName at sequence 1 begins address type 5 for template 1014.
        /// </summary>
        public static string[] ni_Template1014_5_1()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 5 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,5,1,N'fileDocumentFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// The lookup and insert both use 1014, 5, 2 and store fileReportFileName with an empty
        /// xData.
        /// </summary>
        public static string[] ni_Template1014_5_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 5 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,5,2,N'fileReportFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// fileReportBody at sequence 3 follows the same position as the body entries under address
        /// types 3 and 4.
        /// </summary>
        public static string[] ni_Template1014_5_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 5 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,5,3,N'fileReportBody',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// fileTriggerFileName at sequence 4 closes address type 5 for template 1014.
        /// </summary>
        public static string[] ni_Template1014_5_4()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 5 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,5,4,N'fileTriggerFileName',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// Address type 6 of template 1014 starts with printBannerPageBody at sequence 1, the same
        /// first entry as the print rows of template 1013.
        /// </summary>
        public static string[] ni_Template1014_6_1()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 6 AND xComptSeq = 1;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,6,1,N'printBannerPageBody',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// printBorderText1 at sequence 2 follows the xComptSeq minus 1 rule, since 2 minus 1 gives
        /// Text1.
        /// </summary>
        public static string[] ni_Template1014_6_2()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 6 AND xComptSeq = 2;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,6,2,N'printBorderText1',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// The insert adds printBorderText2 under 1014, 6, 3 with an empty xData and xFlag 0.
        /// </summary>
        public static string[] ni_Template1014_6_3()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 6 AND xComptSeq = 3;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,6,3,N'printBorderText2',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// printBorderText3 at sequence 4 matches the rows with the same address type and sequence
        /// under templates 1012 and 1013.
        /// </summary>
        public static string[] ni_Template1014_6_4()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 6 AND xComptSeq = 4;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,6,4,N'printBorderText3',N'TXT',N'',0);"
            };
        }
        /// <summary>
        /// printBorderText4 at sequence 5 is the last row here, and its lookup and insert both use
        /// 1014, 6, 5.
        /// </summary>
        public static string[] ni_Template1014_6_5()
        {
            return new string[2]
            {
                "SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1014 AND xAddressTypeID = 6 AND xComptSeq = 5;",
                "INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1014,6,5,N'printBorderText4',N'TXT',N'',0);"
            };
        }
    }
}
