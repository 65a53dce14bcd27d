/*
 * Builds the SQL text for a database patch step as static methods that only return strings and run
 * nothing themselves. Most methods return a two-element array whose first entry is a SELECT keyed
 * on the same columns the paired INSERT writes, so a caller can look for the row before adding it.
 * The template rows fill sequence numbers 3 through 9 of template 1016 for address type 6. The
 * domain config rows need a @xDomainID value bound by the caller. The last method returns one
 * guarded T-SQL batch that renumbers and extends the agent result table.
 */
using System.Linq;

namespace dbUpdatePatch
{
    partial class sql_NI
    {

        /// <summary>
        /// Index 0 of the result is the lookup and index 1 the insert, and every array-returning
        /// method here keeps that order, so callers can rely on the positions.
        /// </summary>
        public static string[] ni_Template1016_6_3()
        {
            // WITH (NOLOCK) reads without taking shared locks, so this lookup can see rows that
            // another session has written but not yet committed.
            string select = @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 6 AND xComptSeq = 3;";
            // The key values 1016, 6 and 3 must match the WHERE clause above; changing one without
            // the other makes the lookup miss the row this insert writes. xData is an empty
            // Unicode string for sequences 3 to 5.
            string insert = @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,6,3,N'printBorderText2',N'TXT',N'',0);";
            return new string[] { select, insert };
        }

        /// <summary>
        /// Sequence numbers run one ahead of the text suffix in the usage reference: sequence 4
        /// carries printBorderText3, and sequence 5 carries printBorderText4.
        /// </summary>
        public static string[] ni_Template1016_6_4()
        {
            string select = @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 6 AND xComptSeq = 4;";
            string insert = @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,6,4,N'printBorderText3',N'TXT',N'',0);";
            return new string[] { select, insert };
        }

        public static string[] ni_Template1016_6_5()
        {
            string select = @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 6 AND xComptSeq = 5;";
            string insert = @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,6,5,N'printBorderText4',N'TXT',N'',0);";
            return new string[] { select, insert };
        }

        /// <summary>
        /// From sequence 6 on, the usage reference switches to the Loc names and xData becomes '1'
        /// instead of empty; sequence 6 pairs with Loc1, so here the offset between sequence and
        /// suffix is five.
        /// </summary>
        public static string[] ni_Template1016_6_6()
        {
            string select = @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 6 AND xComptSeq = 6;";
            string insert = @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,6,6,N'printBorderTextLoc1',N'TXT',N'1',0);";
            return new string[] { select, insert };
        }

        public static string[] ni_Template1016_6_7()
        {
            string select = @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 6 AND xComptSeq = 7;";
            string insert = @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,6,7,N'printBorderTextLoc2',N'TXT',N'1',0);";
            return new string[] { select, insert };
        }

        public static string[] ni_Template1016_6_8()
        {
            string select = @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 6 AND xComptSeq = 8;";
            string insert = @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,6,8,N'printBorderTextLoc3',N'TXT',N'1',0);";
            return new string[] { select, insert };
        }

        /// <summary>
        /// Sequence 9 with printBorderTextLoc4 is the highest sequence these template methods write
        /// for template 1016 and address type 6.
        /// </summary>
        public static string[] ni_Template1016_6_9()
        {
            string select = @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1016 AND xAddressTypeID = 6 AND xComptSeq = 9;";
            string insert = @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1016,6,9,N'printBorderTextLoc4',N'TXT',N'1',0);";
            return new string[] { select, insert };
        }

        public static string[] ni_SpecIst1()
        {
            string select = @"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xDomainID = @xDomainID AND xConfigID = N'TEMPLATE.NOTIFY.AR';";
            // xValue is written as a Unicode string, not a number. The ARS and ARF variants below
            // store '1015' and '1016' under their own config IDs, with the same flag values.
            string insert = @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) VALUES (@xDomainID,N'TEMPLATE.NOTIFY.AR',1,N'1014',0,0);";

            return new string[] { select, insert };
        }

        public static string[] ni_SpecIst2()
        {
            string select = @"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xDomainID = @xDomainID AND xConfigID = N'TEMPLATE.NOTIFY.ARS';";
            string insert = @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) VALUES (@xDomainID,N'TEMPLATE.NOTIFY.ARS',1,N'1015',0,0);";

            return new string[] { select, insert };
        }

        public static string[] ni_SpecIst3()
        {
            string select = @"SELECT * FROM dbo.fxtb_Domains_Cfg WITH (NOLOCK) WHERE xDomainID = @xDomainID AND xConfigID = N'TEMPLATE.NOTIFY.ARF';";
            string insert = @"INSERT INTO dbo.fxtb_Domains_Cfg (xDomainID,xConfigID,xIsSet,xValue,xConfigCatgID,xIsDomainOverWrite) VALUES (@xDomainID,N'TEMPLATE.NOTIFY.ARF',1,N'1016',0,0);";

            return new string[] { select, insert };
        }

        /// <summary>
        /// Returns a single string rather than a pair, because the existence checks are written
        /// inside the SQL itself instead of being left to a separate lookup.
        /// </summary>
        public static string ni_Ist454()
        {
            // Runs as one batch in two guarded steps. The first fires only while 'OK' still has ID
            // 1 and lowers every ID below 25 by one, so 'OK' goes from 1 to 0 and a row at 24 goes
            // to 23. Afterwards no row has ID 24 and this guard no longer matches, so a rerun
            // leaves the IDs alone. The second step fires only while 'NetworkDisconnect' sits at
            // 25: it deletes that row, then inserts IDs 24 to 28 and 100 to 109, all with address
            // type 2. After that, 25 holds 'DestinationBlackListed', so this guard also fails on a
            // rerun.
            string Insert_Qry = @"IF EXISTS(Select 1 from fxtb_Agents_Results
                    WHERE xResultName = 'OK' AND xAgentResultID = 1)
                    BEGIN
	                    Update fxtb_Agents_Results
	                    Set xAgentResultID = xAgentResultID - 1
	                    WHERE xAgentResultID < 25
                    END

                    IF EXISTS(Select 1 from fxtb_Agents_Results
                    WHERE xResultName = 'NetworkDisconnect' AND xAgentResultID = 25)
                    BEGIN
	                    DELETE from fxtb_Agents_Results
	                    WHERE xResultName = 'NetworkDisconnect' AND xAgentResultID = 25
	
	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(24, 'CallBlocked', 1, 2, 'Call blocked', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(25, 'DestinationBlackListed', 1, 2, 'Destination blackListed', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(26, 'RemoteDisconnect', 1, 2, 'Remote disconnect', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(27, 'NegotiationError', 0, 2, 'Negotiation error', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(28, 'TrainingError', 0, 2, 'Training error', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(100, 'Unauthorized', 0, 2, 'Unauthorized', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(101, 'InvalidParameter', 0, 2, 'Invalid parameter', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(102, 'NotImplemented', 0, 2, 'Not implemented', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(103, 'ItemNotFound', 0, 2, 'Item not found', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(104, 'EncryptionDisabled', 1, 2, 'Encryption disabled', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(105, 'EncryptionRequired', 1, 2, 'Encryption required', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(106, 'DecryptFailure', 1, 2, 'Decrypt failure', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(107, 'DocumentRejected', 0, 2, 'Document rejected', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(108, 'DocumentNotSupported', 0, 2, 'Document not supported', NULL, NULL)

	                    INSERT INTO [dbo].[fxtb_Agents_Results] ([xAgentResultID],[xResultName],[xIsContinue],[xAddressTypeID],[xDesc],[xResultType],[xResultContext])
		                    VALUES(109, 'DocumentTooLarge', 0, 2, 'Document too large', NULL, NULL)

                    END";
            // Nothing in the batch is parameterized, so the string can be executed as it is, with
            // no values to bind.
            return Insert_Qry;
        }

    }
}
