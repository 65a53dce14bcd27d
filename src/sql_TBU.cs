/*
 * Supplies SQL Server schema-upgrade steps: each public static method builds and returns a new
 * two-element string array, and no method opens a connection or executes SQL. In most pairs
 * element 0 is a catalog query on sys.columns, sys.tables, sys.indexes, sys.index_columns or
 * sys.fulltext_catalogs. That query finds rows when the change, or a given shape of an object, is
 * already present, and element 1 is the DDL for the change. A few pairs hold the same ALTER COLUMN
 * twice. Many steps need objects made by other steps, such as an index needing its table, so their
 * relative order matters to whatever runs them.
 */
using System.Data.SqlClient;

namespace dbUpdatePatch
{
    /// <summary>
    /// Has no fields or instance state. Every method takes no arguments and allocates a fresh array
    /// on each call, so a caller that edits a returned array does not affect later calls. The
    /// methods differ only in the literals they return.
    /// </summary>
    class sql_TBU
    {
        /// <summary>
        /// Adds xCustomAttr as nvarchar(255) to fxtb_Domains_ExtAuth_Profiles. As a nullable column
        /// with no default, it reads NULL on every row already in the table. Most methods below
        /// follow this shape with another table, column or type.
        /// </summary>
        public static string[] tbu_Upd1()
        {
            // Object_ID gives NULL for a table that does not exist, and a comparison with NULL
            // matches no row. So a missing table and a missing column both leave element 0 with no
            // row, while element 1 can only succeed when the table exists.
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xCustomAttr' and Object_ID = Object_ID(N'fxtb_Domains_ExtAuth_Profiles');",
				@"ALTER TABLE fxtb_Domains_ExtAuth_Profiles ADD xCustomAttr nvarchar(255) NULL;"
								};
        }

        /// <summary>
        /// Adds xPriority as a nullable int, so rows already present read NULL until written.
        /// tbu_Upd65 defines a column of the same name on fxtb_Domains_Sync_Records, and tbu_Upd64
        /// tests for it there.
        /// </summary>
        public static string[] tbu_Upd2()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xPriority' and Object_ID = Object_ID(N'fxtb_Domains_ExtAuth_Profiles');",
				@"ALTER TABLE fxtb_Domains_ExtAuth_Profiles ADD xPriority int NULL;"
								};
        }

        /// <summary>
        /// Adds xPrefixAppend as nvarchar(255). tbu_Upd65 defines a column of this name on
        /// fxtb_Domains_Sync_Records with a shorter length of 155.
        /// </summary>
        public static string[] tbu_Upd3()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xPrefixAppend' and Object_ID = Object_ID(N'fxtb_Domains_ExtAuth_Profiles');",
				@"ALTER TABLE fxtb_Domains_ExtAuth_Profiles ADD xPrefixAppend nvarchar(255) NULL;"
								};

        }

        /// <summary>
        /// Adds xMaxLength as a nullable int on the profile table. No default is given, so existing
        /// profiles hold NULL.
        /// </summary>
        public static string[] tbu_Upd4()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xMaxLength' and Object_ID = Object_ID(N'fxtb_Domains_ExtAuth_Profiles');",
				@"ALTER TABLE fxtb_Domains_ExtAuth_Profiles ADD xMaxLength int NULL;"
								};
        }

        /// <summary>
        /// Adds xDelUserHandle as a nullable int. It is one of four int handle columns, with
        /// xDelDomainHandle, xExistUserIBRHandle and xNewUserIBRHandle in tbu_Upd7, tbu_Upd8 and
        /// tbu_Upd10, that tbu_Upd65 also gives to fxtb_Domains_Sync_Records.
        /// </summary>
        public static string[] tbu_Upd5()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xDelUserHandle' and Object_ID = Object_ID(N'fxtb_Domains_ExtAuth_Profiles');",
				@"ALTER TABLE fxtb_Domains_ExtAuth_Profiles ADD xDelUserHandle int NULL;"
								};
        }

        /// <summary>
        /// Both elements are the same ALTER COLUMN, so no catalog check precedes it. Setting
        /// xIntervalValue to nvarchar(10) again, when it already has that type, leaves the stored
        /// data as it is. With no NULL or NOT NULL clause, the session's ANSI null-default setting
        /// decides nullability on each run. Shortening the column fails with a truncation error if
        /// a stored value is longer than 10 characters.
        /// </summary>
        public static string[] tbu_Upd6()
        {
            return new string[] { 
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ALTER COLUMN xIntervalValue nvarchar(10);",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ALTER COLUMN xIntervalValue nvarchar(10);"
								};
        }

        /// <summary>
        /// Adds xDelDomainHandle as a nullable int. The check and the ALTER name the same table, as
        /// in tbu_Upd5.
        /// </summary>
        public static string[] tbu_Upd7()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xDelDomainHandle' and Object_ID = Object_ID(N'fxtb_Domains_ExtAuth_Profiles');",
				@"ALTER TABLE fxtb_Domains_ExtAuth_Profiles ADD xDelDomainHandle int NULL;"
								};
        }

        /// <summary>
        /// Adds xExistUserIBRHandle to the profile table as a nullable int with no default.
        /// </summary>
        public static string[] tbu_Upd8()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xExistUserIBRHandle' and Object_ID = Object_ID(N'fxtb_Domains_ExtAuth_Profiles');",
				@"ALTER TABLE fxtb_Domains_ExtAuth_Profiles ADD xExistUserIBRHandle int NULL;"
								};
        }

        /// <summary>
        /// Adds xSyncObjectID as nvarchar(255) to fxtb_Route_IB_Rules rather than the profile table
        /// used by the steps around it. Element 0 looks up that same routing table.
        /// </summary>
        public static string[] tbu_Upd9()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xSyncObjectID' and Object_ID = Object_ID(N'fxtb_Route_IB_Rules');",
				@"ALTER TABLE fxtb_Route_IB_Rules ADD xSyncObjectID nvarchar(255) NULL;"
								};
        }

        /// <summary>
        /// Adds xNewUserIBRHandle as a nullable int on the profile table, matching the other handle
        /// columns in type.
        /// </summary>
        public static string[] tbu_Upd10()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xNewUserIBRHandle' and Object_ID = Object_ID(N'fxtb_Domains_ExtAuth_Profiles');",
				@"ALTER TABLE fxtb_Domains_ExtAuth_Profiles ADD xNewUserIBRHandle int NULL;"
								};
        }

        /// <summary>
        /// Adds xGreetingType to fxtb_Agents_Channels with an unnamed default of N'Tone', for which
        /// SQL Server generates a constraint name. The column is nullable and the statement has no
        /// WITH VALUES, so rows already present get NULL. Only later inserts that omit the column
        /// receive N'Tone'. tbu_Upd26 checks for any default on this column before adding a named
        /// one.
        /// </summary>
        public static string[] tbu_Upd11()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xGreetingType' and Object_ID = Object_ID(N'fxtb_Agents_Channels');",
				@"ALTER TABLE fxtb_Agents_Channels ADD xGreetingType nvarchar(50) DEFAULT(N'Tone');"
								};
        }

        /// <summary>
        /// Adds xGreetingWavFile as nvarchar(255) to fxtb_Agents_Channels. With no default,
        /// existing channel rows read NULL.
        /// </summary>
        public static string[] tbu_Upd12()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xGreetingWavFile' and Object_ID = Object_ID(N'fxtb_Agents_Channels');",
				@"ALTER TABLE fxtb_Agents_Channels ADD xGreetingWavFile nvarchar(255) NULL;"
								};
        }


        /// <summary>
        /// Adds xErrorExtended as nvarchar(1000). tbu_Upd13 to tbu_Upd19 repeat this pair for
        /// fxtb_Messages_Transmits_1 through fxtb_Messages_Transmits_7, one table per method, and
        /// each check names the same table as its ALTER. tbu_Upd118 builds
        /// fxtb_Messages_Transmits_11 with the column already in place.
        /// </summary>
        public static string[] tbu_Upd13()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xErrorExtended' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_1');",
				@"ALTER TABLE fxtb_Messages_Transmits_1 ADD xErrorExtended nvarchar(1000) NULL;"
								};
        }


        /// <summary>
        /// Second of the seven xErrorExtended additions, for fxtb_Messages_Transmits_2. In
        /// sys.columns an nvarchar(1000) column reports a max_length of 2000 bytes.
        /// </summary>
        public static string[] tbu_Upd14()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xErrorExtended' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_2');",
				@"ALTER TABLE fxtb_Messages_Transmits_2 ADD xErrorExtended nvarchar(1000) NULL;"
								};
        }


        /// <summary>
        /// Third xErrorExtended addition, for fxtb_Messages_Transmits_3. Each numbered table has
        /// its own pair, so the check here looks only at this table.
        /// </summary>
        public static string[] tbu_Upd15()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xErrorExtended' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_3');",
				@"ALTER TABLE fxtb_Messages_Transmits_3 ADD xErrorExtended nvarchar(1000) NULL;"
								};
        }

        /// <summary>
        /// Fourth xErrorExtended addition, for fxtb_Messages_Transmits_4. It uses the same type and
        /// nullability as tbu_Upd13, keeping the column shape alike across the numbered tables.
        /// </summary>
        public static string[] tbu_Upd16()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xErrorExtended' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_4');",
				@"ALTER TABLE fxtb_Messages_Transmits_4 ADD xErrorExtended nvarchar(1000) NULL;"
								};
        }


        /// <summary>
        /// Fifth xErrorExtended addition, for fxtb_Messages_Transmits_5. The check is
        /// table-specific, so finding the column on another numbered table does not count here.
        /// </summary>
        public static string[] tbu_Upd17()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xErrorExtended' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_5');",
				@"ALTER TABLE fxtb_Messages_Transmits_5 ADD xErrorExtended nvarchar(1000) NULL;"
								};
        }


        /// <summary>
        /// Sixth xErrorExtended addition, for fxtb_Messages_Transmits_6. Existing transmit rows
        /// read NULL after the add.
        /// </summary>
        public static string[] tbu_Upd18()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xErrorExtended' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_6');",
				@"ALTER TABLE fxtb_Messages_Transmits_6 ADD xErrorExtended nvarchar(1000) NULL;"
								};
        }

        /// <summary>
        /// Last of the seven xErrorExtended additions, for fxtb_Messages_Transmits_7.
        /// </summary>
        public static string[] tbu_Upd19()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xErrorExtended' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_7');",
				@"ALTER TABLE fxtb_Messages_Transmits_7 ADD xErrorExtended nvarchar(1000) NULL;"
								};
        }

        /// <summary>
        /// Adds xVisibilityID as a nullable int to fxtb_Contact_AddrBooks. It is the first of the
        /// address-book columns added in tbu_Upd20 to tbu_Upd25 and tbu_Upd27.
        /// </summary>
        public static string[] tbu_Upd20()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xVisibilityID' and Object_ID = Object_ID(N'fxtb_Contact_AddrBooks');",
				@"ALTER TABLE fxtb_Contact_AddrBooks ADD xVisibilityID int NULL;"
								};
        }

        /// <summary>
        /// Adds xIsAddrBookExt as bit with an unnamed default of 0. Because the column is nullable
        /// and the statement has no WITH VALUES, existing address books get NULL rather than 0.
        /// After this ADD the column has a default, so the check in tbu_Upd28 finds a row.
        /// </summary>
        public static string[] tbu_Upd21()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xIsAddrBookExt' and Object_ID = Object_ID(N'fxtb_Contact_AddrBooks');",
				@"ALTER TABLE fxtb_Contact_AddrBooks ADD xIsAddrBookExt bit DEFAULT(0);"
								};
        }

        /// <summary>
        /// Adds xAddrBookConnTypeID as a nullable int to fxtb_Contact_AddrBooks.
        /// </summary>
        public static string[] tbu_Upd22()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xAddrBookConnTypeID' and Object_ID = Object_ID(N'fxtb_Contact_AddrBooks');",
				@"ALTER TABLE fxtb_Contact_AddrBooks ADD xAddrBookConnTypeID int NULL;"
								};
        }

        /// <summary>
        /// Adds xAddrBookConnString as varbinary(MAX), so the value is held as raw bytes of any
        /// length rather than as text.
        /// </summary>
        public static string[] tbu_Upd23()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xAddrBookConnString' and Object_ID = Object_ID(N'fxtb_Contact_AddrBooks');",
				@"ALTER TABLE fxtb_Contact_AddrBooks ADD xAddrBookConnString varbinary(MAX) NULL;"
								};
        }

        /// <summary>
        /// Adds xQueryExpr as nvarchar(3000). SQL Server rejects longer values on insert or update
        /// instead of storing them.
        /// </summary>
        public static string[] tbu_Upd24()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xQueryExpr' and Object_ID = Object_ID(N'fxtb_Contact_AddrBooks');",
				@"ALTER TABLE fxtb_Contact_AddrBooks ADD xQueryExpr nvarchar(3000) NULL;"
								};
        }


        /// <summary>
        /// Adds xDomainID as a nullable nvarchar(3000) to fxtb_Contact_AddrBooks, so existing books
        /// get NULL.
        /// </summary>
        public static string[] tbu_Upd25()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xDomainID' and Object_ID = Object_ID(N'fxtb_Contact_AddrBooks');",
				@"ALTER TABLE fxtb_Contact_AddrBooks ADD xDomainID nvarchar(3000) NULL;"
								};
        }


        /// <summary>
        /// Adds a named default of N'Tone' to xGreetingType. Element 0 finds a row when the column
        /// already has any default, since default_object_id is 0 when it has none. A column can
        /// carry only one default constraint, so adding this one where tbu_Upd11 left an unnamed
        /// default would fail. A default added afterwards does not fill rows that already hold
        /// NULL.
        /// </summary>
        public static string[] tbu_Upd26()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_ID(N'fxtb_Agents_Channels') AND name = N'xGreetingType' AND default_object_id > 0;",
				@"ALTER TABLE dbo.fxtb_Agents_Channels WITH NOCHECK ADD CONSTRAINT DV_fxtb_Agents_xGreet_1234 DEFAULT (N'Tone') For xGreetingType;"
								};
        }
                    

        /// <summary>
        /// Adds xIsDomainAddrBook as bit with an unnamed default of 0. Existing rows get NULL,
        /// because the column is nullable and no WITH VALUES is given.
        /// </summary>
        public static string[] tbu_Upd27()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xIsDomainAddrBook' and Object_ID = Object_ID(N'fxtb_Contact_AddrBooks');",
				@"ALTER TABLE fxtb_Contact_AddrBooks ADD xIsDomainAddrBook bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Adds a named default of 0 to xIsAddrBookExt. Element 0 finds a row when
        /// default_object_id is above 0, as it is after the ADD with DEFAULT in tbu_Upd21.
        /// </summary>
        public static string[] tbu_Upd28()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_ID(N'fxtb_Contact_AddrBooks') AND name = N'xIsAddrBookExt' AND default_object_id > 0;",
				@"ALTER TABLE dbo.fxtb_Contact_AddrBooks WITH NOCHECK ADD CONSTRAINT DV_xIsAddr_1234 DEFAULT (0) FOR xIsAddrBookExt;"
								};
        }


        /// <summary>
        /// Adds xToneWaitTimeOut as int with an unnamed default of 5. Existing channels get NULL,
        /// and new rows that omit the column get 5.
        /// </summary>
        public static string[] tbu_Upd29()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xToneWaitTimeOut' and Object_ID = Object_ID(N'fxtb_Agents_Channels');",
				@"ALTER TABLE dbo.fxtb_Agents_Channels ADD xToneWaitTimeOut int DEFAULT(5);"
								};
        }


        /// <summary>
        /// Adds a named default of 5 to xToneWaitTimeOut. tbu_Upd29 already gives the column a
        /// default, and element 0 then finds a row because default_object_id is above 0.
        /// </summary>
        public static string[] tbu_Upd30()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_ID(N'fxtb_Agents_Channels') AND name = N'xToneWaitTimeOut' AND default_object_id > 0;",
				@"ALTER TABLE dbo.fxtb_Agents_Channels WITH NOCHECK ADD CONSTRAINT DV_xToneW_1234 DEFAULT (5) FOR xToneWaitTimeOut;"
								};
        }


        /// <summary>
        /// Adds xFaxDialString as nvarchar(50). tbu_Upd31 to tbu_Upd37 repeat this for
        /// fxtb_Messages_Transmits_1 through fxtb_Messages_Transmits_7, the same tables tbu_Upd13
        /// to tbu_Upd19 extend.
        /// </summary>
        public static string[] tbu_Upd31()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xFaxDialString' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_1');",
				@"ALTER TABLE fxtb_Messages_Transmits_1 ADD xFaxDialString nvarchar(50) NULL;"
								};
        }


        /// <summary>
        /// xFaxDialString for fxtb_Messages_Transmits_2. An nvarchar(50) column reports a
        /// max_length of 100 bytes in sys.columns.
        /// </summary>
        public static string[] tbu_Upd32()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xFaxDialString' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_2');",
				@"ALTER TABLE fxtb_Messages_Transmits_2 ADD xFaxDialString nvarchar(50) NULL;"
								};
        }


        /// <summary>
        /// xFaxDialString for fxtb_Messages_Transmits_3, with its own table-specific check.
        /// </summary>
        public static string[] tbu_Upd33()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xFaxDialString' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_3');",
				@"ALTER TABLE fxtb_Messages_Transmits_3 ADD xFaxDialString nvarchar(50) NULL;"
								};
        }


        /// <summary>
        /// xFaxDialString for fxtb_Messages_Transmits_4, with its own table-specific check.
        /// </summary>
        public static string[] tbu_Upd34()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xFaxDialString' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_4');",
				@"ALTER TABLE fxtb_Messages_Transmits_4 ADD xFaxDialString nvarchar(50) NULL;"
								};
        }

        /// <summary>
        /// xFaxDialString for fxtb_Messages_Transmits_5, with its own table-specific check.
        /// </summary>
        public static string[] tbu_Upd35()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xFaxDialString' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_5');",
				@"ALTER TABLE fxtb_Messages_Transmits_5 ADD xFaxDialString nvarchar(50) NULL;"
								};
        }

        /// <summary>
        /// xFaxDialString for fxtb_Messages_Transmits_6, with its own table-specific check.
        /// </summary>
        public static string[] tbu_Upd36()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xFaxDialString' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_6');",
				@"ALTER TABLE fxtb_Messages_Transmits_6 ADD xFaxDialString nvarchar(50) NULL;"
								};
        }


        /// <summary>
        /// xFaxDialString for fxtb_Messages_Transmits_7, the last of the seven.
        /// </summary>
        public static string[] tbu_Upd37()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xFaxDialString' and Object_ID = Object_ID(N'fxtb_Messages_Transmits_7');",
				@"ALTER TABLE fxtb_Messages_Transmits_7 ADD xFaxDialString nvarchar(50) NULL;"
				};
        }


        /// <summary>
        /// Creates fxtb_ExtConn_Type when sys.tables has no table of that name. The clustered
        /// primary key goes on filegroup fxc_xsys_index and the table on fxc_xsys_data. Both
        /// filegroups must exist in the database, or the CREATE fails. xExtConnTypeID has no
        /// IDENTITY, so every insert must supply a unique id, and xIsActive defaults to 1.
        /// </summary>
        public static string[] tbu_Upd38()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE Name = N'fxtb_ExtConn_Type';",
				@"CREATE TABLE [dbo].[fxtb_ExtConn_Type] ( 
					xExtConnTypeID int NOT NULL 
					,xExtConnTypeName nvarchar(100) NULL 
					,xIsActive bit DEFAULT(1)  
					CONSTRAINT [fxtb_ExtConn_Type_PK] PRIMARY KEY CLUSTERED 
					( 
						[xExtConnTypeID] ASC 
					) ON [fxc_xsys_index] 
				) ON [fxc_xsys_data] "
								};
        }

        /// <summary>
        /// Adds xObLastUsedDate as a nullable datetime to fxtb_Agents_Channels.
        /// </summary>
        public static string[] tbu_Upd39()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xObLastUsedDate' and Object_ID = Object_ID(N'fxtb_Agents_Channels');",
				@"ALTER TABLE fxtb_Agents_Channels ADD xObLastUsedDate datetime NULL;"
								};
        }

        /// <summary>
        /// Adds xIbLastUsedDate as a nullable datetime, the companion of the column added in
        /// tbu_Upd39.
        /// </summary>
        public static string[] tbu_Upd40()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xIbLastUsedDate' and Object_ID = Object_ID(N'fxtb_Agents_Channels');",
				@"ALTER TABLE fxtb_Agents_Channels ADD xIbLastUsedDate datetime NULL;"
								};
        }


        /// <summary>
        /// Creates fxtb_System_Ver when missing. xVerUniqueID is IDENTITY(2008001,1), so the first
        /// inserted row gets 2008001, the next 2008002, and so on. A failed insert still uses up a
        /// value and leaves a gap. Besides the key, xVersionName is the only required column.
        /// </summary>
        public static string[] tbu_Upd41()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE Name = N'fxtb_System_Ver';",
				@"CREATE TABLE [dbo].[fxtb_System_Ver] (    xVerUniqueID int IDENTITY(2008001,1) NOT NULL 
					,xVersionName nvarchar(1000) NOT NULL 
					,xVersionNo nvarchar(50) NULL 
					,xInstallDate datetime NULL 
					,xLastUpdateDate datetime NULL  
					CONSTRAINT [fxtb_System_Ver_PK] PRIMARY KEY CLUSTERED 
					( 
						[xVerUniqueID] ASC 
					) ON [fxc_xsys_index] 
				) ON [fxc_xsys_data] " 
								};
        }


        /// <summary>
        /// Creates fxtb_System_Ser when missing, keyed by xUniqueID with IDENTITY(2007001,1): the
        /// first row gets 2007001, then 2007002. The three code columns are nvarchar(4000), the
        /// largest fixed nvarchar length, at up to 8000 bytes each.
        /// </summary>
        public static string[] tbu_Upd42()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE Name = N'fxtb_System_Ser';",
				@"CREATE TABLE [dbo].[fxtb_System_Ser] ( 
					xUniqueID int IDENTITY (2007001,1) NOT NULL 
					,xSerialType nvarchar(100) NULL 
					,xSerialName nvarchar(255) NULL 
					,xInstallDate datetime NULL 
					,xSerialCode nvarchar(4000) NULL 
					,xRequestCode nvarchar(4000) NULL 
					,xActivatedCode nvarchar(4000) NULL  
					CONSTRAINT [fxtb_System_Ser_PK] PRIMARY KEY CLUSTERED 
					( 
						[xUniqueID] ASC 
					) ON [fxc_xsys_index] 
				) ON [fxc_xsys_data] " 
								};
        }


        /// <summary>
        /// Adds xIsFaxPoolingOn as bit with default 0 to fxtb_Agents. Existing agents read NULL,
        /// not 0, because the column is nullable and no WITH VALUES is given.
        /// </summary>
        public static string[] tbu_Upd43()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xIsFaxPoolingOn' and Object_ID = Object_ID(N'fxtb_Agents');",
				@"ALTER TABLE fxtb_Agents ADD xIsFaxPoolingOn bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Adds xServDocumentID as a nullable bigint to fxtb_Messages_Docs.
        /// </summary>
        public static string[] tbu_Upd44()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xServDocumentID' and Object_ID = Object_ID(N'fxtb_Messages_Docs');",
				@"ALTER TABLE fxtb_Messages_Docs ADD xServDocumentID bigint NULL;"
								};
        }


        /// <summary>
        /// Adds xJntID to fxtb_Domains_Joints as a bigint identity starting at 1. When an IDENTITY
        /// column is added to a table that already has rows, SQL Server numbers those rows. The ADD
        /// fails if the table already has another identity column. tbu_Upd46 builds its primary key
        /// on this column.
        /// </summary>
        public static string[] tbu_Upd45()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xJntID' and Object_ID = Object_ID(N'fxtb_Domains_Joints');",
				@"ALTER TABLE fxtb_Domains_Joints ADD xJntID bigint IDENTITY (1,1) NOT NULL;"
								};
        }


        /// <summary>
        /// Makes xJntID the clustered primary key of fxtb_Domains_Joints, and element 0 looks for
        /// the key's index by name in sys.indexes. This needs the column from tbu_Upd45. It fails
        /// if the table already has a clustered index or a primary key under another name.
        /// </summary>
        public static string[] tbu_Upd46()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Domains_Joints') AND name = N'fxtb_Domains_Joints_PK';",
				@"ALTER TABLE fxtb_Domains_Joints ADD CONSTRAINT [fxtb_Domains_Joints_PK] PRIMARY KEY CLUSTERED ([xJntID] ASC)"
								};
        }


        /// <summary>
        /// Adds xAuthRecID to fxtb_Authentication as bigint IDENTITY(1,1), numbering existing rows
        /// as it is added. tbu_Upd48 builds the primary key on it.
        /// </summary>
        public static string[] tbu_Upd47()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xAuthRecID' and Object_ID = Object_ID(N'fxtb_Authentication');",
				@"ALTER TABLE fxtb_Authentication ADD xAuthRecID bigint IDENTITY (1,1) NOT NULL;"
								};
        }


        /// <summary>
        /// Makes xAuthRecID the clustered primary key of fxtb_Authentication. It requires the
        /// column from tbu_Upd47 and no other clustered index on the table.
        /// </summary>
        public static string[] tbu_Upd48()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Authentication') AND name = N'fxtb_Authentication_PK';",
				@"ALTER TABLE fxtb_Authentication ADD CONSTRAINT [fxtb_Authentication_PK] PRIMARY KEY CLUSTERED ([xAuthRecID] ASC)"
								};
        }


        /// <summary>
        /// Creates fxtb_Purge_Profiles when missing, with xPurgeID as IDENTITY(8000,1), so the
        /// first profile gets 8000. The statement is built from several verbatim literals joined
        /// with +. All the parts are constants, so the compiler joins them into one string. The
        /// trailing spaces inside each part keep column definitions and the CONSTRAINT keyword
        /// apart.
        /// </summary>
        public static string[] tbu_Upd49()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE Name = N'fxtb_Purge_Profiles';",
				@"CREATE TABLE [dbo].[fxtb_Purge_Profiles] ( 
					xPurgeID int IDENTITY (8000,1) NOT NULL 
					,xDomainID bigint NULL 
					,xPurgeType nvarchar(10) NULL 
					,xPurgeTime nvarchar(10) NULL 
					,xPurgeDay int NULL  " +
					@",xIsActive bit NULL 
					,xLastPurgeDate datetime NULL  " +
					@",xNextIntPurgeDate int NULL  " +
					@",xNextMaskPurgeDate datetime NULL " +
					@"CONSTRAINT [fxtb_Purge_Profiles_PK] PRIMARY KEY CLUSTERED 
					( 
						[xPurgeID] ASC 
					) ON [fxc_xsys_index] 
									) ON [fxc_xsys_data]"
								};
        }


        /// <summary>
        /// Adds xIsPurge as bit with default 0 to fxtb_Messages. Existing messages get NULL, which
        /// the xIsPurge index in tbu_Upd176 then holds alongside 0 and 1.
        /// </summary>
        public static string[] tbu_Upd50()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xIsPurge' and Object_ID = Object_ID(N'fxtb_Messages');",
				@"ALTER TABLE fxtb_Messages ADD xIsPurge bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Indexes fxtb_Purge_Profiles by xDomainID on filegroup fxc_xsys_index, which needs the
        /// table from tbu_Upd49. Element 0 matches the index name together with the table's object
        /// id.
        /// </summary>
        public static string[] tbu_Upd51()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Purge_Profiles') AND name = N'fxtb_Purge_Profiles_idx_01';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Purge_Profiles_idx_01] ON [dbo].[fxtb_Purge_Profiles] ([xDomainID] ASC) ON [fxc_xsys_index]"
								};
        }

        /// <summary>
        /// Adds xNextIntPurgeDate as an int to fxtb_Purge_Profiles. A table created by tbu_Upd49
        /// already has this column, so element 0 finds it there.
        /// </summary>
        public static string[] tbu_Upd52()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xNextIntPurgeDate' and Object_ID = Object_ID(N'fxtb_Purge_Profiles');",
				@"ALTER TABLE fxtb_Purge_Profiles ADD xNextIntPurgeDate int NULL;"
								};
        }


        /// <summary>
        /// Adds xNextMaskPurgeDate as a datetime. As with tbu_Upd52, the CREATE in tbu_Upd49
        /// already defines it.
        /// </summary>
        public static string[] tbu_Upd53()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xNextMaskPurgeDate' and Object_ID = Object_ID(N'fxtb_Purge_Profiles');",
				@"ALTER TABLE fxtb_Purge_Profiles ADD xNextMaskPurgeDate datetime NULL;"
								};
        }


        /// <summary>
        /// Creates fxtb_Purge_Logs when missing, keyed by a bigint identity starting at 1.
        /// xPurgeCtlDate is declared bigint here, and tbu_Upd88 and tbu_Upd89 test it for a byte
        /// length of 8.
        /// </summary>
        public static string[] tbu_Upd54()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE Name = N'fxtb_Purge_Logs';",
				@"CREATE TABLE [dbo].[fxtb_Purge_Logs] ( 
					xLogID bigint IDENTITY (1,1) NOT NULL 
					,xCrDate datetime NOT NULL 
					,xPurgeID int NULL 
					,xPurgeCtlDate bigint NULL  
					CONSTRAINT [fxtb_Purge_Logs_PK] PRIMARY KEY CLUSTERED 
					( 
						[xLogID] ASC 
					) ON [fxc_xsys_index] 
				) ON [fxc_xsys_data]"
								};
        }


        /// <summary>
        /// Indexes fxtb_Purge_Logs on xPurgeID, then xPurgeCtlDate, so lookups by purge id, or by
        /// purge id and control date, can seek. tbu_Upd88 drops this index by name.
        /// </summary>
        public static string[] tbu_Upd55()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Purge_Logs') AND name = N'fxtb_Purge_Logs_idx_01';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Purge_Logs_idx_01] ON [dbo].[fxtb_Purge_Logs] ([xPurgeID] ASC,[xPurgeCtlDate] ASC) ON [fxc_xsys_index]"
								};
        }



        /// <summary>
        /// Creates fxtb_Sync_Providers when missing, keyed by the varchar(20) xProviderType with no
        /// identity. Inserts must therefore supply distinct provider types, and xSeq and xIsActive
        /// are required as well.
        /// </summary>
        public static string[] tbu_Upd56()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE Name = N'fxtb_Sync_Providers';",
				@"CREATE TABLE [dbo].[fxtb_Sync_Providers] ( 
					xProviderType varchar(20) NOT NULL 
					,xSeq int NOT NULL 
					,xIsActive bit NOT NULL 
					,xProviderLabel varchar(255) NULL 
					,xProviderHeaderRef varchar(10) NULL 
					,xProviderSubRef varchar(25) NULL 
					,xDesc varchar(255) NULL  
					CONSTRAINT [fxtb_SYnc_Providers_PK] PRIMARY KEY CLUSTERED 
					( 
						[xProviderType] ASC 
					) ON [fxc_xsys_index] 
				) ON [fxc_xsys_data] " 
								};
        }


        /// <summary>
        /// Creates fxtb_Sync_Maps when missing, keyed by the varchar(255) xSyncMapID. Its
        /// xProviderType has the same type and length as the key of fxtb_Sync_Providers, but no
        /// foreign key ties the two tables.
        /// </summary>
        public static string[] tbu_Upd57()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE Name = N'fxtb_Sync_Maps';",
				@"CREATE TABLE [dbo].[fxtb_Sync_Maps] ( 
					xSyncMapID varchar(255) NOT NULL 
					,xProviderType varchar(20) NOT NULL 
					,xIsActive bit NOT NULL 
					,xUsageRef varchar(10) NOT NULL 
					,xSyncMapName varchar(100) NULL 
					,xSyncMapLabel varchar(100) NULL 
					,xSyncMapValue nvarchar(255) NULL  
					CONSTRAINT [fxtb_Sync_Maps_PK] PRIMARY KEY CLUSTERED 
					( 
						[xSyncMapID] ASC 
					) ON [fxc_xsys_index] 
				) ON [fxc_xsys_data] "
								};
        }


        /// <summary>
        /// Holds the same ALTER COLUMN twice with no catalog check, setting xDesc on
        /// fxtb_Agents_Results to nvarchar(1000). Reapplying it to a column that already has that
        /// type leaves the data unchanged. Because no NULL clause is given, nullability follows the
        /// session's ANSI null default.
        /// </summary>
        public static string[] tbu_Upd58()
        {
            return new string[] { 
				@"ALTER TABLE dbo.fxtb_Agents_Results ALTER COLUMN xDesc nvarchar(1000);",
				@"ALTER TABLE dbo.fxtb_Agents_Results ALTER COLUMN xDesc nvarchar(1000);"
								};
        }

        /// <summary>
        /// Adds xResultType as nvarchar(50) to fxtb_Agents_Results.
        /// </summary>
        public static string[] tbu_Upd59()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xResultType' and Object_ID = Object_ID(N'fxtb_Agents_Results');",
				@"ALTER TABLE fxtb_Agents_Results ADD xResultType nvarchar(50) NULL;"
								};
        }


        /// <summary>
        /// Adds xResultContext as nvarchar(150) to fxtb_Agents_Results.
        /// </summary>
        public static string[] tbu_Upd60()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xResultContext' and Object_ID = Object_ID(N'fxtb_Agents_Results');",
				@"ALTER TABLE fxtb_Agents_Results ADD xResultContext nvarchar(150) NULL;"
								};
        }


        /// <summary>
        /// Adds xIsSync as bit with default 0 to fxtb_Contact_Addresses. Existing addresses read
        /// NULL because the column is nullable.
        /// </summary>
        public static string[] tbu_Upd61()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xIsSync' and Object_ID = Object_ID(N'fxtb_Contact_Addresses');",
				@"ALTER TABLE fxtb_Contact_Addresses ADD xIsSync bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Adds xUserNameFormat as int with default 2 to the profile table. Existing profiles get
        /// NULL, and only later inserts that omit the column get 2.
        /// </summary>
        public static string[] tbu_Upd62()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xUserNameFormat' and Object_ID = Object_ID(N'fxtb_Domains_ExtAuth_Profiles');",
				@"ALTER TABLE fxtb_Domains_ExtAuth_Profiles ADD xUserNameFormat int DEFAULT(2);"
								};
        }


        /// <summary>
        /// Adds xSyncUserName as nvarchar(255) to fxtb_Users.
        /// </summary>
        public static string[] tbu_Upd63()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xSyncUserName' and Object_ID = Object_ID(N'fxtb_Users');",
				@"ALTER TABLE fxtb_Users ADD xSyncUserName nvarchar(255) NULL;"
								};
        }


        /// <summary>
        /// Element 0 finds a row when fxtb_Domains_Sync_Records has an xPriority column. Element 1
        /// drops the whole table together with its rows, indexes and constraints. tbu_Upd65 holds a
        /// CREATE for the table that includes xPriority, and tbu_Upd66 holds an index on it, so
        /// these three steps act on the table together.
        /// </summary>
        public static string[] tbu_Upd64()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xPriority' and Object_ID = Object_ID(N'fxtb_Domains_Sync_Records');",
				@"DROP TABLE dbo.fxtb_Domains_Sync_Records;"
								};
        }


        /// <summary>
        /// Creates fxtb_Domains_Sync_Records when sys.tables has no object with that id; OBJECT_ID
        /// gives NULL for a missing table, and the comparison then matches nothing. Many of its
        /// column names, such as xCustomAttr, xPriority and the handle columns, repeat those added
        /// to fxtb_Domains_ExtAuth_Profiles above. xUserID, xSyncStartDate and xSyncUserName are
        /// required.
        /// </summary>
        public static string[] tbu_Upd65()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_Sync_Records');;",
				@"CREATE TABLE [dbo].[fxtb_Domains_Sync_Records]
                (
	                xSyncRecordID bigint IDENTITY(1,1) NOT NULL
	                ,xUserID bigint NOT NULL
	                ,xSyncDomainID bigint NULL 
	                ,xSyncInitiateBy nvarchar(15) NULL
	                ,xSyncStartDate datetime NOT NULL
	                ,xSyncEndDate datetime NULL
	                ,xSyncServer nvarchar(100) NULL
	                ,xSyncDomain nvarchar(255) NULL
	                ,xSyncOrgUnit nvarchar(255) NULL
	                ,xSyncSecGroup nvarchar(255) NULL
	                ,xSyncFilter nvarchar(255) NULL
	                ,xSyncDefaultPwd nvarchar(50) NULL
	                ,xSyncUserName nvarchar(100) NOT NULL
	                ,xSyncAuthType nvarchar(50) NULL
	                ,xSyncProvider nvarchar(25) NULL
	                ,xSyncStatus int NULL 
	                ,xSyncMode int NULL 
	                ,xSyncType int NULL 
	                ,xIsIncludeSubDomain bit NULL 
	                ,xDefaultPreferAddrTypeID int NULL 
	                ,xIntervalType nvarchar(10) NULL 
	                ,xIntervalValue nvarchar(10) NULL 
	                ,xCustomAttr nvarchar(255) NULL 
	                ,xPriority int NULL
	                ,xPrefixAppend nvarchar(155) NULL 
	                ,xMaxLength int NULL 
	                ,xNewUserIBRHandle int NULL  
	                ,xExistUserIBRHandle int NULL 
	                ,xDelUserHandle int NULL 
	                ,xDelDomainHandle int NULL 
	                ,xUserNameFormat int NULL 
	                ,xErrorInfo nvarchar(1000) NULL 

	                CONSTRAINT [fxtb_Domains_Sync_Records_PK] PRIMARY KEY CLUSTERED 
	                (
		                [xSyncRecordID] ASC
	                ) ON [fxc_xsys_index]
                ) ON [fxc_xsys_data]"
								};
        }


        /// <summary>
        /// Indexes fxtb_Domains_Sync_Records by xUserID. Dropping the table in tbu_Upd64 removes
        /// this index too, so element 0 then finds no row until the index is created again.
        /// </summary>
        public static string[] tbu_Upd66()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Domains_Sync_Records') AND name = N'fxtb_Domains_Sync_Records_idx_01';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Domains_Sync_Records_idx_01] ON [dbo].[fxtb_Domains_Sync_Records]([xUserID] ASC) ON [fxc_xsys_index]"
								};
        }


        /// <summary>
        /// First of three steps on xDocFolderID: this step drops the primary key, tbu_Upd68 alters
        /// the column, and tbu_Upd69 recreates the key. SQL Server refuses to alter a column used
        /// by a primary key, hence the drop first. Element 0 finds a row when the column's
        /// max_length is 4, the size of the int that tbu_Upd68 sets.
        /// </summary>
        public static string[] tbu_Upd67()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Documents_Folders') AND name = N'xDocFolderID' AND max_length = 4;",
				@"ALTER TABLE dbo.fxtb_Documents_Folders DROP CONSTRAINT fxtb_Documents_Folders_PK;"
								};
        }


        /// <summary>
        /// Alters xDocFolderID to int, which requires tbu_Upd67 to have removed
        /// fxtb_Documents_Folders_PK first. It uses the same 4-byte catalog test as tbu_Upd67.
        /// </summary>
        public static string[] tbu_Upd68()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Documents_Folders') AND name = N'xDocFolderID' AND max_length = 4;",
				@"ALTER TABLE dbo.fxtb_Documents_Folders ALTER COLUMN xDocFolderID int;"
								};
        }


        /// <summary>
        /// Recreates the clustered primary key on xDocFolderID on filegroup fxc_xuser_index.
        /// Element 0 finds a row while sys.indexes holds the key's index for this table, as it does
        /// until tbu_Upd67 drops it.
        /// </summary>
        public static string[] tbu_Upd69()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Documents_Folders') AND name = N'fxtb_Documents_Folders_PK';",
				@"ALTER TABLE dbo.fxtb_Documents_Folders ADD CONSTRAINT [fxtb_Documents_Folders_PK] PRIMARY KEY CLUSTERED([xDocFolderID] ASC) ON [fxc_xuser_index];"
								};
        }


        /// <summary>
        /// Adds xImageFileName as nvarchar(255) to fxtb_Msg_StatusType.
        /// </summary>
        public static string[] tbu_Upd70()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Msg_StatusType') AND name = N'xImageFileName';",
				@"ALTER TABLE dbo.fxtb_Msg_StatusType ADD xImageFileName nvarchar(255) NULL;"
								};
        }


        /// <summary>
        /// Adds xIsDomainOverWrite as a nullable bit with no default to fxtb_Domains_Cfg.
        /// </summary>
        public static string[] tbu_Upd71()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Domains_Cfg') AND name = N'xIsDomainOverWrite';",
				@"ALTER TABLE dbo.fxtb_Domains_Cfg ADD xIsDomainOverWrite bit NULL;"
								};
        }


        /// <summary>
        /// Adds xChannelGrpID as a nullable int to fxtb_Agents_Channels.
        /// </summary>
        public static string[] tbu_Upd72()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Agents_Channels') AND name = N'xChannelGrpID';",
				@"ALTER TABLE dbo.fxtb_Agents_Channels ADD xChannelGrpID int NULL;"
								};
        }


        /// <summary>
        /// Adds xIsPause as bit DEFAULT(0) NULL to fxtb_Messages. The explicit NULL and the lack of
        /// WITH VALUES leave existing messages at NULL.
        /// </summary>
        public static string[] tbu_Upd73()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'xIsPause';",
				@"ALTER TABLE dbo.fxtb_Messages ADD xIsPause bit DEFAULT(0) NULL;"
								};
        }


        /// <summary>
        /// Adds xPortAssignMethod as nvarchar(15) to fxtb_Route_OB_Rules. tbu_Upd197 gives
        /// fxtb_Route_OB_Rules_Attempts a column with the same name and type.
        /// </summary>
        public static string[] tbu_Upd74()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Route_OB_Rules') AND name = N'xPortAssignMethod';",
				@"ALTER TABLE dbo.fxtb_Route_OB_Rules ADD xPortAssignMethod nvarchar(15) NULL;"
								};
        }

        /// <summary>
        /// Adds xIsIncludeSubDomain as a nullable bit to the profile table. tbu_Upd65 has a column
        /// of the same name on the sync records.
        /// </summary>
        public static string[] tbu_Upd75()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xIsIncludeSubDomain';",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ADD xIsIncludeSubDomain bit NULL;"
								};
        }


        /// <summary>
        /// Adds xDefaultUserPwd as nvarchar(50) to the profile table. It is a text column, unlike
        /// xLoginPwd in tbu_Upd111, which is varbinary(MAX).
        /// </summary>
        public static string[] tbu_Upd76()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xDefaultUserPwd';",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ADD xDefaultUserPwd nvarchar(50) NULL;"
								};
        }


        /// <summary>
        /// Adds xDefaultPreferAddrTypeID as a nullable int to the profile table.
        /// </summary>
        public static string[] tbu_Upd77()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xDefaultPreferAddrTypeID';",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ADD xDefaultPreferAddrTypeID int NULL;"
								};
        }


        /// <summary>
        /// Adds xStorageID as a nullable int to fxtb_Messages_Docs. tbu_Upd78 to tbu_Upd82 add the
        /// same column to five tables, each with its own table-specific check.
        /// </summary>
        public static string[] tbu_Upd78()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages_Docs') AND name = N'xStorageID';",
				@"ALTER TABLE dbo.fxtb_Messages_Docs ADD xStorageID int NULL;"
								};
        }


        /// <summary>
        /// xStorageID for fxtb_Messages, as a nullable int.
        /// </summary>
        public static string[] tbu_Upd79()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'xStorageID';",
				@"ALTER TABLE dbo.fxtb_Messages ADD xStorageID int NULL;"
								};
        }


        /// <summary>
        /// xStorageID for fxtb_Documents, as a nullable int.
        /// </summary>
        public static string[] tbu_Upd80()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Documents') AND name = N'xStorageID';",
				@"ALTER TABLE dbo.fxtb_Documents ADD xStorageID int NULL;"
								};
        }


        /// <summary>
        /// xStorageID for fxtb_WF_Render, as a nullable int.
        /// </summary>
        public static string[] tbu_Upd81()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_WF_Render') AND name = N'xStorageID';",
				@"ALTER TABLE dbo.fxtb_WF_Render ADD xStorageID int NULL;"
								};
        }


        /// <summary>
        /// xStorageID for fxtb_WF_Render_Jobs, the fifth table of the group.
        /// </summary>
        public static string[] tbu_Upd82()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_WF_Render_Jobs') AND name = N'xStorageID';",
				@"ALTER TABLE dbo.fxtb_WF_Render_Jobs ADD xStorageID int NULL;"
								};
        }


        /// <summary>
        /// Adds xActionGrp as varchar(15) to fxtb_ActionTrail_Refs. varchar uses one byte per
        /// character, so sys.columns reports a max_length of 15.
        /// </summary>
        public static string[] tbu_Upd83()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_ActionTrail_Refs') AND name = N'xActionGrp';",
				@"ALTER TABLE dbo.fxtb_ActionTrail_Refs ADD xActionGrp varchar(15) NULL;"
								};
        }


        /// <summary>
        /// Repeats one ALTER COLUMN in both elements with no catalog check, setting xActionGrp to
        /// varchar(15) NULL. On a column that already has that type and nullability, rerunning it
        /// changes nothing. The explicit NULL keeps nullability independent of session settings.
        /// </summary>
        public static string[] tbu_Upd84()
        {
            return new string[] { 
				@"ALTER TABLE dbo.fxtb_ActionTrail_Refs ALTER COLUMN xActionGrp varchar(15) NULL;",
				@"ALTER TABLE dbo.fxtb_ActionTrail_Refs ALTER COLUMN xActionGrp varchar(15) NULL;"
								};
        }


        /// <summary>
        /// Adds xRenderStatus as a nullable int to fxtb_WF_Render.
        /// </summary>
        public static string[] tbu_Upd85()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_WF_Render') AND name = N'xRenderStatus';",
				@"ALTER TABLE dbo.fxtb_WF_Render ADD xRenderStatus int NULL;"
								};
        }


        /// <summary>
        /// Adds xErrorInfo as nvarchar(255) to fxtb_WF_Render.
        /// </summary>
        public static string[] tbu_Upd86()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_WF_Render') AND name = N'xErrorInfo';",
				@"ALTER TABLE dbo.fxtb_WF_Render ADD xErrorInfo nvarchar(255) NULL;"
								};
        }


        /// <summary>
        /// Sets xUniqueStamp on fxtb_WF_Render_Jobs to varchar(50) NULL. Element 0 finds a row when
        /// the column's max_length is already 50 bytes, as varchar(50) has. An nvarchar(25) column
        /// would also report 50.
        /// </summary>
        public static string[] tbu_Upd87()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_WF_Render_Jobs') AND name = N'xUniqueStamp' AND max_length = 50;",
				@"ALTER TABLE dbo.fxtb_WF_Render_Jobs ALTER COLUMN xUniqueStamp varchar(50) NULL;"
								};
        }


        /// <summary>
        /// Drops fxtb_Purge_Logs_idx_01 so that tbu_Upd89 can alter xPurgeCtlDate, a key column of
        /// that index; SQL Server generally refuses to change the type of a column an index uses.
        /// Element 0 finds a row when xPurgeCtlDate is 8 bytes wide, as bigint is. datetime is also
        /// 8 bytes, so the length alone does not tell the two apart. DROP INDEX fails if the index
        /// is absent.
        /// </summary>
        public static string[] tbu_Upd88()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Purge_Logs') AND name = N'xPurgeCtlDate' AND max_Length = 8;",
				@"DROP INDEX fxtb_Purge_Logs_idx_01 ON dbo.fxtb_Purge_Logs;"
								};
        }


        /// <summary>
        /// Alters xPurgeCtlDate to bigint once tbu_Upd88 has removed the index on it, using the
        /// same 8-byte test. tbu_Upd55 holds the CREATE for the dropped index.
        /// </summary>
        public static string[] tbu_Upd89()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_purge_logs') AND name = N'xPurgeCtlDate' AND max_Length = 8;",
				@"ALTER TABLE dbo.fxtb_Purge_Logs ALTER COLUMN xPurgeCtlDate bigint NULL;"
								};
        }

        /// <summary>
        /// Adds xLevel as a nullable int to fxtb_Domains_Joints.
        /// </summary>
        public static string[] tbu_Upd90()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_Joints') AND name = N'xLevel';",
				@"ALTER TABLE dbo.fxtb_Domains_Joints ADD xLevel int NULL;"
								};
        }


        /// <summary>
        /// Adds xExchangeIntgEnable as a nullable bit to the profile table, the first of four
        /// columns added there in tbu_Upd91 to tbu_Upd94.
        /// </summary>
        public static string[] tbu_Upd91()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xExchangeIntgEnable';",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ADD xExchangeIntgEnable bit NULL;"
								};
        }


        /// <summary>
        /// Adds xExchangeServer as nvarchar(255) to the profile table.
        /// </summary>
        public static string[] tbu_Upd92()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xExchangeServer';",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ADD xExchangeServer nvarchar(255) NULL;"
								};
        }


        /// <summary>
        /// Adds xExchangeVersion as varchar(15) to the profile table.
        /// </summary>
        public static string[] tbu_Upd93()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xExchangeVersion';",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ADD xExchangeVersion varchar(15) NULL;"
								};
        }


        /// <summary>
        /// Adds xFbaEnable as a nullable bit to the profile table.
        /// </summary>
        public static string[] tbu_Upd94()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xFbaEnable';",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ADD xFbaEnable bit NULL;"
								};
        }


        /// <summary>
        /// Creates the message bar-code table when missing. xMsgBarCodeID is a bigint identity
        /// seeded at 500697451001. That seed exceeds the int maximum of 2147483647, so bigint is
        /// required. The first bar code gets the seed itself.
        /// </summary>
        public static string[] tbu_Upd95()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE Name = N'fxtb_Messages_Barcodes';",
				@"CREATE TABLE [dbo].[fxtb_Messages_BarCodes] 
                ( 
	                xMsgBarCodeID bigint IDENTITY(500697451001,1) NOT NULL 
	                ,xMessageID bigint NOT NULL 
	                ,xAppearInPage int NULL 
	                ,xBarCodeValue nvarchar(255) 
	                ,xBarCodeType nvarchar(50) 

	                CONSTRAINT [fxtb_Messages_BarCodes_PK] PRIMARY KEY CLUSTERED 
	                ( 
		                [xMsgBarCodeID] ASC 
	                ) ON [fxc_xmsg_index]
                ) ON [fxc_xmsg_data] " 
								};
        }

        /// <summary>
        /// Indexes bar codes by xMessageID on fxc_xmsg_index, which needs the table from tbu_Upd95.
        /// </summary>
        public static string[] tbu_Upd96()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Messages_Barcodes') AND name = N'fxtb_Messages_BarCodes_idx_01';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_BarCodes_idx_01] ON [dbo].[fxtb_Messages_BarCodes]( [xMessageID] ASC ) ON [fxc_xmsg_index]"
								};
        }


        /// <summary>
        /// Adds xNotifyByUserID as a nullable bigint to fxtb_Messages_Transacts.
        /// </summary>
        public static string[] tbu_Upd97()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Transacts') AND name = N'xNotifyByUserID';",
				@"ALTER TABLE dbo.fxtb_Messages_Transacts ADD xNotifyByUserID bigint NULL;"
								};
        }


        /// <summary>
        /// Adds a second index on fxtb_Messages_Track_Rec, by xMessageID. The table and that column
        /// must already exist.
        /// </summary>
        public static string[] tbu_Upd98()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Messages_Track_Rec') AND name = N'fxtb_Messages_Track_Rec_idx_02';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Track_Rec_idx_02] ON [dbo].[fxtb_Messages_Track_Rec]([xMessageID] ASC) ON [fxc_xmsg_index]"
								};
        }

        /// <summary>
        /// Indexes fxtb_Messages_Transacts by xIsNotifyTransaction alone. tbu_Upd145 looks for this
        /// index with more than one column, and tbu_Upd146 holds a two-column definition under the
        /// same name.
        /// </summary>
        public static string[] tbu_Upd99()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Messages_Transacts') AND name = N'fxtb_Messages_Transacts_idx_03';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Transacts_idx_03] ON [dbo].[fxtb_Messages_Transacts]([xIsNotifyTransaction] ASC) ON [fxc_xmsg_index]"
								};
        }

        /// <summary>
        /// Indexes fxtb_Messages by xCrDate alone, which counts as 1 in sys.index_columns.
        /// tbu_Upd128 tests the same name for more than 2 columns, and tbu_Upd129 holds a
        /// three-column definition for it.
        /// </summary>
        public static string[] tbu_Upd100()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'fxtb_Messages_idx_03';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_idx_03] ON [dbo].[fxtb_Messages]([xCrDate] ASC) ON [fxc_xmsg_index]"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Owners by xIsDeleted on fxc_xmsg_index.
        /// </summary>
        public static string[] tbu_Upd101()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Messages_Owners') AND name = N'fxtb_Messages_Owners_idx_02';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Owners_idx_02] ON [dbo].[fxtb_Messages_Owners]([xIsDeleted] ASC) ON [fxc_xmsg_index]"
								};
        }

        /// <summary>
        /// Adds xIsPrinted as bit with default 0 to fxtb_Messages_Owners. Existing rows read NULL,
        /// and tbu_Upd103 indexes the column.
        /// </summary>
        public static string[] tbu_Upd102()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Owners') AND name = N'xIsPrinted';",
				@"ALTER TABLE dbo.fxtb_Messages_Owners ADD xIsPrinted bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Owners with xIsPrinted as the only column. tbu_Upd309 tests this
        /// name for more than one column, and tbu_Upd310 holds a wider definition.
        /// </summary>
        public static string[] tbu_Upd103()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Messages_Owners') AND name = N'fxtb_Messages_Owners_idx_03';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Owners_idx_03] ON [dbo].[fxtb_Messages_Owners]([xIsPrinted] ASC) ON [fxc_xmsg_index]"
								};
        }


        /// <summary>
        /// Sets xErrGroup on fxtb_ErrLog to nvarchar(50). Element 0 finds a row when max_length is
        /// 100 bytes, which is nvarchar(50) at 2 bytes per character. If the column is now wider
        /// and holds longer values, the ALTER fails with a truncation error rather than cutting the
        /// data.
        /// </summary>
        public static string[] tbu_Upd104()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_ErrLog') AND name = N'xErrGroup' AND max_Length = 100;",
				@"ALTER TABLE dbo.fxtb_ErrLog ALTER COLUMN xErrGroup nvarchar(50) NULL;"
								};
        }


        /// <summary>
        /// Adds xMessageID as a nullable bigint to fxtb_Messages_Transmits_All. tbu_Upd106 and
        /// tbu_Upd174 then index it.
        /// </summary>
        public static string[] tbu_Upd105()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Transmits_All') AND name = N'xMessageID';",
				@"ALTER TABLE dbo.fxtb_Messages_Transmits_All ADD xMessageID bigint NULL;"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Transmits_All by xMessageID, which requires the column from
        /// tbu_Upd105.
        /// </summary>
        public static string[] tbu_Upd106()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Messages_Transmits_All') AND name = N'fxtb_Messages_Transmits_All_idx_02';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Transmits_All_idx_02] ON [dbo].[fxtb_Messages_Transmits_All]([xMessageID] ASC) ON [fxc_xmsg_index]"
								};
        }

        /// <summary>
        /// Adds xActionSourceType as a nullable int to fxtb_ActionTrail_Refs.
        /// </summary>
        public static string[] tbu_Upd107()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_ActionTrail_Refs') AND name = N'xActionSourceType';",
				@"ALTER TABLE dbo.fxtb_ActionTrail_Refs ADD xActionSourceType int NULL;"
								};
        }


        /// <summary>
        /// Creates fxtb_Agents_Groups when missing, keyed by an int identity from 1. xAgentID and
        /// xPartnerAgentID are plain nullable ints with no foreign keys.
        /// </summary>
        public static string[] tbu_Upd108()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Agents_Groups');;",
				@"CREATE TABLE [dbo].[fxtb_Agents_Groups] 
                (
	                xUniqRecID int IDENTITY(1,1) NOT NULL 
	                ,xAgentID int NULL 
	                ,xPartnerAgentID int NULL 
	                ,xIsActive bit NULL

	                CONSTRAINT [fxtb_Agents_Groups_PR] PRIMARY KEY CLUSTERED 
	                ( 
		                [xUniqRecID] ASC 
	                ) ON [fxc_xsys_index] 
                ) ON [fxc_xsys_data]"
								};
        }


        /// <summary>
        /// Indexes fxtb_Agents_Groups by xAgentID, which needs the table from tbu_Upd108.
        /// </summary>
        public static string[] tbu_Upd109()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Agents_Groups') AND name = N'fxtb_Agents_Groups_idx_01';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Agents_Groups_idx_01] ON [dbo].[fxtb_Agents_Groups]([xAgentID] ASC) ON [fxc_xsys_index]"
								};
        }


        /// <summary>
        /// Adds xLoginName as nvarchar(100) to fxtb_Storage.
        /// </summary>
        public static string[] tbu_Upd110()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Storage') AND name = N'xLoginName';",
				@"ALTER TABLE dbo.fxtb_Storage ADD xLoginName nvarchar(100) NULL;"
								};
        }

        /// <summary>
        /// Adds xLoginPwd as varbinary(MAX) to fxtb_Storage, so it holds bytes rather than text.
        /// tbu_Upd139 adds xIsEncrypted to the same table.
        /// </summary>
        public static string[] tbu_Upd111()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Storage') AND name = N'xLoginPwd';",
				@"ALTER TABLE dbo.fxtb_Storage ADD xLoginPwd varbinary(MAX) NULL;"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages by xBillingCode, which must already exist on the table.
        /// </summary>
        public static string[] tbu_Upd112()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'fxtb_Messages_idx_04';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_idx_04] ON [dbo].[fxtb_Messages]([xBillingCode] ASC) ON [fxc_xmsg_index]"
								};
        }


        /// <summary>
        /// Adds xGrantByUserID as a nullable bigint to fxtb_Messages_Owners.
        /// </summary>
        public static string[] tbu_Upd113()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Owners') AND name = N'xGrantByUserID';",
				@"ALTER TABLE dbo.fxtb_Messages_Owners ADD xGrantByUserID bigint NULL;"
								};
        }


        /// <summary>
        /// Adds xCrDate as a nullable datetime to fxtb_Messages_Owners, so existing ownership rows
        /// have no date.
        /// </summary>
        public static string[] tbu_Upd114()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Owners') AND name = N'xCrDate';",
				@"ALTER TABLE dbo.fxtb_Messages_Owners ADD xCrDate datetime NULL;"
								};
        }

        /// <summary>
        /// Adds xDictValueID as a nullable int to fxtb_Messages_Track_Rec.
        /// </summary>
        public static string[] tbu_Upd115()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Track_Rec') AND name = N'xDictValueID';",
				@"ALTER TABLE dbo.fxtb_Messages_Track_Rec ADD xDictValueID int NULL;"
								};
        }

        /// <summary>
        /// Adds xCustomFormat as nvarchar(255) to fxtb_Msg_Track_Cfg.
        /// </summary>
        public static string[] tbu_Upd116()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Msg_Track_Cfg') AND name = N'xCustomFormat';",
				@"ALTER TABLE dbo.fxtb_Msg_Track_Cfg ADD xCustomFormat nvarchar(255) NULL;"
								};
        }


        /// <summary>
        /// Creates fxtb_Agents_RegCtrl when missing. Every column except the identity key omits a
        /// NULL clause, so their nullability follows the session's ANSI null-default setting at
        /// creation time.
        /// </summary>
        public static string[] tbu_Upd117()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Agents_RegCtrl');;",
				@"CREATE TABLE dbo.fxtb_Agents_RegCtrl 
                (
	                xUniqueID int IDENTITY(1,1) NOT NULL 
	                ,xAgentID bigint 
	                ,xModuleNo varchar(125) 
	                ,xPortCount int 
	                ,xLogDate datetime 
	                ,xReleaseDate datetime 
	                ,xIsCreated bit 

	                CONSTRAINT [fxtb_Agents_RegCtrl_PK] PRIMARY KEY CLUSTERED
	                (
		                [xUniqueID] ASC
	                ) ON [fxc_xsys_index]
                ) ON [fxc_xsys_data] "
								};
        }


        /// <summary>
        /// Creates fxtb_Messages_Transmits_11 when missing, keyed by xMsgTransmitID with no
        /// identity, so each insert must supply a unique transmit id. It already includes
        /// xFaxDialString and xErrorExtended, the columns that tbu_Upd13 to tbu_Upd19 and tbu_Upd31
        /// to tbu_Upd37 add to the numbered transmit tables.
        /// </summary>
        public static string[] tbu_Upd118()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Transmits_11');;",
				@"CREATE TABLE [dbo].[fxtb_Messages_Transmits_11] 
                (
	                xMsgTransmitID bigint NOT NULL
	                ,xMsgTransactID bigint NOT NULL
	                ,xCrDate datetime NOT NULL
	                ,xScheduleDate datetime NULL
	                ,xPriority int NOT NULL
	                ,xAttemptMaxNo int NULL 
	                ,xAttemptNo int NOT NULL 
 	                ,xPageCountInit int NULL 
	                ,xStartPageNo int NULL
	                ,xPageCountSent int NULL
	                ,xTransmitStatus int NULL
	                ,xCompleteDate datetime NULL
	                ,xPortNo int NULL
	                ,xBoardID nvarchar(125) NULL
	                ,xServerIP nvarchar(25) NULL 
	                ,xAgentID int NULL
	                ,xFaxProtocol nvarchar(20) NULL
	                ,xTransmitSpeed int NULL
	                ,xCallDuration int NULL
	                ,xTransmitDuration int NULL 
	                ,xFaxResolution	nvarchar(25) NULL
	                ,xFaxDialString nvarchar(50) NULL
	                ,xCalledNumber nvarchar(225) NULL 
	                ,xCallingNumber nvarchar(225) NULL 
	                ,xRemoteCSID nvarchar(100) NULL 
	                ,xRoutingInfo nvarchar(100) NULL 
	                ,xCompressionMode nvarchar(256) NULL 
	                ,xErrorID int NULL 
	                ,xErrorInfo nvarchar(150) NULL
	                ,xErrorExtended nvarchar(1000) NULL 

	                CONSTRAINT [fxtb_Messages_Transmits_11_PK] PRIMARY KEY CLUSTERED 
	                (
		                [xMsgTransmitID] ASC
	                ) ON [fxc_xmsg_index]
                ) ON [fxc_xmsg_data] "
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Transmits_11 by xMsgTransactID, which needs the table from
        /// tbu_Upd118.
        /// </summary>
        public static string[] tbu_Upd119()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Messages_Transmits_11') AND name = N'fxtb_Messages_Transmits_11_idx_01';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Transmits_11_idx_01] ON [dbo].[fxtb_Messages_Transmits_11]([xMsgTransactID] ASC) ON [fxc_xmsg_index]"
								};
        }


        /// <summary>
        /// Creates fxtb_Schedule_11 when missing, on the fxc_xqueue filegroups. xPickable is NOT
        /// NULL with default 1, so inserts that leave it out get 1, and xIsPause defaults to 0. The
        /// key xMsgTransmitID has no identity and must be supplied.
        /// </summary>
        public static string[] tbu_Upd120()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Schedule_11');;",
				@"CREATE TABLE [dbo].[fxtb_Schedule_11] 
                (
	                xMsgTransmitID bigint NOT NULL
	                ,xCrDate datetime NOT NULL
	                ,xScheduleDate datetime NOT NULL
	                ,xPriority int NOT NULL
	                ,xPickable int NOT NULL default(1) 
	                ,xAgentID int NULL
	                ,xServerIP nvarchar(25) NULL 
	                ,xBoardID nvarchar(125) NULL 
	                ,xPortNo int NULL
	                ,xBatchNo bigint NULL
	                ,xIsPause bit DEFAULT(0) NULL

	                CONSTRAINT [fxtb_Schedule_11_PK] PRIMARY KEY CLUSTERED
	                (
		                [xMsgTransmitID] ASC
	                ) ON [fxc_xqueue_index]
                ) ON [fxc_xqueue_data] "
								};
        }


        /// <summary>
        /// Indexes fxtb_Schedule_11 by xScheduleDate on fxc_xqueue_index.
        /// </summary>
        public static string[] tbu_Upd121()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Schedule_11') AND name = N'fxtb_Schedule_11_idx_01';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Schedule_11_idx_01] ON [dbo].[fxtb_Schedule_11]([xScheduleDate] ASC) ON [fxc_xqueue_index]"
								};
        }


        /// <summary>
        /// Indexes fxtb_Schedule_11 by xBatchNo on fxc_xqueue_index, which needs the table from
        /// tbu_Upd120.
        /// </summary>
        public static string[] tbu_Upd122()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Schedule_11') AND name = N'fxtb_Schedule_11_idx_03';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Schedule_11_idx_03] ON [dbo].[fxtb_Schedule_11]([xBatchNo] ASC) ON [fxc_xqueue_index]"
								};
        }


        /// <summary>
        /// Creates fxtb_Queue_11 when missing. It shares most columns with fxtb_Schedule_11, lacks
        /// xBatchNo, and adds xPickedDate, xApplyCaseNo, xPickedByServerName and xPickedByPortNo.
        /// xPickable is again NOT NULL with default 1.
        /// </summary>
        public static string[] tbu_Upd123()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Queue_11')",
				@"CREATE TABLE [dbo].[fxtb_Queue_11] 
                (
	                xMsgTransmitID bigint NOT NULL
	                ,xCrDate datetime NOT NULL
	                ,xScheduleDate datetime NOT NULL
	                ,xPriority int NOT NULL
	                ,xPickable int NOT NULL default(1) 
	                ,xPickedDate datetime NULL
	                ,xAgentID int NULL
	                ,xServerIP nvarchar(25) NULL 
	                ,xBoardID nvarchar(125) NULL 
	                ,xPortNo int NULL 
	                ,xApplyCaseNo int NULL 
	                ,xPickedByServerName nvarchar(256) NULL 
	                ,xPickedByPortNo int NULL
	                ,xIsPause bit DEFAULT(0) NULL

	                CONSTRAINT [fxtb_Queue_11_PK] PRIMARY KEY CLUSTERED
	                (
		                [xMsgTransmitID] ASC
	                ) ON [fxc_xqueue_index]
                ) ON [fxc_xqueue_data] "
								};
        }


        /// <summary>
        /// Indexes fxtb_Queue_11 by xScheduleDate, which needs the table from tbu_Upd123.
        /// </summary>
        public static string[] tbu_Upd124()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE object_id = Object_id(N'fxtb_Queue_11') AND name = N'fxtb_Queue_11_idx_01';",
				@"CREATE NONCLUSTERED INDEX [fxtb_Queue_11_idx_01] ON [dbo].[fxtb_Queue_11]([xScheduleDate] ASC) ON [fxc_xqueue_index]"
								};
        }


        /// <summary>
        /// Adds xAllowLoopBack as bit with default 0 to fxtb_Route_IB_Rules. Existing rules read
        /// NULL.
        /// </summary>
        public static string[] tbu_Upd125()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Route_IB_Rules') AND name = N'xAllowLoopback'",
				@"ALTER TABLE dbo.fxtb_Route_IB_Rules ADD xAllowLoopBack bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Element 0 finds a row when the index named fxtb_Messages_Owners_idx_01 has more than 4
        /// rows in sys.index_columns, which holds one row per key or included column. For the
        /// definition in tbu_Upd127, four key columns plus one included column make 5, and 5 &gt; 4
        /// finds a row. If no index has the name, the subquery yields NULL and nothing matches.
        /// </summary>
        public static string[] tbu_Upd126()
        {
            return new string[] { 
				@"SELECT index_id FROM sys.index_columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Owners') AND index_id = (SELECT index_id FROM sys.indexes WHERE name = N'fxtb_Messages_Owners_idx_01') GROUP BY index_id HAVING COUNT(*) > 4;",
				@"DROP INDEX fxtb_Messages_Owners_idx_01 ON dbo.fxtb_Messages_Owners;"
								};
        }


        /// <summary>
        /// Creates fxtb_Messages_Owners_idx_01 keyed by xUserID, xFolderID, xIsDeleted and
        /// xProcessSignID. xMessageID is an included column, so queries reading it need not visit
        /// the base rows. Element 0 filters sys.indexes by name only, so a same-named index on any
        /// table gives a row.
        /// </summary>
        public static string[] tbu_Upd127()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Owners_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Owners_idx_01] ON [dbo].[fxtb_Messages_Owners] ([xUserID] ASC,[xFolderID] ASC,[xIsDeleted] ASC,[xProcessSignID] ASC) INCLUDE ( [xMessageID]) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Element 0 finds a row when fxtb_Messages_idx_03 has more than 2 columns in
        /// sys.index_columns. The one-column index from tbu_Upd100 counts 1, and the definition in
        /// tbu_Upd129 counts 3.
        /// </summary>
        public static string[] tbu_Upd128()
        {
            return new string[] { 
				@"SELECT index_id FROM sys.index_columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages') AND index_id = (SELECT index_id FROM sys.indexes WHERE name = N'fxtb_Messages_idx_03') GROUP BY index_id HAVING COUNT(*) > 2;",
				@"DROP INDEX fxtb_Messages_idx_03 ON dbo.fxtb_Messages;"
								};
        }


        /// <summary>
        /// Creates fxtb_Messages_idx_03 on xCrDate ascending, then xScheduleDate and xCompleteDate
        /// descending. The name check is not limited to fxtb_Messages.
        /// </summary>
        public static string[] tbu_Upd129()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_idx_03'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_idx_03] ON [dbo].[fxtb_Messages] ([xCrDate] ASC,[xScheduleDate] DESC,[xCompleteDate] DESC) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages by xMsgNo. Element 0 checks the index name across all tables.
        /// </summary>
        public static string[] tbu_Upd130()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_idx_05'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_idx_05] ON [dbo].[fxtb_Messages] ([xMsgNo] ASC) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Owners by xMessageID alone, as idx_04.
        /// </summary>
        public static string[] tbu_Upd131()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Owners_idx_04'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Owners_idx_04] ON [dbo].[fxtb_Messages_Owners] ([xMessageID] ASC) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Creates fxtb_BlackList_Publications when missing, with xBLpID as a bigint identity from
        /// 60001, so the first publication is 60001. xIsActive defaults to 0 for inserts that omit
        /// it.
        /// </summary>
        public static string[] tbu_Upd132()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_BlackList_Publications')",
				@"CREATE TABLE [dbo].[fxtb_BlackList_Publications] 
                (
	                xBLpID bigint IDENTITY(60001,1) NOT NULL 
	                ,xCreatorID bigint NOT NULL 
	                ,xName nvarchar(100) NULL 
	                ,xDesc nvarchar(100) NULL 
	                ,xIsActive bit DEFAULT(0) NULL

	                CONSTRAINT [fxtb_BlackList_Publications_PK] PRIMARY KEY CLUSTERED
	                (
		                [xBLpID] ASC
	                ) ON [fxc_xsys_index]
                ) ON [fxc_xsys_data] "
								};
        }


        /// <summary>
        /// Creates fxtb_BlackList_Entries when missing. Each entry's xBLpID is required, but it has
        /// no foreign key to the publications table.
        /// </summary>
        public static string[] tbu_Upd133()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_BlackList_Entries')",
				@"CREATE TABLE [dbo].[fxtb_BlackList_Entries] 
                (
	                xBLeID bigint IDENTITY(1,1) NOT NULL 
	                ,xBLpID bigint NOT NULL 
	                ,xDialString varchar(100) NULL 
	                ,xIsActive bit DEFAULT(0) NULL 

	                CONSTRAINT [fxtb_BlackList_Entries_PK] PRIMARY KEY CLUSTERED 
	                ( 
		                [xBLeID] ASC 
	                ) ON [fxc_xsys_index] 
                ) ON [fxc_xsys_data] "
								};
        }


        /// <summary>
        /// Indexes entries by xBLpID, xDialString and xIsActive, so a lookup that fixes the
        /// publication id and dial string can seek. This needs the table from tbu_Upd133.
        /// </summary>
        public static string[] tbu_Upd134()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_BlackList_Entries_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_BlackList_Entries_idx_01] ON [dbo].[fxtb_BlackList_Entries] 
                (
	                [xBLpID] ASC 
	                ,[xDialString] ASC 
	                ,[xIsActive] ASC 
                ) ON [fxc_xsys_index];"
								};
        }


        /// <summary>
        /// Creates fxtb_BlackList_Subscriptions on the fxc_xuser filegroups, keyed by a bigint
        /// identity from 800001. The SQL -- comments end at the line breaks the verbatim string
        /// keeps, so the column definitions after them still run. Joining these lines into one
        /// would comment out the rest of the statement.
        /// </summary>
        public static string[] tbu_Upd135()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_BlackList_Subscriptions')",
				@"CREATE TABLE [dbo].[fxtb_BlackList_Subscriptions] 
                (
	                xBLsID bigint IDENTITY(800001,1) NOT NULL 
	                ,xSubscriberID bigint NOT NULL -- could be userid,domainid, agentid.
	                ,xSubscriberTypeID varchar(2) NOT NULL -- U:user, D:domain, A:agent
	                ,xSubscriberTermID varchar(2) NOT NULL -- SU:subscribe, EX:exempted
	                ,xBLpID bigint NOT NULL 
	                ,xIsActive bit DEFAULT(0) NULL

	                CONSTRAINT [fxtb_Users_BlackList_Subscriptions_PK] PRIMARY KEY CLUSTERED
	                (
		                [xBLsID] ASC
	                ) ON [fxc_xuser_index]
                ) ON [fxc_xuser_data] "
								};
        }


        /// <summary>
        /// Sets xValidBeginTime on fxtb_Route_IB_Rules to nvarchar(5), which has a max_length of 10
        /// bytes, the value element 0 tests for. Narrowing fails with a truncation error if any
        /// stored value is longer than 5 characters.
        /// </summary>
        public static string[] tbu_Upd136()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Route_IB_Rules') AND name = N'xValidBeginTime' AND max_Length = 10;",
				@"ALTER TABLE dbo.fxtb_Route_IB_Rules ALTER COLUMN xValidBeginTime nvarchar(5);"
								};
        }


        /// <summary>
        /// Makes the same change as tbu_Upd136 for xValidEndTime, with the same 10-byte test.
        /// </summary>
        public static string[] tbu_Upd137()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Route_IB_Rules') AND name = N'xValidEndTime' AND max_Length = 10;",
				@"ALTER TABLE dbo.fxtb_Route_IB_Rules ALTER COLUMN xValidEndTime nvarchar(5);"
								};
        }


        /// <summary>
        /// Adds xIsSave as bit with default 0 to fxtb_Messages_Owners. tbu_Upd310 later uses it as
        /// a key column of idx_03.
        /// </summary>
        public static string[] tbu_Upd138()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages_Owners') AND name = N'xIsSave';",
				@"ALTER TABLE dbo.fxtb_Messages_Owners ADD xIsSave bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Adds xIsEncrypted as bit with default 0 to fxtb_Storage. Existing storage rows read
        /// NULL.
        /// </summary>
        public static string[] tbu_Upd139()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Storage') AND name = N'xIsEncrypted';",
				@"ALTER TABLE dbo.fxtb_Storage ADD xIsEncrypted bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Sets xExtAuthOrgUnit to nvarchar(2000). Element 0 tests for a max_length of 4000, the
        /// byte size of 2000 two-byte characters. Narrowing from a wider column fails if a value is
        /// longer than 2000 characters.
        /// </summary>
        public static string[] tbu_Upd140()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xExtAuthOrgUnit' AND max_Length = 4000;",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ALTER COLUMN xExtAuthOrgUnit nvarchar(2000);"
								};
        }


        /// <summary>
        /// Makes the same 2000-character change as tbu_Upd140 for xExtAuthSecGroup.
        /// </summary>
        public static string[] tbu_Upd141()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xExtAuthSecGroup' AND max_Length = 4000;",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ALTER COLUMN xExtAuthSecGroup nvarchar(2000);"
								};
        }


        /// <summary>
        /// Makes the same 2000-character change as tbu_Upd140 for xExtAuthFilter.
        /// </summary>
        public static string[] tbu_Upd142()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_ExtAuth_Profiles') AND name = N'xExtAuthFilter' AND max_Length = 4000;",
				@"ALTER TABLE dbo.fxtb_Domains_ExtAuth_Profiles ALTER COLUMN xExtAuthFilter nvarchar(2000);"
								};
        }


        /// <summary>
        /// Element 0 finds a row when fxtb_Messages_Transacts_idx_01 has more than 1 row in
        /// sys.index_columns. The definition in tbu_Upd144, one key plus one included column,
        /// counts 2. Element 1 fails if the index does not exist.
        /// </summary>
        public static string[] tbu_Upd143()
        {
            return new string[] { 
				@"SELECT index_id FROM sys.index_columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Transacts') AND index_id = (SELECT index_id FROM sys.indexes WHERE name = N'fxtb_Messages_Transacts_idx_01') GROUP BY index_id HAVING COUNT(*) > 1;",
				@"DROP INDEX fxtb_Messages_Transacts_idx_01 ON dbo.fxtb_Messages_Transacts;"
								};
        }

        /// <summary>
        /// Creates fxtb_Messages_Transacts_idx_01 on xMessageID with xDocumentID included, so a
        /// lookup by message can return the document id from the index alone.
        /// </summary>
        public static string[] tbu_Upd144()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Transacts_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Transacts_idx_01] ON [dbo].[fxtb_Messages_Transacts] ([xMessageID] ASC) INCLUDE ( [xDocumentID]) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Element 0 finds a row when fxtb_Messages_Transacts_idx_03 has more than 1 column. The
        /// version from tbu_Upd99 counts 1, and the one in tbu_Upd146 counts 2.
        /// </summary>
        public static string[] tbu_Upd145()
        {
            return new string[] { 
				@"SELECT index_id FROM sys.index_columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Transacts') AND index_id = (SELECT index_id FROM sys.indexes WHERE name = N'fxtb_Messages_Transacts_idx_03') GROUP BY index_id HAVING COUNT(*) > 1;",
				@"DROP INDEX fxtb_Messages_Transacts_idx_03 ON dbo.fxtb_Messages_Transacts;"
								};
        }


        /// <summary>
        /// Creates fxtb_Messages_Transacts_idx_03 on xMessageID, then xIsNotifyTransaction. With
        /// xMessageID leading, seeks by message alone can use it.
        /// </summary>
        public static string[] tbu_Upd146()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Transacts_idx_03'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Transacts_idx_03] ON [dbo].[fxtb_Messages_Transacts] ([xMessageID] ASC,[xIsNotifyTransaction] ASC) ON [fxc_xmsg_index];"
								};
        }

        /// <summary>
        /// Adds xAppendWith as nvarchar(25) to fxtb_Agents_Channels_Cust.
        /// </summary>
        public static string[] tbu_Upd147()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Agents_Channels_Cust') AND name = N'xAppendWith';",
				@"ALTER TABLE dbo.fxtb_Agents_Channels_Cust ADD xAppendWith nvarchar(25) NULL;"
								};
        }


        /// <summary>
        /// Adds xHeaderCustomStr as nvarchar(155) to fxtb_Agents_Channels. tbu_Upd149 widens it.
        /// </summary>
        public static string[] tbu_Upd148()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Agents_Channels') AND name = N'xHeaderCustomStr';",
				@"ALTER TABLE dbo.fxtb_Agents_Channels ADD xHeaderCustomStr nvarchar(155) NULL;"
								};
        }


        /// <summary>
        /// Widens xHeaderCustomStr to nvarchar(255). Element 0 tests for a max_length of 510, the
        /// byte size of 255 characters. After tbu_Upd148 the column reports 310, so no row is found
        /// until this change is made.
        /// </summary>
        public static string[] tbu_Upd149()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Agents_Channels') AND name = N'xHeaderCustomStr' AND max_Length = 510;",
				@"ALTER TABLE dbo.fxtb_Agents_Channels ALTER COLUMN xHeaderCustomStr nvarchar(255);"
								};
        }


        /// <summary>
        /// Adds xCrDate as a nullable datetime to fxtb_BlackList_Subscriptions. tbu_Upd150 to
        /// tbu_Upd155 give each of the three black-list tables xCrDate and xLastChgDate.
        /// </summary>
        public static string[] tbu_Upd150()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_BlackList_Subscriptions') AND name = N'xCrDate';",
				@"ALTER TABLE dbo.fxtb_BlackList_Subscriptions ADD xCrDate datetime NULL;"
								};
        }


        /// <summary>
        /// xCrDate for fxtb_BlackList_Publications, as a nullable datetime.
        /// </summary>
        public static string[] tbu_Upd151()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_BlackList_Publications') AND name = N'xCrDate';",
				@"ALTER TABLE dbo.fxtb_BlackList_Publications ADD xCrDate datetime NULL;"
								};
        }


        /// <summary>
        /// xCrDate for fxtb_BlackList_Entries, as a nullable datetime.
        /// </summary>
        public static string[] tbu_Upd152()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_BlackList_Entries') AND name = N'xCrDate';",
				@"ALTER TABLE dbo.fxtb_BlackList_Entries ADD xCrDate datetime NULL;"
								};
        }


        /// <summary>
        /// xLastChgDate for fxtb_BlackList_Subscriptions, as a nullable datetime.
        /// </summary>
        public static string[] tbu_Upd153()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_BlackList_Subscriptions') AND name = N'xLastChgDate';",
				@"ALTER TABLE dbo.fxtb_BlackList_Subscriptions ADD xLastChgDate datetime NULL;"
								};
        }


        /// <summary>
        /// xLastChgDate for fxtb_BlackList_Publications, as a nullable datetime.
        /// </summary>
        public static string[] tbu_Upd154()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_BlackList_Publications') AND name = N'xLastChgDate';",
				@"ALTER TABLE dbo.fxtb_BlackList_Publications ADD xLastChgDate datetime NULL;"
								};
        }


        /// <summary>
        /// xLastChgDate for fxtb_BlackList_Entries. Existing rows in all three tables keep NULL for
        /// both dates.
        /// </summary>
        public static string[] tbu_Upd155()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_BlackList_Entries') AND name = N'xLastChgDate';",
				@"ALTER TABLE dbo.fxtb_BlackList_Entries ADD xLastChgDate datetime NULL;"
								};
        }


        /// <summary>
        /// Creates fxtb_Domains_Cust_Rules when missing, keyed by an int identity from 1. Besides
        /// the key, only xDomainID is required, and xIsActive defaults to 1.
        /// </summary>
        public static string[] tbu_Upd156()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Domains_Cust_Rules')",
				@"CREATE TABLE [dbo].[fxtb_Domains_Cust_Rules] 
                ( 
	                xCustomID int IDENTITY(1,1) NOT NULL 
	                ,xDomainID bigint NOT NULL	
	                ,xCrDate datetime NULL 
	                ,xSeq int NULL
	                ,xDialString nvarchar(50) NULL 
	                ,xReplaceWith nvarchar(50) NULL 
	                ,xAppendWith nvarchar(50) NULL
	                ,xIsActive bit DEFAULT(1) 
                    ,xLastChgDate datetime NULL

	                CONSTRAINT [fxtb_Domains_Cust_Rules_PK] PRIMARY KEY CLUSTERED 
	                ( 
		                xCustomID ASC 
	                ) ON [fxc_xsys_index] 
                ) ON [fxc_xsys_data]"
								};
        }


        /// <summary>
        /// Indexes fxtb_Domains_Cust_Rules by xDomainID, which needs the table from tbu_Upd156.
        /// </summary>
        public static string[] tbu_Upd157()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Domains_Cust_Rules_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Domains_Cust_Rules_idx_01] ON [dbo].[fxtb_Domains_Cust_Rules] 
                ( 
	                [xDomainID] ASC 
                ) ON [fxc_xsys_index] "
								};
        }


        /// <summary>
        /// Creates fxtb_Contacts_Match_tmp when missing, keyed by a bigint identity. xTmpCode is
        /// the only other required column.
        /// </summary>
        public static string[] tbu_Upd158()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Contacts_Match_tmp')",
				@"CREATE table [dbo].[fxtb_Contacts_Match_tmp] 
                ( 
	                xTmpID bigint IDENTITY(1,1) NOT NULL 
	                ,xTmpCode nvarchar(10) NOT NULL 
	                ,xContactID bigint NULL 
	                ,xAddress nvarchar(100) NULL

	                CONSTRAINT [fxtb_Contacts_Match_tmp_PK] PRIMARY KEY CLUSTERED 
	                ( 
		                [xTmpID] ASC
	                ) ON [fxc_xuser_index] 
                ) ON [fxc_xuser_data] "
								};
        }


        /// <summary>
        /// Indexes the match table by xTmpCode, then xAddress, so rows for one code can be found
        /// and narrowed by address from the index.
        /// </summary>
        public static string[] tbu_Upd159()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Contacts_Match_tmp_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Contacts_Match_tmp_idx_01] ON [dbo].[fxtb_Contacts_Match_tmp] 
                ( 
	                [xTmpCode] ASC, [xAddress] ASC 
                ) ON [fxc_xuser_index] "
								};
        }


        /// <summary>
        /// Creates fxtb_Messages_Transacts_idx_04 on xParentMsgTransactID, xIsNotifyTransaction and
        /// xNotifyID. tbu_Upd161 tests this index for more than 2 columns, and tbu_Upd162 repeats
        /// this same definition.
        /// </summary>
        public static string[] tbu_Upd160()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Transacts_idx_04'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Transacts_idx_04] ON [dbo].[fxtb_Messages_Transacts]
                (
	                [xParentMsgTransactID] ASC 
	                ,[xIsNotifyTransaction] ASC 
                    ,[xNotifyID] ASC
                ) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Element 0 finds a row when fxtb_Messages_Transacts_idx_04 has more than 2 columns. The
        /// three-column definition in tbu_Upd160 and tbu_Upd162 counts 3, and 3 &gt; 2 finds it.
        /// </summary>
        public static string[] tbu_Upd161()
        {
            return new string[] { 
				@"SELECT index_id FROM sys.index_columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Transacts') AND index_id = (SELECT index_id FROM sys.indexes WHERE name = N'fxtb_Messages_Transacts_idx_04') GROUP BY index_id HAVING COUNT(*) > 2;",
				@"DROP INDEX fxtb_Messages_Transacts_idx_04 ON dbo.fxtb_Messages_Transacts;"
								};
        }


        /// <summary>
        /// Holds the same CREATE as tbu_Upd160, with a name check that spans all tables.
        /// </summary>
        public static string[] tbu_Upd162()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Transacts_idx_04'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Transacts_idx_04] ON [dbo].[fxtb_Messages_Transacts]
                (
	                [xParentMsgTransactID] ASC 
	                ,[xIsNotifyTransaction] ASC 
                    ,[xNotifyID] ASC
                ) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Adds xOverridePriority as a nullable int to fxtb_Route_OB_Rules. tbu_Upd166 adds its bit
        /// companion.
        /// </summary>
        public static string[] tbu_Upd163()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Route_OB_Rules') AND name = N'xOverridePriority';",
				@"ALTER TABLE dbo.fxtb_Route_OB_Rules ADD xOverridePriority int NULL;"
								};
        }


        /// <summary>
        /// Sets xFileName on fxtb_Messages_Docs to nvarchar(255), the 510 bytes element 0 looks
        /// for. Narrowing fails if a stored name is longer than 255 characters.
        /// </summary>
        public static string[] tbu_Upd164()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Docs') AND name = N'xFileName' AND max_Length = 510;",
				@"ALTER TABLE dbo.fxtb_Messages_Docs ALTER COLUMN xFileName nvarchar(255);"
								};
        }


        /// <summary>
        /// Adds xExchRefCode as nvarchar(2000) to fxtb_Messages.
        /// </summary>
        public static string[] tbu_Upd165()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'xExchRefCode';",
				@"ALTER TABLE dbo.fxtb_Messages ADD xExchRefCode nvarchar(2000) NULL;"
								};
        }


        /// <summary>
        /// Adds xOverridePriorityEnable as bit with default 0. Existing rules read NULL.
        /// </summary>
        public static string[] tbu_Upd166()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Route_OB_Rules') AND name = N'xOverridePriorityEnable';",
				@"ALTER TABLE dbo.fxtb_Route_OB_Rules ADD xOverridePriorityEnable bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Indexes fxtb_Schedule_2 by xAgentID, then xPortNo, on fxc_xqueue_index. That table and
        /// both columns must already exist.
        /// </summary>
        public static string[] tbu_Upd167()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Schedule_2_idx_02'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Schedule_2_idx_02] ON [dbo].[fxtb_Schedule_2]
                (
	                [xAgentID] ASC 
	                ,[xPortNo] ASC 
                ) ON [fxc_xqueue_index];"
								};
        }


        /// <summary>
        /// Builds the same index shape as tbu_Upd167, for fxtb_Queue_2.
        /// </summary>
        public static string[] tbu_Upd168()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Queue_2_idx_02'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Queue_2_idx_02] ON [dbo].[fxtb_Queue_2]
                (
	                [xAgentID] ASC 
	                ,[xPortNo] ASC 
                ) ON [fxc_xqueue_index];"
								};
        }


        /// <summary>
        /// Indexes fxtb_WF_Render_jobs by xRenderStatus. The table must already have that column.
        /// </summary>
        public static string[] tbu_Upd169()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_WF_Render_jobs_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_WF_Render_jobs_idx_01] ON [dbo].[fxtb_WF_Render_jobs]
                (
	                [xRenderStatus] ASC 
                ) ON [fxc_xqueue_index];"
								};
        }


        /// <summary>
        /// Indexes fxtb_WF_Render_jobs by xUniqueStamp, the column that tbu_Upd87 sets to
        /// varchar(50).
        /// </summary>
        public static string[] tbu_Upd170()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_WF_Render_jobs_idx_02'",
				@"CREATE NONCLUSTERED INDEX [fxtb_WF_Render_jobs_idx_02] ON [dbo].[fxtb_WF_Render_jobs]
                (
	                [xUniqueStamp] ASC 
                ) ON [fxc_xqueue_index];"
								};
        }


        /// <summary>
        /// Creates fxtb_Purge_RecList when missing, as a heap on fxc_xsys_data with no primary key,
        /// so duplicate rows are allowed. The nonclustered indexes in tbu_Upd172, tbu_Upd173 and
        /// tbu_Upd178 are the ones this class puts on it.
        /// </summary>
        public static string[] tbu_Upd171()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Purge_RecList')",
				@"CREATE table [dbo].[fxtb_Purge_RecList] 
                ( 
	                xPurgeID int NOT NULL 
	                ,xMessageID bigint NULL 
	                ,xPurgeType nvarchar(10) NOT NULL 
	                ,xMaskPurgeFolderName nvarchar(255) NULL 
	                ,xDomainID bigint NULL 
	                ,xExtraCount int NULL 
	                ,xBatchNo varchar(20) NULL 
	                ,xBatchDate datetime NULL 
                ) ON [fxc_xsys_data]"
								};
        }


        /// <summary>
        /// Indexes fxtb_Purge_RecList by xMessageID, then xBatchNo.
        /// </summary>
        public static string[] tbu_Upd172()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Purge_RecList_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Purge_RecList_idx_01] ON [dbo].[fxtb_Purge_RecList]
                (
	                [xMessageID] ASC 
                    ,[xBatchNo] ASC
                ) ON [fxc_xsys_index];"
								};
        }


        /// <summary>
        /// Indexes fxtb_Purge_RecList by xPurgeType, then xBatchNo. The table name has no schema
        /// prefix, so it resolves against the caller's default schema first, then dbo.
        /// </summary>
        public static string[] tbu_Upd173()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Purge_RecList_idx_02'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Purge_RecList_idx_02] ON [fxtb_Purge_RecList]
                (
	                xPurgeType ASC
	                ,xBatchNo ASC 
                ) ON [fxc_xsys_index];"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Transmits_All by xMessageID, then xBaseAddrTypeID. With xMessageID
        /// leading, it also serves lookups by message alone, as the index in tbu_Upd106 does.
        /// </summary>
        public static string[] tbu_Upd174()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Transmits_All_idx_03'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Transmits_All_idx_03] ON [dbo].[fxtb_Messages_Transmits_All] 
                ( 
	                [xMessageID] ASC 
	                ,[xBaseAddrTypeID] ASC 
                ) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Owners by xDomainID, xMessageID and xUserMsgID, in that order.
        /// </summary>
        public static string[] tbu_Upd175()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Owners_idx_05'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Owners_idx_05] ON [dbo].[fxtb_Messages_Owners] 
                ( 
	                [xDomainID] ASC
	                ,[xMessageID] ASC 
	                ,[xUserMsgID] ASC
                ) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages by xIsPurge with xCrDate included, so a query filtering on
        /// xIsPurge can read creation dates without touching the table.
        /// </summary>
        public static string[] tbu_Upd176()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_idx_06'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_idx_06] ON [dbo].[fxtb_Messages] 
                ( 
	                [xIsPurge] ASC
                ) INCLUDE ( [xCrDate] ) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Adds xRecCrBatchNo as varchar(20) to fxtb_Purge_RecList, the same type as xBatchNo
        /// there. tbu_Upd178 indexes it.
        /// </summary>
        public static string[] tbu_Upd177()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Purge_RecList') AND name = N'xRecCrBatchNo';",
				@"ALTER TABLE dbo.fxtb_Purge_RecList ADD xRecCrBatchNo varchar(20) NULL;"
								};
        }


        /// <summary>
        /// Indexes fxtb_Purge_RecList by xMessageID, then xRecCrBatchNo, which needs the column
        /// from tbu_Upd177.
        /// </summary>
        public static string[] tbu_Upd178()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Purge_RecList_idx_03'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Purge_RecList_idx_03] ON [fxtb_Purge_RecList]
                (
	                xMessageID ASC
	                ,xRecCrBatchNo ASC 
                ) ON [fxc_xsys_index];"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Template_Compts by xMsgTransactID, then xComptSeq.
        /// </summary>
        public static string[] tbu_Upd179()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Template_Compts_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Template_Compts_idx_01] ON [dbo].[fxtb_Messages_Template_Compts] 
                ( 
	                xMsgTransactID ASC
	                ,xComptSeq ASC
                ) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Creates fxtb_Delg_Ref when missing. xRefID has no identity, so inserts supply the ids.
        /// The required xRefID of fxtb_Delg_History in tbu_Upd185 uses the same int type but no
        /// foreign key.
        /// </summary>
        public static string[] tbu_Upd180()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Delg_Ref')",
				@"CREATE TABLE [dbo].[fxtb_Delg_Ref]
                (
	                xRefID int NOT NULL 
	                ,xLabel varchar(100) NULL 
	                ,xDesc varchar(250) NULL 
                	
	                CONSTRAINT [fxtb_Delg_Ref_PK] PRIMARY KEY CLUSTERED 
	                ( 
		                [xRefID] ASC
	                ) ON [fxc_xsys_index] 	
                ) ON [fxc_xsys_data]"
								};
        }


        /// <summary>
        /// Creates fxtb_Delg_Profile_Cfg when missing, with xProfileID as an int identity from 901.
        /// Most flag columns are bit with default 0, while xSend is int with default 1 and
        /// xPersonalFolder is int with default 0. Because xPersonalFolder is created as int here,
        /// the 4-byte test in tbu_Upd323 finds it.
        /// </summary>
        public static string[] tbu_Upd181()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Delg_Profile_Cfg')",
				@"CREATE TABLE [dbo].[fxtb_Delg_Profile_Cfg]
                (
	                xProfileID int IDENTITY (901,1) NOT NULL 
	                ,xUserID bigint NOT NULL 
	                ,xCrDate datetime NULL 
	                ,xLastUpdateDate datetime NULL
	                ,xName nvarchar(100) NULL 
	                ,xDesc nvarchar(250) NULL 
	                ,xMoveToTrash bit DEFAULT(0)
	                ,xForwardToUser bit DEFAULT(0)
	                ,xForwardToFax bit DEFAULT(0)
	                ,xPrint bit DEFAULT(0)
	                ,xSend int DEFAULT(1) 
	                ,xResendMsg bit DEFAULT(0) 
	                ,xRetryFailed bit DEFAULT(0) 
	                ,xAssign bit DEFAULT(0) 
	                ,xDelete bit DEFAULT(0)
	                ,xApproval bit DEFAULT(0)			
									,xPersonalFolder int DEFAULT(0)						

	                CONSTRAINT [fxtb_Delg_Profile_Cfg_PK] PRIMARY KEY CLUSTERED 
	                (
		                [xProfileID] ASC
	                )	
                ) ON [fxc_xuser_data]"
								};
        }


        /// <summary>
        /// Indexes fxtb_Delg_Profile_Cfg by xUserID on fxc_xuser_index.
        /// </summary>
        public static string[] tbu_Upd182()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Delg_Profile_Cfg_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Delg_Profile_Cfg_idx_01] ON [dbo].[fxtb_Delg_Profile_Cfg] 
                ( 
	                [xUserID] ASC
                ) ON [fxc_xuser_index];"
								};
        }


        /// <summary>
        /// Creates fxtb_Delg_Assign when missing, with xAssignID as a bigint identity from 23001.
        /// xProfileID, xDelegator and xDelegatee are required.
        /// </summary>
        public static string[] tbu_Upd183()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Delg_Assign')",
				@"CREATE TABLE [dbo].[fxtb_Delg_Assign]
                (
	                xAssignID bigint IDENTITY(23001,1) NOT NULL 
                    ,xProfileID int NOT NULL 
	                ,xCrDate datetime NULL 
	                ,xDelegator bigint NOT NULL 
	                ,xDelegatee bigint NOT NULL 
                	
	                CONSTRAINT [fxtb_Delg_Assign_PK] PRIMARY KEY CLUSTERED 
	                ( 
		                [xAssignID] ASC
	                ) ON [fxc_xuser_index] 
                ) ON [fxc_xuser_data]"
								};
        }


        /// <summary>
        /// Indexes fxtb_Delg_Assign by xProfileID, xDelegatee and xDelegator, in that order.
        /// </summary>
        public static string[] tbu_Upd184()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Delg_Assign_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Delg_Assign_idx_01] ON [fxtb_Delg_Assign]
                (
	                [xProfileID] ASC 
	                ,[xDelegatee] ASC
	                ,[xDelegator] ASC 
                ) ON [fxc_xuser_index];"
								};
        }


        /// <summary>
        /// Creates fxtb_Delg_History when missing. Every column is NOT NULL, so each history row
        /// must give the message, both parties, the reference id and the date. The clustered key is
        /// placed on fxc_xmsg_index, and since a clustered index holds the table's rows, the data
        /// lives on that filegroup.
        /// </summary>
        public static string[] tbu_Upd185()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Delg_History')",
				@"CREATE TABLE [dbo].[fxtb_Delg_History]
                (
	                xHistoryID bigint IDENTITY (1,1) NOT NULL 
	                ,xMessageID bigint NOT NULL 
	                ,xDelegatee bigint NOT NULL 
	                ,xDelegator bigint NOT NULL 
	                ,xRefID int NOT NULL 
	                ,xCrDate datetime NOT NULL 

	                CONSTRAINT [fxtb_Delg_History_PK] PRIMARY KEY CLUSTERED 
	                (
		                [xHistoryID] ASC 
	                ) ON [fxc_xmsg_index])"
								};
        }


        /// <summary>
        /// Indexes fxtb_Delg_History by xMessageID.
        /// </summary>
        public static string[] tbu_Upd186()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Delg_History_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Delg_History_idx_01] ON [fxtb_Delg_History]
                (
	                [xMessageID] ASC
                ) ON [fxc_xmsg_index];"
								};
        }


        /// <summary>
        /// Creates fxtb_System_Lic when missing, with xLicID as an int identity from 401.
        /// xLicSourceID is NOT NULL with default -1, so an insert that omits it records -1.
        /// xLicType, xLicCode and xLicEvalInfo are also required.
        /// </summary>
        public static string[] tbu_Upd187()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_System_Lic')",
				@"CREATE TABLE [dbo].[fxtb_System_Lic]
                (
	                xLicID int IDENTITY(401,1) NOT NULL 
	                ,xCrDate datetime NOT NULL 
	                ,xLastUpdateDate datetime NULL 
	                ,xLicType varchar(50) NOT NULL 
	                ,xLicSourceID int DEFAULT(-1) NOT NULL 
	                ,xLicCode varchar(500) NOT NULL 
	                ,xLicStatus varchar(500) NULL 
	                ,xLicEvalInfo varchar(500) NOT NULL 
                	
	                CONSTRAINT [fxtb_System_Lic_PK] PRIMARY KEY CLUSTERED 
	                (
		                [xLicID] ASC 
	                ) ON [fxc_xsys_index]
                ) ON [fxc_xsys_data]"
								};
        }


        /// <summary>
        /// Indexes fxtb_System_Lic by xLicType, then xLicSourceID.
        /// </summary>
        public static string[] tbu_Upd188()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_System_Lic_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_System_Lic_idx_01] ON [fxtb_System_Lic]
                (
	                [xLicType] ASC
	                ,[xLicSourceID] ASC 
                ) ON [fxc_xsys_index];"
								};
        }


        /// <summary>
        /// Adds xChannelLic as varbinary(max) to fxtb_Agents_Channels.
        /// </summary>
        public static string[] tbu_Upd189()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Agents_Channels') AND name = N'xChannelLic';",
				@"ALTER TABLE dbo.fxtb_Agents_Channels ADD xChannelLic varbinary(max) NULL;"
								};
        }


        /// <summary>
        /// Adds xLicModuleInfo as varchar(125) to fxtb_System_Lic.
        /// </summary>
        public static string[] tbu_Upd190()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_System_Lic') AND name = N'xLicModuleInfo';",
				@"ALTER TABLE dbo.fxtb_System_Lic ADD xLicModuleInfo varchar(125) NULL;"
								};
        }


        /// <summary>
        /// Adds xTracking as bit with default 0 to fxtb_Delg_Profile_Cfg. Existing profiles read
        /// NULL.
        /// </summary>
        public static string[] tbu_Upd191()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Delg_Profile_Cfg') AND name = N'xTracking';",
				@"ALTER TABLE dbo.fxtb_Delg_Profile_Cfg ADD xTracking bit DEFAULT(0);"
								};
        }


        /// <summary>
        /// Adds xPreSetAgentID as a nullable int to fxtb_Messages. tbu_Upd192 to tbu_Upd194 add
        /// three xPreSet columns whose types match xAgentID, xType and xValue in tbu_Upd200.
        /// </summary>
        public static string[] tbu_Upd192()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'xPreSetAgentID';",
				@"ALTER TABLE dbo.fxtb_Messages ADD xPreSetAgentID int NULL;"
								};
        }


        /// <summary>
        /// Adds xPreSetType as tinyint, which holds values from 0 to 255.
        /// </summary>
        public static string[] tbu_Upd193()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'xPreSetType';",
				@"ALTER TABLE dbo.fxtb_Messages ADD xPreSetType tinyint NULL;"
								};
        }


        /// <summary>
        /// Adds xPreSetValue as a nullable int.
        /// </summary>
        public static string[] tbu_Upd194()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'xPreSetValue';",
				@"ALTER TABLE dbo.fxtb_Messages ADD xPreSetValue int NULL;"
								};			
        }


        /// <summary>
        /// Element 0 finds a row when fxtb_Agents_Channels_idx_01 has more than 2 columns. The
        /// version in tbu_Upd196, two keys plus one included column, counts 3.
        /// </summary>
        public static string[] tbu_Upd195()
        {
            return new string[] { 
				@"SELECT index_id FROM sys.index_columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Agents_Channels') AND index_id = (SELECT index_id FROM sys.indexes WHERE name = N'fxtb_Agents_Channels_idx_01') GROUP BY index_id HAVING COUNT(*) > 2;",
				@"DROP INDEX fxtb_Agents_Channels_idx_01 ON dbo.fxtb_Agents_Channels;"
								};
        }


        /// <summary>
        /// Creates fxtb_Agents_Channels_idx_01 on xAgentID, then xPortNo, with xModuleNo included,
        /// so a lookup by agent and port gets the module number from the index.
        /// </summary>
        public static string[] tbu_Upd196()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Agents_Channels_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Agents_Channels_idx_01] ON [dbo].[fxtb_Agents_Channels] ([xAgentID] ASC,[xPortNo] ASC) INCLUDE ( [xModuleNo]) ON [fxc_xsys_index];"
								};
        }


        /// <summary>
        /// Creates fxtb_Route_OB_Rules_Attempts when missing. xOBRouteID carries a foreign key to
        /// fxtb_Route_OB_Rules(xOBRouteID), so that table must exist with xOBRouteID as its primary
        /// or unique key. Each attempt's route id must also exist there, and deleting a route that
        /// still has attempts is refused.
        /// </summary>
        public static string[] tbu_Upd197()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Route_OB_Rules_Attempts')",
				@"CREATE TABLE [dbo].[fxtb_Route_OB_Rules_Attempts] 
                ( 
	                xAttemptID int IDENTITY(1,1) NOT NULL 
	                ,xOBRouteID int NOT NULL CONSTRAINT [fxtb_Route_OB_Rules_Attempts_xOBRouteID_FK] FOREIGN KEY (xOBRouteID) REFERENCES dbo.fxtb_Route_OB_Rules (xOBRouteID)
	                ,xAttemptNo int NOT NULL 
	                ,xCrDate datetime NOT NULL 
	                ,xLastUpdDate datetime DEFAULT('')
	                ,xLastUsedDate datetime DEFAULT('')
	                ,xIsActive bit NOT NULL 
	                ,xServerType int NULL 
	                ,xAgentID int NULL
	                ,xServerIP nvarchar(50) NULL 
	                ,xPortAssignMethod nvarchar(15) NULL 
	                ,xBoardID nvarchar(50) NULL 
	                ,xPortID nvarchar(5) NULL 	
	                ,xRmtUsn1 nvarchar(100) NULL 
	                ,xRmtPwd1 varbinary(MAX) NULL 
	                ,xRmtUsn2 nvarchar(100) NULL 
	                ,xRmtPwd2 varbinary(MAX) NULL 

	                CONSTRAINT [fxtb_Route_OB_Rules_Attempts_PK] PRIMARY KEY CLUSTERED 
	                ( 
		                [xAttemptID] ASC 
	                ) ON [fxc_xsys_index] 	
                ) ON [fxc_xsys_data]"
								};
        }


        /// <summary>
        /// Indexes attempts by xOBRouteID, xAttemptNo and xIsActive descending. For one route and
        /// attempt number, rows with xIsActive 1 sort before rows with 0.
        /// </summary>
        public static string[] tbu_Upd198()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Route_OB_Rules_Attempts_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Route_OB_Rules_Attempts_idx_01] ON [dbo].[fxtb_Route_OB_Rules_Attempts] ([xOBRouteID] ASC,[xAttemptNo] ASC,[xIsActive] DESC) ON [fxc_xsys_index];"
								};
        }


        /// <summary>
        /// Adds xOverlayTemplateID as a nullable bigint to fxtb_Messages_Docs.
        /// </summary>
        public static string[] tbu_Upd199()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages_Docs') AND name = N'xOverlayTemplateID';",
				@"ALTER TABLE dbo.fxtb_Messages_Docs ADD xOverlayTemplateID bigint NULL;"
								};
        }


        /// <summary>
        /// Creates fxtb_Messages_Preset_FaxAgents when missing, with a composite key of xMessageID
        /// and xSeq. One message can have several rows as long as each xSeq differs, and a repeated
        /// pair is rejected. xSeq is smallint, so it goes up to 32767.
        /// </summary>
        public static string[] tbu_Upd200()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Preset_FaxAgents')",
				@"CREATE TABLE [dbo].[fxtb_Messages_Preset_FaxAgents] 
                ( 
	                xMessageID bigint NOT NULL 
	                ,xSeq smallint NOT NULL 
	                ,xAgentID int NULL 
	                ,xType tinyint NULL 
	                ,xValue int NULL   
	
	                CONSTRAINT [fxtb_Messages_Preset_FaxAgents_PK] PRIMARY KEY CLUSTERED
	                (
		                [xMessageID] ASC
		                ,[xSeq] ASC
	                ) ON [fxc_xmsg_index]
                ) ON [fxc_xmsg_data]"
								};
        }


        /// <summary>
        /// Indexes the preset table by xMessageID and includes every other column, so reading all
        /// presets of one message needs only this index.
        /// </summary>
        public static string[] tbu_Upd201()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Preset_FaxAgents_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Preset_FaxAgents_idx_01] ON [fxtb_Messages_Preset_FaxAgents]
                ( 
	                [xMessageID] ASC 
                ) INCLUDE ( [xSeq],[xAgentID],[xType],[xValue]) ON [fxc_xmsg_index] ;"
								};
        }


        /// <summary>
        /// Adds xIsPrinted as bit DEFAULT(0) NULL to fxtb_Messages_Transacts. Existing rows read
        /// NULL.
        /// </summary>
        public static string[] tbu_Upd202()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages_Transacts') AND name = N'xIsPrinted';",
				@"ALTER TABLE dbo.fxtb_Messages_Transacts ADD xIsPrinted bit DEFAULT(0) NULL;"
								};
        }


        /// <summary>
        /// Adds xIsSave the same way to fxtb_Messages_Transacts, so existing rows read NULL.
        /// </summary>
        public static string[] tbu_Upd203()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages_Transacts') AND name = N'xIsSave';",
				@"ALTER TABLE dbo.fxtb_Messages_Transacts ADD xIsSave bit DEFAULT(0) NULL;"
								};
        }


        /// <summary>
        /// Adds xExtDownloadCount as int DEFAULT(0) NULL to fxtb_Messages. Existing messages get
        /// NULL, not 0, and tbu_Upd205 indexes the column.
        /// </summary>
        public static string[] tbu_Upd204()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'xExtDownloadCount';",
				@"ALTER TABLE dbo.fxtb_Messages ADD xExtDownloadCount int DEFAULT(0) NULL;"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages by xExtDownloadCount, with xMessageID included.
        /// </summary>
        public static string[] tbu_Upd205()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_idx_07'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_idx_07] ON [fxtb_Messages] 
                (
	                [xExtDownloadCount] ASC
                ) INCLUDE (xMessageID) ON [fxc_xmsg_index] ;"
								};
        }


        /// <summary>
        /// Adds xPurgeDownloadOption to fxtb_Purge_Profiles as int NOT NULL with default 0. Because
        /// the column is NOT NULL, SQL Server fills existing rows with the default. Without the
        /// default, adding it to a non-empty table would fail.
        /// </summary>
        public static string[] tbu_Upd206()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Purge_Profiles') AND name = N'xPurgeDownloadOption';",
				@"ALTER TABLE dbo.fxtb_Purge_Profiles ADD xPurgeDownloadOption int DEFAULT(0) NOT NULL;"
								};
        }


        /// <summary>
        /// Adds xEFDR to fxtb_Agents as bit NOT NULL with default 0, so every existing agent gets
        /// 0.
        /// </summary>
        public static string[] tbu_Upd207()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Agents') AND name = N'xEFDR';",
				@"ALTER TABLE dbo.fxtb_Agents ADD xEFDR bit DEFAULT(0) NOT NULL;"
								};
        }


        /// <summary>
        /// Adds xServerPort as varchar(5) to fxtb_Agents, which holds up to five single-byte
        /// characters.
        /// </summary>
        public static string[] tbu_Upd208()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Agents') AND name = N'xServerPort';",
				@"ALTER TABLE dbo.fxtb_Agents ADD xServerPort varchar(5) NULL;"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages by xCrDate and includes xMessageID, xMsgNo, xSenderName and
        /// xMsgTypeID, so date-range reads of those columns come from the index alone.
        /// </summary>
        public static string[] tbu_Upd209()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_idx_08'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_idx_08] ON [fxtb_Messages] 
                (
	                [xCrDate] ASC
                ) INCLUDE (xMessageID, xMsgNo, xSenderName, xMsgTypeID) ON [fxc_xmsg_index] ;"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Owners by xDomainID, including xMessageID, xUserMsgID and xUserID.
        /// The index in tbu_Upd175 has the same leading column but keeps two of those as keys
        /// instead.
        /// </summary>
        public static string[] tbu_Upd210()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Owners_idx_06'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Owners_idx_06] ON [fxtb_Messages_Owners] 
                (
	                [xDomainID] ASC
                ) INCLUDE (xMessageID, xUserMsgID, xUserID) ON [fxc_xmsg_index] ;"
								};
        }


        /// <summary>
        /// Indexes fxtb_Messages_Transacts by xMessageID, then xBaseAddrTypeID, with four included
        /// columns.
        /// </summary>
        public static string[] tbu_Upd211()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Transacts_idx_06'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Transacts_idx_06] ON [fxtb_Messages_Transacts] 
                (
	                [xMessageID] ASC
                    ,[xBaseAddrTypeID] ASC
                ) INCLUDE (xMsgTransactID, xRecpName, xMsgDisplayAddr, xTransactStatus) ON [fxc_xmsg_index] ;"
								};
        }


        /// <summary>
        /// Both elements are the same ALTER, setting xBarCodeValue to nvarchar(3000), with no
        /// catalog check. Widening a column never truncates stored values.
        /// </summary>
        public static string[] tbu_Upd212()
        {
            return new string[] { 
				@"ALTER TABLE dbo.fxtb_Messages_Barcodes ALTER COLUMN xBarCodeValue nvarchar(3000);",
				@"ALTER TABLE dbo.fxtb_Messages_Barcodes ALTER COLUMN xBarCodeValue nvarchar(3000);"
								};
        }

        //MfCloud 3.0.0
        public static string[] tbu_Upd300()
        {
            // Indexes fxtb_Domains_Joints by xJntParentDomainID, then xJntChildDomainID, on
            // fxc_xuser_index. The name check is not tied to the table.
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Domains_Joints_idx_03'",
                @"CREATE NONCLUSTERED INDEX [fxtb_Domains_Joints_idx_03] ON [dbo].[fxtb_Domains_Joints]
                    (
	                    [xJntParentDomainID] ASC
	                    ,[xJntChildDomainID] ASC
                    ) ON [fxc_xuser_index] "
								};
        }

        /// <summary>
        /// Adds xLastSyncDate as a nullable datetime to fxtb_Users.
        /// </summary>
        public static string[] tbu_Upd301()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Users') AND name = N'xLastSyncDate';",
				@"ALTER TABLE dbo.fxtb_Users ADD xLastSyncDate datetime NULL;"
								};
        }

        /// <summary>
        /// Adds xLastUpdateDate as a nullable datetime to fxtb_Users.
        /// </summary>
        public static string[] tbu_Upd302()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Users') AND name = N'xLastUpdateDate';",
				@"ALTER TABLE dbo.fxtb_Users ADD xLastUpdateDate datetime NULL;"
								};
        }

        /// <summary>
        /// Sets xSyncOrgUnit on fxtb_Domains_Sync_Records to nvarchar(2000) NULL. Unlike the length
        /// tests in tbu_Upd140 to tbu_Upd142, element 0 checks only that the column exists. It
        /// therefore finds a row at both the nvarchar(255) length from tbu_Upd65 and at 2000.
        /// </summary>
        public static string[] tbu_Upd303()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Domains_Sync_Records') AND name = N'xSyncOrgUnit';",
				@"ALTER TABLE dbo.fxtb_Domains_Sync_Records ALTER COLUMN xSyncOrgUnit nvarchar(2000) NULL;"
								};
        }

        /// <summary>
        /// Makes the same change and the same existence-only check as tbu_Upd303, for
        /// xSyncSecGroup.
        /// </summary>
        public static string[] tbu_Upd304()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Domains_Sync_Records') AND name = N'xSyncSecGroup';",
				@"ALTER TABLE dbo.fxtb_Domains_Sync_Records ALTER COLUMN xSyncSecGroup nvarchar(2000) NULL;"
								};
        }

        /// <summary>
        /// Makes the same change and the same existence-only check as tbu_Upd303, for xSyncFilter.
        /// </summary>
        public static string[] tbu_Upd305()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Domains_Sync_Records') AND name = N'xSyncFilter';",
				@"ALTER TABLE dbo.fxtb_Domains_Sync_Records ALTER COLUMN xSyncFilter nvarchar(2000) NULL;"
								};
        }

        /// <summary>
        /// Adds xIsForwarded as bit with default 0 to fxtb_Messages_Owners. Existing rows read
        /// NULL.
        /// </summary>
        public static string[] tbu_Upd306()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages_Owners') AND name = N'xIsForwarded';",
				@"ALTER TABLE dbo.fxtb_Messages_Owners ADD xIsForwarded bit DEFAULT(0);"
								};
        }

        /// <summary>
        /// Creates fxtb_Messages_Historys when missing, keyed by a bigint identity. xToBeDeleted is
        /// NOT NULL with default 0, so each inserted row starts at 0 unless set.
        /// </summary>
        public static string[] tbu_Upd307()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Historys')",
				@"CREATE TABLE dbo.fxtb_Messages_Historys 
                (
	                xUID bigint IDENTITY(1,1) NOT NULL 
	                ,xMessageID bigint NOT NULL
	                ,xDate datetime NOT NULL 
	                ,xPriUserID bigint NULL 
	                ,xSecUserID bigint NULL
	                ,xActionID int NOT NULL 
	                ,xExtraInfo nvarchar(4000) NULL
	                ,xToBeDeleted bit DEFAULT(0) NOT NULL 
	
	                CONSTRAINT [fxtb_Messages_Historys_PK] PRIMARY KEY CLUSTERED 
	                (
		                [xUID] ASC 
	                ) ON [fxc_xmsg_index] 		
                ) ON [fxc_xmsg_data]"
								};
        }

        /// <summary>
        /// Indexes fxtb_Messages_Historys by xMessageID, then xToBeDeleted, and includes the
        /// remaining data columns, among them xExtraInfo as nvarchar(4000). Included columns do not
        /// count toward the index key size limit.
        /// </summary>
        public static string[] tbu_Upd308()
        {
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Historys_idx_01'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Historys_idx_01] ON [fxtb_Messages_Historys]
                ( 
	                [xMessageID] ASC 
	                ,[xToBeDeleted] ASC 
                ) INCLUDE ([xDate], [xPriUserID], [xSecUserID], [xActionID], [xExtraInfo]) ON [fxc_xmsg_index]"
								};
        }

        //MfCloud 2009.248 (starts)
        public static string[] tbu_Upd309()
        {
            // Element 0 finds a row when fxtb_Messages_Owners_idx_03 has more than 1 column. The
            // version from tbu_Upd103 counts 1, and tbu_Upd310's two keys and two included columns
            // count 4.
            return new string[] { 
				@"SELECT index_id FROM sys.index_columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Owners') AND index_id = (SELECT index_id FROM sys.indexes WHERE name = N'fxtb_Messages_Owners_idx_03') GROUP BY index_id HAVING COUNT(*) > 1;",
				@"DROP INDEX fxtb_Messages_Owners_idx_03 ON dbo.fxtb_Messages_Owners;"
								};
        }

        public static string[] tbu_Upd310()
        {
            // Creates fxtb_Messages_Owners_idx_03 on xIsPrinted, then xIsSave, with xUserMsgID and
            // xMessageID included. The -- comment after xIsSave stops at the line break the
            // verbatim string keeps, so the closing parenthesis and INCLUDE on later lines still
            // count.
            return new string[] { 
				@"SELECT * FROM sys.indexes WHERE name = N'fxtb_Messages_Owners_idx_03'",
				@"CREATE NONCLUSTERED INDEX [fxtb_Messages_Owners_idx_03] ON [dbo].[fxtb_Messages_Owners] 
                ( 
	                [xIsPrinted] ASC 
	                ,[xIsSave] ASC -- added 2011-10-19
                ) INCLUDE ([xUserMsgID], [xMessageID]) ON [fxc_xmsg_index] 
                ;"
								};
        }

        /// <summary>
        /// Adds xIsDomainDoc as bit with default 0 to fxtb_Documents. Existing documents read NULL.
        /// </summary>
        public static string[] tbu_Upd311()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Documents') AND name = N'xIsDomainDoc';",
				@"ALTER TABLE dbo.fxtb_Documents ADD xIsDomainDoc bit DEFAULT(0);"
								};
        }

        /// <summary>
        /// Adds xIsDomainFolder as bit with default 0 to fxtb_Documents_Folders. Existing folders
        /// read NULL.
        /// </summary>
        public static string[] tbu_Upd312()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Documents_Folders') AND name = N'xIsDomainFolder';",
				@"ALTER TABLE dbo.fxtb_Documents_Folders ADD xIsDomainFolder bit DEFAULT(0);"
								};
        }

        /// <summary>
        /// Adds xVisibilityID as int with default 1 to fxtb_Documents_Folders. Existing folders get
        /// NULL, and only later inserts that omit the column get 1.
        /// </summary>
        public static string[] tbu_Upd313()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Documents_Folders') AND name = N'xVisibilityID';",
				@"ALTER TABLE dbo.fxtb_Documents_Folders ADD xVisibilityID int DEFAULT(1);"
								};
        }

        /// <summary>
        /// Both elements set xRouteByString on fxtb_Route_IB_Rules to nvarchar(4000), the widest
        /// fixed nvarchar, with no catalog check.
        /// </summary>
        public static string[] tbu_Upd314()
        {
            return new string[] { 
				@"ALTER TABLE dbo.fxtb_Route_IB_Rules ALTER COLUMN xRouteByString nvarchar(4000);",
				@"ALTER TABLE dbo.fxtb_Route_IB_Rules ALTER COLUMN xRouteByString nvarchar(4000);"
								};
        }

        /// <summary>
        /// Creates fxtb_Messages_Contents when missing, on the fxc_xcontent filegroups, with
        /// xDocumentID, xMessageID and xPageNo required. Its clustered primary key on the non-null
        /// identity xID is the key index that the full-text index in tbu_Upd316 names.
        /// </summary>
        public static string[] tbu_Upd315()
        {
            return new string[] { 
				@"SELECT * FROM sys.tables WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Messages_Contents')",
				@"CREATE TABLE dbo.fxtb_Messages_Contents
								(
									xID bigint IDENTITY(1,1) NOT NULL
									,xDocumentID bigint NOT NULL  
									,xMessageID bigint NOT NULL
									,xPageNo int NOT NULL
									,xContent ntext NULL
	
									CONSTRAINT [fxtb_Messages_Contents_PK] PRIMARY KEY CLUSTERED 
									(
										[xID] ASC
									) ON [fxc_xcontent_index] 		
								) ON [fxc_xcontent_data] "
								};
        }

        /// <summary>
        /// Sets up full-text search on xContent. Element 0 finds a row when DocContent_catalog
        /// already exists. Element 1 does nothing unless
        /// FULLTEXTSERVICEPROPERTY('IsFullTextInstalled') returns 1; when it does, it creates the
        /// accent-insensitive catalog and then the full-text index. A full-text index needs a
        /// unique, single-column, non-nullable key index, which fxtb_Messages_Contents_PK from
        /// tbu_Upd315 provides, so that table must exist first.
        /// </summary>
        public static string[] tbu_Upd316()
        {
            return new string[] { 
				@"SELECT * FROM sys.fulltext_catalogs WHERE name = 'DocContent_catalog'",
					@"IF (FULLTEXTSERVICEPROPERTY('IsFullTextInstalled') = 1) begin 
						CREATE FULLTEXT CATALOG [DocContent_catalog] ON FILEGROUP [fxc_xContent_data] WITH ACCENT_SENSITIVITY = OFF; 
						CREATE FULLTEXT INDEX ON dbo.fxtb_Messages_Contents(xContent) KEY INDEX fxtb_Messages_Contents_PK ON [DocContent_catalog];
					end"
								};
        }

        /// <summary>
        /// Both elements set xServerIP on fxtb_Agents to nvarchar(50), with no catalog check.
        /// </summary>
        public static string[] tbu_Upd317()
        {
            return new string[] { 
				@"ALTER TABLE dbo.fxtb_Agents ALTER COLUMN xServerIP nvarchar(50);",
				@"ALTER TABLE dbo.fxtb_Agents ALTER COLUMN xServerIP nvarchar(50);"
								};
        }

        /// <summary>
        /// Both elements set xActionIPAddr on fxtb_ActionTrail_Logs to nvarchar(50), with no
        /// catalog check. Nullability again follows the session's ANSI null default.
        /// </summary>
        public static string[] tbu_Upd318()
        {
            return new string[] { 
				@"ALTER TABLE dbo.fxtb_ActionTrail_Logs ALTER COLUMN xActionIPAddr nvarchar(50);",
				@"ALTER TABLE dbo.fxtb_ActionTrail_Logs ALTER COLUMN xActionIPAddr nvarchar(50);"
								};
        }

        /// <summary>
        /// Adds xSourceMessageID as a nullable bigint to fxtb_Messages.
        /// </summary>
        public static string[] tbu_Upd319()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Messages') AND name = N'xSourceMessageID';",
				@"ALTER TABLE dbo.fxtb_Messages ADD xSourceMessageID bigint NULL;"
								};
        }

        /// <summary>
        /// Adds xPersonalFolder as bit with default 0 to fxtb_Delg_Profile_Cfg. tbu_Upd181 already
        /// creates the column as int, so element 0 finds it on a table built there. tbu_Upd323
        /// changes a column of another size to int.
        /// </summary>
        public static string[] tbu_Upd320()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE Name = N'xPersonalFolder' AND Object_ID = Object_ID(N'fxtb_Delg_Profile_Cfg');",
				@"ALTER TABLE dbo.fxtb_Delg_Profile_Cfg ADD xPersonalFolder bit DEFAULT(0);"
								};
        }
        //MfCloud 2009.248 (ends)

        //SQL 2012 SupportPatch
        public static string[] tbu_Upd321()
        {
            // Both elements set xData on fxtb_Templates_Raw_Compts to nvarchar(max), which holds
            // up to 2 GB and reports a max_length of -1 in sys.columns. There is no catalog check.
            return new string[] { 
				@"ALTER TABLE dbo.fxtb_Templates_Raw_Compts ALTER COLUMN xData nvarchar(max);",
				@"ALTER TABLE dbo.fxtb_Templates_Raw_Compts ALTER COLUMN xData nvarchar(max);"
								};
        }

        /// <summary>
        /// Makes the same nvarchar(max) change for xData on fxtb_Messages_Template_Compts.
        /// </summary>
        public static string[] tbu_Upd322()
        {
            return new string[] { 
				@"ALTER TABLE dbo.fxtb_Messages_Template_Compts ALTER COLUMN xData nvarchar(max);",
				@"ALTER TABLE dbo.fxtb_Messages_Template_Compts ALTER COLUMN xData nvarchar(max);"
								};
        }

        /// <summary>
        /// Converts xPersonalFolder to int while keeping a default on it. Element 0 finds a row
        /// when the column is already 4 bytes, the size of int. Element 1 reads the current
        /// default's name, and object_name(0) is NULL when there is none. SQL Server refuses ALTER
        /// COLUMN while a default depends on the column, so the default is dropped first and then
        /// re-added with DEFAULT(0) under the same name. The preset name is kept only when no row
        /// for the column is found.
        /// </summary>
        public static string[] tbu_Upd323()
        {
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(N'fxtb_Delg_Profile_Cfg') AND name = N'xPersonalFolder' AND max_length = 4;",
				@"DECLARE @xConstraintName nvarchar(200)

										SET @xConstraintName = 'DF_fxtb_Delg_xPers_3D4E070D'
										SELECT @xConstraintName = object_name(default_object_id)
											FROM sys.columns
										 WHERE object_id = object_id('dbo.fxtb_Delg_Profile_Cfg')
											 AND name = 'xPersonalFolder';
										IF (@xConstraintName IS NOT NULL) 
											EXEC('ALTER TABLE dbo.fxtb_Delg_Profile_Cfg DROP CONSTRAINT ' + @xConstraintName);
										
										ALTER TABLE dbo.fxtb_Delg_Profile_Cfg ALTER COLUMN xPersonalFolder INT ;
										EXEC('ALTER TABLE dbo.fxtb_Delg_Profile_Cfg ADD CONSTRAINT ' + @xConstraintName + ' DEFAULT(0) FOR xPersonalFolder');"
								};
        }

        //MF(F)730 (starts).
        public static string[] tbu_Upd324()
        {
            // Adds xMsgTypeID as int with default 1 to fxtb_BlackList_Publications. Existing
            // publications read NULL.
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_BlackList_Publications') AND name = N'xMsgTypeID';",
				@"ALTER TABLE dbo.fxtb_BlackList_Publications ADD xMsgTypeID int DEFAULT(1);"
								};
        }

        //MfSync Users
        public static string[] tbu_Upd325()
        {
            // Adds xMfpSyncID as nvarchar(255) to fxtb_Users with no NULL or DEFAULT clause, so
            // the session's ANSI null-default setting decides its nullability.
            return new string[] { 
				@"SELECT * FROM sys.columns WHERE object_id = Object_id(N'fxtb_Users') AND name = N'xMfpSyncID';",
				@"ALTER TABLE dbo.fxtb_Users ADD xMfpSyncID nvarchar(255);"
								};
        }

        //MF(F)730 (ends).

    }
}
