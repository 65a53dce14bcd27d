/*
 * Supplies fixed SQL Server statement pairs that add rows to two tables: agent result codes in
 * dbo.fxtb_Agents_Results and template components in dbo.fxtb_Templates_Raw_Compts. Each static
 * method builds a new two-element array. The first element is a SELECT that looks up one row by
 * the same key values that the second element, an INSERT, would write, so the SELECT's result
 * shows whether that row already exists. The methods share no state and can be called in any
 * order, and the strings hold literal values only, with no parameters to bind. Methods named
 * ni_AgentResult_N write result ID N, and methods named ni_Template1012_A_S write template 1012,
 * address type A and component sequence S.
 */
namespace dbUpdatePatch
{
    partial class sql_NI
    {
        /// <summary>
        /// Builds the pair for result ID 1045 with result name '44'. The SELECT filters only on
        /// xAgentResultID, so a row with ID 1045 counts as present even if its name or description
        /// differs from the values this INSERT would write.
        /// </summary>
        public static string[] ni_AgentResult_1045()
        {
            // A new array is created on every call, so a caller that changes an element does not
            // change what later calls return. Element 0 is the lookup and element 1 is the insert,
            // and any code that reads them by index depends on that order.
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1045;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1045,N'44',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'ERR response to EOR-EOP or EOR-PRI-EOP.');"
            };
        }// End.

        /// <summary>
        /// ID 1046 is written with result name N'45'. The N prefix makes each text literal a
        /// Unicode string in SQL Server, so the descriptions are not converted to a narrower code
        /// page before they reach the table.
        /// </summary>
        public static string[] ni_AgentResult_1046()
        {
            // The SELECT and the INSERT both name ID 1046. If one of them is changed without the
            // other, the lookup checks a different row from the one the INSERT adds.
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1046;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1046,N'45',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'Transmitted DCN after receiving RTN.');"
            };
        }// End.

        /// <summary>
        /// ID 1047 stores name '46' with xIsContinue 1 and xAddressTypeID 2. Every result from 1045
        /// through 1086 uses that same pair of values.
        /// </summary>
        public static string[] ni_AgentResult_1047()
        {
            // The WITH (NOLOCK) hint lets the lookup read without taking shared locks, so it can
            // see rows from transactions that have not yet committed.
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1047;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1047,N'46',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'EOR-MPS, EOR-EOM, EOR-NULL, EOR-PRI-MPS, or EOR-PRI-EOM sent after fourth PPR received.');"
            };
        }// End.

        /// <summary>
        /// Result names are written out, not computed from the IDs. 1047 stores '46' but 1048
        /// stores '51', so a changed code has to be edited by hand in its own method.
        /// </summary>
        public static string[] ni_AgentResult_1048()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1048;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1048,N'51',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'RSPREC error.');"
            };
        }// End.

        /// <summary>
        /// ID 1049 stores name '52' under the context 'Transmit Phase D Code'. IDs 1045 through
        /// 1063 all share that context.
        /// </summary>
        public static string[] ni_AgentResult_1049()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1049;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1049,N'52',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response to MPS, repeated three times.');"
            };
        }// End.

        /// <summary>
        /// ID 1050 stores name '53'. All seven columns in the INSERT list get literal values, so
        /// this row takes none of those seven columns from table defaults.
        /// </summary>
        public static string[] ni_AgentResult_1050()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1050;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1050,N'53',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'Invalid response to MPS.');"
            };
        }// End.

        /// <summary>
        /// ID 1051 stores name '54'. A description inside a SQL literal must write any single quote
        /// as two (''), or the statement text ends early.
        /// </summary>
        public static string[] ni_AgentResult_1051()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1051;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1051,N'54',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response to EOP repeated three times.');"
            };
        }// End.

        /// <summary>
        /// ID 1052 stores name '55'. Its xResultType 'Hang-up Code' is the same as in every other
        /// result from 1045 to 1086.
        /// </summary>
        public static string[] ni_AgentResult_1052()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1052;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1052,N'55',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'Invalid response to EOP.');"
            };
        }// End.

        /// <summary>
        /// ID 1053 stores name '56'. Its SELECT and INSERT both key on 1053.
        /// </summary>
        public static string[] ni_AgentResult_1053()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1053;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1053,N'56',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response to EOM, repeated three times.');"
            };
        }// End.

        /// <summary>
        /// ID 1054 stores name '57'. This is the last transmit result before the names jump to '60'
        /// at ID 1055.
        /// </summary>
        public static string[] ni_AgentResult_1054()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1054;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1054,N'57',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'Invalid response to EOM.');"
            };
        }// End.

        /// <summary>
        /// ID 1055 stores name '60'. The step from '57' to '60' while the ID rises by one shows
        /// again that the names are not derived from the IDs.
        /// </summary>
        public static string[] ni_AgentResult_1055()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1055;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1055,N'60',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'DCN received in RSPREC.');"
            };
        }// End.

        /// <summary>
        /// ID 1056 stores name '61'. It opens a run of IDs 1056 to 1063 whose descriptions follow
        /// one wording, each naming a different exchange.
        /// </summary>
        public static string[] ni_AgentResult_1056()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1056;",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1056,N'61',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response received after third try for PPS-NULL.');"
            };
        }// End.

        /// <summary>
        /// ID 1057 stores name '62'. The lookup string here and in the later agent-result methods
        /// has no trailing semicolon.
        /// </summary>
        public static string[] ni_AgentResult_1057()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1057",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1057,N'62',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response received after third try for PPS-MPS.');"
            };
        }// End.

        /// <summary>
        /// ID 1058 stores name '63'. The lookup and the insert refer to the same single row.
        /// </summary>
        public static string[] ni_AgentResult_1058()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1058",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1058,N'63',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response received after third try for PPS-EOP.');"
            };
        }// End.

        /// <summary>
        /// ID 1059 stores name '64'. Every text value, including the name, is quoted, so the name
        /// is stored as text rather than as a number.
        /// </summary>
        public static string[] ni_AgentResult_1059()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1059",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1059,N'64',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response received after third try for PPS-EOM.');"
            };
        }// End.

        /// <summary>
        /// ID 1060 stores name '65' in the 'Transmit Phase D Code' context.
        /// </summary>
        public static string[] ni_AgentResult_1060()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1060",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1060,N'65',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response received after third try for EOR-NULL.');"
            };
        }// End.

        /// <summary>
        /// ID 1061 stores name '66'. Only the ID, the name and the description differ from its
        /// neighbours.
        /// </summary>
        public static string[] ni_AgentResult_1061()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1061",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1061,N'66',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response received after third try for EOR-MPS.');"
            };
        }// End.

        /// <summary>
        /// ID 1062 stores name '67'. Both strings in the pair name ID 1062.
        /// </summary>
        public static string[] ni_AgentResult_1062()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1062",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1062,N'67',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response received after third try for EOR-EOP.');"
            };
        }// End.

        /// <summary>
        /// ID 1063 stores name '68'. It is the last result under 'Transmit Phase D Code'.
        /// </summary>
        public static string[] ni_AgentResult_1063()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1063",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1063,N'68',1,2,N'Hang-up Code',N'Transmit Phase D Code',N'No response received after third try for EOR-EOM.');"
            };
        }// End.

        /// <summary>
        /// ID 1064 stores name '70' and starts the 'Receive Phase B Code' context, which runs
        /// through ID 1073 with names '70' to '79'.
        /// </summary>
        public static string[] ni_AgentResult_1064()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1064",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1064,N'70',1,2,N'Hang-up Code',N'Receive Phase B Code',N'Unspecified receive Phase B error.');"
            };
        }// End.

        /// <summary>
        /// ID 1065 stores name '71'. Its description text also appears under ID 1048, but the two
        /// rows stay apart because of their different IDs, names and contexts.
        /// </summary>
        public static string[] ni_AgentResult_1065()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1065",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1065,N'71',1,2,N'Hang-up Code',N'Receive Phase B Code',N'RSPREC error.');"
            };
        }// End.

        /// <summary>
        /// ID 1066 stores name '72' under 'Receive Phase B Code'.
        /// </summary>
        public static string[] ni_AgentResult_1066()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1066",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1066,N'72',1,2,N'Hang-up Code',N'Receive Phase B Code',N'COMREC error.');"
            };
        }// End.

        /// <summary>
        /// ID 1067 stores name '73'. Its description differs from that of ID 1071 only in the words
        /// "not received" against "received".
        /// </summary>
        public static string[] ni_AgentResult_1067()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1067",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1067,N'73',1,2,N'Hang-up Code',N'Receive Phase B Code',N'T2 timeout, expected page not received.');"
            };
        }// End.

        /// <summary>
        /// ID 1068 stores name '74'. Like the other rows, it keeps xIsContinue 1.
        /// </summary>
        public static string[] ni_AgentResult_1068()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1068",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1068,N'74',1,2,N'Hang-up Code',N'Receive Phase B Code',N'T.30 T1 timeout after EOM received.');"
            };
        }// End.

        /// <summary>
        /// ID 1069 stores name '75'. Its SELECT and INSERT both key on 1069.
        /// </summary>
        public static string[] ni_AgentResult_1069()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1069",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1069,N'75',1,2,N'Hang-up Code',N'Receive Phase B Code',N'DCN received in COMREC.');"
            };
        }// End.

        /// <summary>
        /// ID 1070 stores name '76'. The description matches that of ID 1055, but the context
        /// differs, so the rows are kept apart.
        /// </summary>
        public static string[] ni_AgentResult_1070()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1070",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1070,N'76',1,2,N'Hang-up Code',N'Receive Phase B Code',N'DCN received in RSPREC.');"
            };
        }// End.

        /// <summary>
        /// ID 1071 stores name '77'. This is the counterpart of ID 1067.
        /// </summary>
        public static string[] ni_AgentResult_1071()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1071",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1071,N'77',1,2,N'Hang-up Code',N'Receive Phase B Code',N'T2 timeout, expected page received.');"
            };
        }// End.

        /// <summary>
        /// ID 1072 stores name '78' in the 'Receive Phase B Code' context.
        /// </summary>
        public static string[] ni_AgentResult_1072()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1072",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1072,N'78',1,2,N'Hang-up Code',N'Receive Phase B Code',N'Invalid DMA count specified for receiver.');"
            };
        }// End.

        /// <summary>
        /// ID 1073 stores name '79'. It is the last result under 'Receive Phase B Code'.
        /// </summary>
        public static string[] ni_AgentResult_1073()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1073",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1073,N'79',1,2,N'Hang-up Code',N'Receive Phase B Code',N'Binary File Transfer specified, but ECM not supported by receiver.');"
            };
        }// End.

        /// <summary>
        /// ID 1074 stores name '101' and starts the 'Receive Phase D Code' context, which runs
        /// through ID 1081 with names '101' to '108'.
        /// </summary>
        public static string[] ni_AgentResult_1074()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1074",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1074,N'101',1,2,N'Hang-up Code',N'Receive Phase D Code',N'SPREC invalid response received.');"
            };
        }// End.

        /// <summary>
        /// ID 1075 stores name '102'. Its lookup and its insert both use 1075.
        /// </summary>
        public static string[] ni_AgentResult_1075()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1075",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1075,N'102',1,2,N'Hang-up Code',N'Receive Phase D Code',N'COMREC invalid response received.');"
            };
        }// End.

        /// <summary>
        /// ID 1076 stores name '103'. The semicolon inside its description sits within the quoted
        /// literal, so SQL Server reads it as text and not as the end of a statement.
        /// </summary>
        public static string[] ni_AgentResult_1076()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1076",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1076,N'103',1,2,N'Hang-up Code',N'Receive Phase D Code',N'T3 timeout; no local response for remote voice interrupt.');"
            };
        }// End.

        /// <summary>
        /// ID 1077 stores name '104'. It also has a semicolon inside its quoted description.
        /// </summary>
        public static string[] ni_AgentResult_1077()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1077",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1077,N'104',1,2,N'Hang-up Code',N'Receive Phase D Code',N'T2 timeout; no command received after responding RNR.');"
            };
        }// End.

        /// <summary>
        /// ID 1078 stores name '105' under 'Receive Phase D Code'.
        /// </summary>
        public static string[] ni_AgentResult_1078()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1078",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1078,N'105',1,2,N'Hang-up Code',N'Receive Phase D Code',N'DCN received for command received.');"
            };
        }// End.

        /// <summary>
        /// ID 1079 stores name '106'. Both strings key on 1079.
        /// </summary>
        public static string[] ni_AgentResult_1079()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1079",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1079,N'106',1,2,N'Hang-up Code',N'Receive Phase D Code',N'Command receive error.');"
            };
        }// End.

        /// <summary>
        /// ID 1080 stores name '107'. This row and ID 1081 differ only in "block" against "page".
        /// </summary>
        public static string[] ni_AgentResult_1080()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1080",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1080,N'107',1,2,N'Hang-up Code',N'Receive Phase D Code',N'Receive block count error in ECM mode.');"
            };
        }// End.

        /// <summary>
        /// ID 1081 stores name '108'. It is the last result under 'Receive Phase D Code'.
        /// </summary>
        public static string[] ni_AgentResult_1081()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1081",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1081,N'108',1,2,N'Hang-up Code',N'Receive Phase D Code',N'Receive page count error in ECM mode.');"
            };
        }// End.

        /// <summary>
        /// ID 1082 stores name '240' and starts the 'Miscellaneous Code' context, which runs
        /// through ID 1086 with names '240' to '244'.
        /// </summary>
        public static string[] ni_AgentResult_1082()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1082",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1082,N'240',1,2,N'Hang-up Code',N'Miscellaneous Code',N'No interrupt acknowledges, timeout.');"
            };
        }// End.

        /// <summary>
        /// ID 1083 stores name '241'. It keeps the shared values xIsContinue 1 and xAddressTypeID
        /// 2.
        /// </summary>
        public static string[] ni_AgentResult_1083()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1083",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1083,N'241',1,2,N'Hang-up Code',N'Miscellaneous Code',N'Loop current still present while playing reorder tone after timeout.');"
            };
        }// End.

        /// <summary>
        /// ID 1084 stores name '242' under 'Miscellaneous Code'.
        /// </summary>
        public static string[] ni_AgentResult_1084()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1084",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1084,N'242',1,2,N'Hang-up Code',N'Miscellaneous Code',N'T.30 holdup timeout.');"
            };
        }// End.

        /// <summary>
        /// ID 1085 stores name '243'. Its description differs from that of ID 1086 only by the
        /// prefix "non-".
        /// </summary>
        public static string[] ni_AgentResult_1085()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1085",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1085,N'243',1,2,N'Hang-up Code',N'Miscellaneous Code',N'DCN received from host in receive holdup section for FAX PAD mode.');"
            };
        }// End.

        /// <summary>
        /// ID 1086 stores name '244'. It is the last row in the 1045 to 1086 run that fills all
        /// seven columns.
        /// </summary>
        public static string[] ni_AgentResult_1086()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 1086",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xResultType,xResultContext,xDesc) VALUES (1086,N'244',1,2,N'Hang-up Code',N'Miscellaneous Code',N'DCN received from host in receive holdup section for non-FAX PAD mode.');"
            };
        }// End.

        /// <summary>
        /// ID 4000 stores name '4000'. The INSERT lists only five columns and leaves out
        /// xResultType and xResultContext, so this statement does not set them, and the table
        /// decides what they hold. It is the only result here with xIsContinue 0.
        /// </summary>
        public static string[] ni_AgentResult_4000()
        {
            // The lookup filters on ID 4000 alone, in the same way as the 1045 to 1086 methods, so
            // the shorter column list does not change how an existing row is detected.
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 4000",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc) VALUES (4000,N'4000',0,2,N'Force to stop by Fax Agent.');"
            };
        }// End.

        /// <summary>
        /// ID 4001 stores name '4001'. It uses the same five-column form as ID 4000 but sets
        /// xIsContinue to 1.
        /// </summary>
        public static string[] ni_AgentResult_4001()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xAgentResultID = 4001",
                @"INSERT INTO dbo.fxtb_Agents_Results (xAgentResultID,xResultName,xIsContinue,xAddressTypeID,xDesc) VALUES (4001,N'4001',1,2,N'Fax error.');"
            };
        }// End.

        /// <summary>
        /// Template 1012 rows are keyed by three columns, and the SELECT filters on all three:
        /// 1012, address type 2 and sequence 1. A row that matches only some of them is not
        /// detected. Address type 2 has sequences 1 to 4.
        /// </summary>
        public static string[] ni_Template1012_2_1()
        {
            // Every template row in this file is written with file extension 'TXT', xFlag 0 and an
            // empty xData literal. The usage name is what separates one component from another.
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 2 AND xComptSeq = 1;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,2,1,N'faxHeader',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Template 1012, address type 2, sequence 2 stores usage 'faxFooter'. The sequence in the
        /// method name matches both the SELECT and the INSERT.
        /// </summary>
        public static string[] ni_Template1012_2_2()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 2 AND xComptSeq = 2;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,2,2,N'faxFooter',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 2, sequence 3 stores usage 'faxDialPrefix'.
        /// </summary>
        public static string[] ni_Template1012_2_3()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 2 AND xComptSeq = 3;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,2,3,N'faxDialPrefix',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 2, sequence 4 stores usage 'faxDialSuffix'. It is the last component for
        /// address type 2.
        /// </summary>
        public static string[] ni_Template1012_2_4()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 2 AND xComptSeq = 4;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,2,4,N'faxDialSuffix',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 3 has only three components, sequences 1 to 3. This one stores usage
        /// 'httpQueryString'.
        /// </summary>
        public static string[] ni_Template1012_3_1()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 3 AND xComptSeq = 1;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,3,1,N'httpQueryString',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 3, sequence 2 stores usage 'httpReportBody'.
        /// </summary>
        public static string[] ni_Template1012_3_2()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 3 AND xComptSeq = 2;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,3,2,N'httpReportBody',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 3, sequence 3 stores usage 'httpImageQueryString'. It is the last component
        /// for address type 3.
        /// </summary>
        public static string[] ni_Template1012_3_3()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 3 AND xComptSeq = 3;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,3,3,N'httpImageQueryString',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 4 has sequences 1 to 4. This one stores usage 'ftpDocumentFileName'.
        /// </summary>
        public static string[] ni_Template1012_4_1()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 4 AND xComptSeq = 1;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,4,1,N'ftpDocumentFileName',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 4, sequence 2 stores usage 'ftpReportFileName'.
        /// </summary>
        public static string[] ni_Template1012_4_2()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 4 AND xComptSeq = 2;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,4,2,N'ftpReportFileName',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 4, sequence 3 stores usage 'ftpReportBody'.
        /// </summary>
        public static string[] ni_Template1012_4_3()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 4 AND xComptSeq = 3;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,4,3,N'ftpReportBody',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 4, sequence 4 stores usage 'ftpTriggerFileName'. It is the last component
        /// for address type 4.
        /// </summary>
        public static string[] ni_Template1012_4_4()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 4 AND xComptSeq = 4;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,4,4,N'ftpTriggerFileName',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 5 follows address type 4 sequence for sequence, with the prefix 'file' in
        /// place of 'ftp'. Sequence 1 stores usage 'fileDocumentFileName'.
        /// </summary>
        public static string[] ni_Template1012_5_1()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 5 AND xComptSeq = 1;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,5,1,N'fileDocumentFileName',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 5, sequence 2 stores usage 'fileReportFileName', which matches sequence 2
        /// of address type 4.
        /// </summary>
        public static string[] ni_Template1012_5_2()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 5 AND xComptSeq = 2;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,5,2,N'fileReportFileName',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 5, sequence 3 stores usage 'fileReportBody'.
        /// </summary>
        public static string[] ni_Template1012_5_3()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 5 AND xComptSeq = 3;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,5,3,N'fileReportBody',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 5, sequence 4 stores usage 'fileTriggerFileName'. It is the last component
        /// for address type 5.
        /// </summary>
        public static string[] ni_Template1012_5_4()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 5 AND xComptSeq = 4;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,5,4,N'fileTriggerFileName',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 6 has sequences 1 to 3. This one stores usage 'printBannerPageBody'.
        /// </summary>
        public static string[] ni_Template1012_6_1()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 6 AND xComptSeq = 1;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,6,1,N'printBannerPageBody',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 6, sequence 2 stores usage 'printBorderText1'.
        /// </summary>
        public static string[] ni_Template1012_6_2()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 6 AND xComptSeq = 2;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,6,2,N'printBorderText1',N'TXT',N'',0);"
            };
        }// End.

        /// <summary>
        /// Address type 6, sequence 3 stores usage 'printBorderText2'. Across address types 2 to 6,
        /// the template methods cover 18 component rows for template 1012.
        /// </summary>
        public static string[] ni_Template1012_6_3()
        {
            return
            new string[] {
                @"SELECT * FROM dbo.fxtb_Templates_Raw_Compts WITH (NOLOCK) WHERE xTemplateID = 1012 AND xAddressTypeID = 6 AND xComptSeq = 3;",
                @"INSERT INTO dbo.fxtb_Templates_Raw_Compts (xTemplateID,xAddressTypeID,xComptSeq,xUsageRef,xFileExtension,xData,xFlag) VALUES (1012,6,3,N'printBorderText2',N'TXT',N'',0);"
            };
        }// End.
        
    }
    
}
