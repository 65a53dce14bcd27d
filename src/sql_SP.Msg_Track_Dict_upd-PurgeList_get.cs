/*
 * Each static method on the partial sql_SP class returns the T-SQL text of one CREATE PROCEDURE
 * statement as a string, and nothing here runs that text; a caller must execute it for the
 * procedure to exist. The procedures maintain tracking dictionaries and their entries, per-message
 * track records, transmit sequence numbers, domain configuration values, printer settings and a
 * purge list. Most report their outcome through an integer @xResultID output that starts at one
 * code and is switched when a check or statement fails. The methods share no state, but some
 * created procedures call others at run time, such as fxsp_Msg_Track_Value_get and
 * fxsp_Msg_History_cr.
 */
using System.Collections.Generic;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// Returns a procedure that updates a tracking dictionary's name, visibility and active
        /// flag, refusing a name held by another dictionary in the caller's domain.
        /// </summary>
        public static string fxsp_Msg_Track_Dict_upd()
        {
            // The domain comes from dbo.fxfn_DomainID_get(@xUserID), and the name check skips the
            // dictionary's own row (xDictID <> @xDictID), so saving under its current name still
            // succeeds. @xResultID starts at 913, becomes 914 when another dictionary holds the
            // name (no update runs), and 915 when the UPDATE raises an error. An @xDictID matching
            // no row still reports 913, since an UPDATE touching zero rows leaves @@ERROR at 0.
            string xSQLText = @"CREATE PROCEDURE [dbo].[fxsp_Msg_Track_Dict_upd] 
( 
	@xDictID int 
	,@xDictName nvarchar(100) 
	,@xUserID bigint
	,@xVisibilityID int 
	,@xIsActive bit 
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 

	DECLARE @xDictNameExist int;
	SET @xDictNameExist = 0;
	SET @xResultID = 913;

	-- Dictionary name under the same Domain cannot be duplicated.
	SELECT @xDictNameExist = 1 
	FROM dbo.fxtb_Msg_Track_Dictionaries WITH (NOLOCK) 
	WHERE xDomainID = dbo.fxfn_DomainID_get(@xUserID) AND xDictName = @xDictName AND xDictID <> @xDictID; 

	IF (@xDictNameExist = 1) 
		SET @xResultID = 914;
	
	ELSE begin 
		UPDATE dbo.fxtb_Msg_Track_Dictionaries WITH (ROWLOCK) 
			SET xDictName = @xDictName 
				,xVisibilityID = @xVisibilityID 
				,xIsActive = @xIsActive 
		WHERE xDictID = @xDictID;

		IF (@@ERROR <> 0)
			SET @xResultID = 915;
	END 
	
	RETURN;
END ";
            return xSQLText;

        }

        /// <summary>
        /// Returns a procedure that inserts one dictionary entry and hands back its new ID.
        /// </summary>
        public static string fxsp_Msg_Track_Dict_Value_cr()
        {
            // Entry names must be unique within a dictionary: a clash sets @xResultID to 923 and
            // skips the INSERT, so @xDictValueID keeps its starting value of -1. Otherwise
            // @xResultID stays 922 and @xDictValueID takes @@IDENTITY right after the insert.
            string xSQLText = @"CREATE PROCEDURE [dbo].[fxsp_Msg_Track_Dict_Value_cr] 
                (	
	                @xDictID int 
	                ,@xEntryName nvarchar(50) 
	                ,@xEntryTypeID int 
	                ,@xEntryValue nvarchar(100) 
	                ,@xEntryAutoNumber int 
	                ,@xIncrementBy int 
	                ,@xResultID int OUTPUT 
	                ,@xDictValueID int OUTPUT
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	                SET @xResultID = 922;
	                SET @xDictValueID = -1;

	                IF EXISTS (SELECT * FROM dbo.fxtb_Msg_Track_Dict_Values WITH (NOLOCK) WHERE xDictID = @xDictID AND xEntryName = @xEntryName) 
		                SET @xResultID = 923;

	                IF (@xResultID = 922) begin 
		                INSERT INTO dbo.fxtb_Msg_Track_Dict_Values 
		                ( 
			                xDictID 
			                ,xEntryName 
			                ,xEntryTypeID 
			                ,xEntryValue 
			                ,xEntryAutoNumber 
			                ,xIncrementBy 
		                ) 
		                VALUES 
		                ( 
			                @xDictID 
			                ,@xEntryName 
			                ,@xEntryTypeID 
			                ,@xEntryValue 
			                ,@xEntryAutoNumber 
			                ,@xIncrementBy
		                ); 

		                SET @xDictValueID = @@IDENTITY;
	                end	
                END ";
            return xSQLText;

        }

        /// <summary>
        /// Returns a procedure that deletes one dictionary entry by ID.
        /// </summary>
        public static string fxsp_Msg_Track_Dict_Value_rmv()
        {
            // @xResultID is 926 even when no row matched the ID; it becomes 927 only when the
            // DELETE raises an error.
            string xSQLText = @"CREATE PROCEDURE [dbo].[fxsp_Msg_Track_Dict_Value_rmv] 
                (  
	                @xDictValueID int 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
	                SET @xResultID = 926;	

	                DELETE FROM dbo.fxtb_Msg_Track_Dict_Values 
	                WHERE xDictValueID = @xDictValueID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 927;

                END ";
            return xSQLText;

        }

        /// <summary>
        /// Returns a procedure that rewrites an existing dictionary entry, including its name.
        /// </summary>
        public static string fxsp_Msg_Track_Dict_Value_upd()
        {
            // The owning dictionary is read first so the name check covers only sibling entries
            // and excludes the entry itself. A clash sets 925 and skips the UPDATE; otherwise 924
            // is kept. For an unknown @xDictValueID, @xDictID stays -1, the check finds nothing
            // and the UPDATE touches no rows, still reporting 924.
            string xSQLText = @"CREATE PROCEDURE [dbo].[fxsp_Msg_Track_Dict_Value_upd] 
                ( 
	                @xDictValueID int 
	                ,@xEntryTypeID int 
	                ,@xEntryValue nvarchar(100) 
	                ,@xEntryAutoNumber int 
	                ,@xIncrementBy int 
	                ,@xEntryName nvarchar(50) 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xDictID int;
	                SET NOCOUNT ON; 
	                SET @xResultID = 924;
	                SET @xDictID = -1;
                	
	                SELECT @xDictID = xDictID FROM dbo.fxtb_Msg_Track_Dict_Values WITH (NOLOCK) WHERE xDictValueID = @xDictValueID;

	                IF EXISTS (SELECT * FROM dbo.fxtb_Msg_Track_Dict_Values WITH (NOLOCK) WHERE xDictID = @xDictID AND xEntryName = @xEntryName AND xDictValueID <> @xDictValueID)
		                SET @xResultID = 925;

	                IF (@xResultID = 924) begin 
		                UPDATE dbo.fxtb_Msg_Track_Dict_Values WITH (ROWLOCK) 
			                SET xEntryTypeID = @xEntryTypeID 
				                ,xEntryValue = @xEntryValue 
				                ,xEntryAutoNumber = @xEntryAutoNumber 
				                ,xIncrementBy = @xIncrementBy 
				                ,xEntryName = @xEntryName 
		                WHERE xDictValueID = @xDictValueID; 
	                end
                END ";
            return xSQLText;

        }

        /// <summary>
        /// Returns a procedure that attaches a tracked value to a message and writes a history
        /// entry for it.
        /// </summary>
        public static string fxsp_Msg_Track_Rec_cr()
        {
            // A message may hold one record per tracking configuration, but configuration IDs -1
            // and 0 skip that check and can repeat. A configuration counts as a drop-down when
            // xSetDictID is at least 1 and the COUNT subquery finds dictionary values; then
            // @xTrackValue carries an entry ID, e.g. '42' becomes int 42, and is replaced by the
            // text fxsp_Msg_Track_Value_get returns. xIsRequired falls back to 0 when no
            // configuration row exists. The result is 720 after inserting and 721 for a duplicate,
            // and history is written in both cases, e.g. 'Status :: Open', or empty text for a
            // duplicate.
            string xSQLText = @"CREATE PROCEDURE [dbo].[fxsp_Msg_Track_Rec_cr] 
( 
	@xMessageID bigint 
	,@xUserID bigint 
	,@xTrackCfgID bigint
	,@xDisplayLabel nvarchar(255)
	,@xTrackValue nvarchar(2000) 
	,@xResultID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xIsRequired bit;
	DECLARE @xIsDictDropDown bit; 
	DECLARE @xDictValueID int; 
	DECLARE @xAlreadyExists bit;
	DECLARE @xMsgHistoryInfo nvarchar(4000);	
	
	SET @xDictValueID = -1;
	SET @xAlreadyExists = 0;
	SET @xResultID = 721;
	SET @xMsgHistoryInfo = '';

	IF EXISTS (SELECT * FROM dbo.fxtb_Messages_Track_Rec WITH (NOLOCK) WHERE xMessageID = @xMessageID AND xTrackCfgID = @xTrackCfgID AND xTrackCfgID NOT IN (-1,0)) 
		SET @xAlreadyExists = 1;

	IF (@xAlreadyExists = 0) begin 
		SELECT @xIsRequired = xIsRequired,@xIsDictDropDown = CASE WHEN (xSetDictID < 1) OR (SELECT COUNT(*) from fxtb_Msg_Track_Dict_Values WITH (NOLOCK) WHERE xDictID = xSetDictID) = 0 THEN 0 ELSE 1 END   
		FROM dbo.fxtb_Msg_Track_Cfg WITH (NOLOCK) 
		WHERE xTrackCfgID = @xTrackCfgID;
		
		IF (@xIsDictDropDown = 1) begin 
			SET @xDictValueID = CONVERT(int,@xTrackValue);
			EXECUTE dbo.fxsp_Msg_Track_Value_get @xDictValueID,@xTrackValue OUTPUT;
		end

		INSERT INTO dbo.fxtb_Messages_Track_Rec 
		( 
			xMessageID 
			,xUserID 
			,xDomainID 
			,xTrackCfgID
			,xDisplayLabel
			,xTrackValue
			,xIsRequired 
			,xDictValueID 
		) 
		VALUES 
		( 
			@xMessageID 
			,@xUserID 
			,dbo.fxfn_DomainID_get(@xUserID) 
			,@xTrackCfgID
			,@xDisplayLabel 
			,@xTrackValue
			,ISNULL(@xIsRequired,0) 
			,@xDictValueID 
		);
		
		SET @xResultID = 720;
		SET @xMsgHistoryInfo = @xDisplayLabel + ' :: ' + @xTrackValue;
	end

	EXECUTE dbo.fxsp_Msg_History_cr @xMessageID,@xUserID,NULL,@xResultID,@xMsgHistoryInfo;

	RETURN;
END";
            return xSQLText;

        }

        /// <summary>
        /// Returns a procedure that changes a track record's value and logs the change against the
        /// updating user.
        /// </summary>
        public static string fxsp_Msg_Track_Rec_upd()
        {
            // One query reads the record's configuration, label and message; the LEFT JOIN keeps
            // the record when its configuration row is absent, and then the CASE yields 0, so the
            // value is stored as given. For drop-downs @xTrackValue holds an entry ID: if that
            // entry's xEntryTypeID is 2, the record keeps its current text and only xDictValueID
            // changes; otherwise the text comes from fxsp_Msg_Track_Value_get. Non-drop-down
            // values reset xDictValueID to -1. An unknown @xTrackRecID leaves @xMessageID at -1
            // for the history call.
            string xSQLText = @"CREATE PROCEDURE [dbo].[fxsp_Msg_Track_Rec_upd]
(
	@xTrackRecID bigint
	,@xTrackValue nvarchar(255)
	,@xUserID bigint -- added 2011-10-05 FXC2011 : to record who updated the track record value
	,@xResultID int OUTPUT
)
WITH ENCRYPTION AS
BEGIN 
	SET NOCOUNT ON;
	SET @xResultID = 920; 
	DECLARE @xTrackCfgID bigint;
	DECLARE @xDictValueID int; 
	DECLARE @xIsDictDropDown bit; 
	DECLARE @xEntryTypeID int;
	DECLARE @xDisplayLabel nvarchar(255);
	DECLARE @xMessageID bigint;
	DECLARE @xMsgHistoryInfo nvarchar(4000);

	SET @xDictValueID = -1;
	SET @xDisplayLabel = '';
	SET @xMessageID = -1;
	SET @xMsgHistoryInfo = '';

	SELECT @xTrackCfgID = mtr.xTrackCfgID,@xIsDictDropDown = CASE WHEN (xSetDictID < 1) OR (SELECT COUNT(*) from fxtb_Msg_Track_Dict_Values WITH (NOLOCK) WHERE xDictID = xSetDictID) = 0 THEN 0 ELSE 1 END  
		,@xDisplayLabel = mtr.xDisplayLabel 
		,@xMessageID = mtr.xMessageID 
	FROM dbo.fxtb_Messages_Track_Rec mtr WITH (NOLOCK) 
		LEFT JOIN dbo.fxtb_Msg_Track_Cfg mtc WITH (NOLOCK) ON (mtr.xTrackCfgID = mtc.xTrackCfgID)
	WHERE mtr.xTrackRecID = @xTrackRecID;
	
	IF (@xIsDictDropDown = 1) begin 
		SET @xDictValueID = CONVERT(int,@xTrackValue); 
		
		SELECT @xEntryTypeID = xEntryTypeID FROM dbo.fxtb_Msg_Track_Dict_Values WITH (NOLOCK) WHERE xDictValueID = @xDictValueID;
		IF (@xEntryTypeID = 2) begin 
			SELECT @xTrackValue = xTrackValue FROM dbo.fxtb_Messages_Track_Rec WITH (NOLOCK) WHERE xTrackRecID = @xTrackRecID;	
		end
		ELSE begin 
			EXECUTE dbo.fxsp_Msg_Track_Value_get @xDictValueID,@xTrackValue OUTPUT; 
		end
	end

	UPDATE dbo.fxtb_Messages_Track_Rec WITH (ROWLOCK) 
	SET xTrackValue = @xTrackValue,xDictValueID = @xDictValueID  
	WHERE xTrackRecID = @xTrackRecID;
	
	IF (@@ERROR <> 0) 
		SET @xResultID = 921;

	SET @xMsgHistoryInfo = @xDisplayLabel + ' :: ' + @xTrackValue;
	EXECUTE dbo.fxsp_Msg_History_cr @xMessageID,@xUserID,NULL,@xResultID,@xMsgHistoryInfo;

	RETURN;
END";
            return xSQLText;

        }

        /// <summary>
        /// Returns a procedure that records one transmit under a transaction with the next sequence
        /// number.
        /// </summary>
        public static string fxsp_Msg_Transmit_All_cr()
        {
            // The sequence is one past the highest xMsgTransmitSeq already stored for
            // @xMsgTransactID, and ISNULL turns an empty MAX into 0, so the first transmit gets 1;
            // existing sequences 1, 2 and 3 give 4. This procedure has no result output.
            string xSQLText = @"CREATE PROCEDURE [dbo].[fxsp_Msg_Transmit_All_cr] 
                ( 
	                @xMsgTransmitID bigint 
	                ,@xMsgTransactID bigint
	                ,@xBaseAddrTypeID int 
	                ,@xMessageID bigint  
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	                DECLARE @xNextSeq int;

	                SELECT @xNextSeq = ISNULL(MAx(xMsgTransmitSeq),0) + 1 
	                FROM dbo.fxtb_Messages_Transmits_All WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID;

	                INSERT INTO [dbo].[fxtb_Messages_Transmits_All] 
	                ( 
		                xMsgTransmitID 
		                ,xMsgTransactID 
		                ,xBaseAddrTypeID
		                ,xMsgTransmitSeq 
		                ,xMessageID 
	                ) 
	                VALUES 
	                ( 
		                @xMsgTransmitID 
		                ,@xMsgTransactID 
		                ,@xBaseAddrTypeID 
		                ,@xNextSeq 
		                ,@xMessageID 
	                ); 

	                RETURN; 
                END ";
            return xSQLText;

        }

        /// <summary>
        /// Returns a procedure that sets a domain configuration value and pushes it to users and
        /// child domains that have not set their own.
        /// </summary>
        public static string fxsp_Domain_InclUser_Cfg_upd()
        {
            // For EMAIL.SEND.AUTH.PWD the value passes through dbo.fxfn_Encrypt before any write,
            // so every updated row receives the same transformed value. The domain's own row is
            // updated first; when @xIncludeSubDomain is 0, rows of the domain's users whose xIsSet
            // is 0 are also overwritten. Rows of direct child domains listed in
            // fxtb_Domains_Joints with xIsSet 0 are updated whatever the flag; grandchildren are
            // not reached. Each UPDATE that raises an error sets 271.
            string xSQLText = @"CREATE PROCEDURE [dbo].[fxsp_Domain_InclUser_Cfg_upd] 
(
	@xDomainID bigint 
	,@xConfigID nvarchar(100) 
	,@xValue nvarchar(4000) 
	,@xIncludeSubDomain bit 
	,@xResultID int OUTPUT 
)
WITH ENCRYPTION AS
BEGIN 
	-- 270 : excluding sub 
	-- 271 : failed internally 
	-- 272 : including sub 
	SET @xResultID = 272;

	IF (@xConfigID = N'EMAIL.SEND.AUTH.PWD') begin 
		SET @xValue = dbo.fxfn_Encrypt(@xValue);
	end

	UPDATE dbo.fxtb_Domains_Cfg WITH (ROWLOCK) 
	SET xValue = @xValue 
	WHERE xDomainID = @xDomainID AND xConfigID = @xConfigID; 

	IF (@@Error <> 0) 
		SET @xResultID = 271;

	IF (@xIncludeSubDomain = 0) begin 
		SET @xResultID = 270;
		UPDATE dbo.fxtb_Users_Cfg WITH (ROWLOCK) 
		SET xValue = @xValue 
		WHERE xUserID IN (SELECT xUserID FROM dbo.fxtb_Users WITH (NOLOCK) WHERE xDomainID = @xDomainID) 
			AND xConfigID = @xConfigID AND xIsSet = 0;		

		IF (@@Error <> 0) 
			SET @xResultID = 271;
	end

	UPDATE dbo.fxtb_Domains_Cfg WITH (ROWLOCK) 
	SET xValue = @xValue 
	WHERE xDomainID IN (SELECT xJntChildDomainID FROM dbo.fxtb_Domains_Joints WITH (NOLOCK) WHERE xJntParentDomainID = @xDomainID) 
		AND xConfigID = @xConfigID AND xIsSet = 0; 
	
	IF (@@Error <> 0) 
		SET @xResultID = 271;

END ";
            return xSQLText;

        }

        /// <summary>
        /// Returns a procedure that updates every printer setting and keeps contact addresses that
        /// point at the printer in step with its label.
        /// </summary>
        public static string fxsp_Printer_upd()
        {
            // Uniqueness is checked only when the label differs from the stored one, and it spans
            // all printers, not one domain; a clash sets 835 and nothing is written. For an
            // unknown ID the stored label is NULL, so the comparison is not true, and the UPDATE
            // matches no rows, leaving 832. After a successful update with a new label, addresses
            // whose canonical form ends in '|' plus the ID are rewritten: printer 7 relabelled
            // 'Floor2' gets display 'Floor2' and canonical 'Floor2|7'. 833 marks an UPDATE error.
            string xSQLText = @"CREATE PROCEDURE [dbo].[fxsp_Printer_upd] 
( 
	@xPrinterID int 
	,@xPrinterLabel nvarchar(256)
	,@xDomainID bigint 
	,@xIsActive bit
	,@xVisibilityID int
	,@xServerName nvarchar(256)
	,@xPrinterName nvarchar(256)
	,@xPageSize nvarchar(25)
	,@xFontName nvarchar(50)
	,@xFontSize int
	,@xFontWeight int
	,@xHorizontalMargin nvarchar(10)
	,@xVerticalMargin nvarchar(10)
	,@xPrintDuplex int
	,@xNetDomainName nvarchar(256)
	,@xNetUserName nvarchar(100)
	,@xNetUserPwd nvarchar(50) 
	,@xAllowBannerPage bit
	,@xBannerPageValue nvarchar(4000) 
	,@xDesc nvarchar(100) 
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xExist int;
	DECLARE @xExistingPrinterLabel varchar(256);
	DECLARE @xIsPrinterLabelChanged bit;
	SET @xResultID = 832; 
	SET @xExist = 0;
	SET @xIsPrinterLabelChanged = 0; 
	
	SELECT @xExistingPrinterLabel = xPrinterLabel FROM dbo.fxtb_Printers WHERE xPrinterID = @xPrinterID;

	IF (@xExistingPrinterLabel <> @xPrinterLabel) begin 
		SET @xIsPrinterLabelChanged = 1;

		IF EXISTS (SELECT * FROM dbo.fxtb_Printers WITH (NOLOCK) WHERE xPrinterLabel = @xPrinterLabel)  
			SET @xResultID = 835;
	end

	IF (@xResultID <> 835) begin 
		UPDATE dbo.fxtb_Printers WITH (ROWLOCK)
			SET xDomainID = @xDomainID 
				,xPrinterLabel = @xPrinterLabel 
				,xIsActive = @xIsActive 
				,xVisibilityID = @xVisibilityID
				,xServerName = @xServerName 
				,xPrinterName = @xPrinterName
				,xPageSize = @xPageSize
				,xFontName = @xFontName 
				,xFontSize = @xFontSize 
				,xFontWeight = @xFontWeight 
				,xHorizontalMargin = @xHorizontalMargin 
				,xVerticalMargin = @xVerticalMargin 
				,xPrintDuplex = @xPrintDuplex 
				,xNetDomainName = @xNetDomainName 
				,xNetUserName = @xNetUserName 
				,xNetUserPwd = dbo.fxfn_Encrypt(@xNetUserPwd) 
				,xAllowBannerPage = @xAllowBannerPage 
				,xBannerPageValue = @xBannerPageValue 
				,xDesc = @xDesc
			WHERE xPrinterID = @xPrinterID;

		IF (@@ERROR <> 0) begin 
			SET @xResultID = 833; 
		end
		ELSE begin 
			IF (@xIsPrinterLabelChanged = 1) begin 
				UPDATE dbo.fxtb_Contact_Addresses 
				SET xDisplayAddress = @xPrinterLabel 
					,xCanonicalAddress = @xPrinterLabel + '|' + CONVERT(varchar(12), @xPrinterID)
				FROM dbo.fxtb_Contact_Addresses 
				WHERE xCanonicalAddress LIKE ('%|' + CONVERT(varchar(12), @xPrinterID))
			end
		end
		
	end

	RETURN;
END";
            return xSQLText;

        }

        public static string fxsp_PurgeList_get()
        {
            // Times use UTC: dates become yyyymmdd integers (style 112) and the time becomes hhmm,
            // so 14:05 gives 1405, compared with CONVERT(int, xPurgeTime). An active profile is
            // due when its next date is today and its time has passed, or its next date is already
            // past, and no log row exists for that date. Each due profile moves forward one day
            // from xNextMaskPurgeDate, so a profile several days behind catches up one day per
            // call. Its domain's messages older than xPurgeDay days, counted by DATEDIFF day
            // boundaries, are collected, and a message can appear once per due profile.
            string xSQLText = "CREATE PROCEDURE [dbo].[fxsp_PurgeList_get] ( " +
                "\t@xSigCode nvarchar(50) ) WITH ENCRYPTION AS BEGIN " +
                "\tDECLARE @xDayOlderThan int; " +
                "\tDECLARE @xCurrDate datetime; " +
                "\tDECLARE @xPurgeType nvarchar(10); " +
                "\tDECLARE @xPurgeID int; " +
                "\tDECLARE @xDomainID bigint; " +
                "\tDECLARE @tb_PurgeList TABLE (xPurgeID int,xMessageID bigint,xPurgeType nvarchar(10)); " +
                "\tDECLARE @xMsgListCursor Cursor; " +
                "\tDECLARE @xCurrTime int; " +
                "\tDECLARE @xNextIntPurgeDate int; " +
                "\tDECLARE @xCurrIntPurgeDate int;   SET @xCurrDate = GETUTCDATE(); " +
                "\tSET @xCurrIntPurgeDate = CONVERT(int,CONVERT(nvarchar(10),@xCurrDate,112));  SET @xCurrTime = CONVERT(int,REPLACE(CONVERT(nvarchar(5),GETUTCDATE(),8),':',''));  " +
                "\tIF (@xSigCode = N'PURGELIST.GET') begin " +
                "\t\tSET @xMsgListCursor = CURSOR LOCAL FOR " +
                "\t\t\tSELECT pp.xPurgeID,pp.xDomainID,pp.xPurgeDay,pp.xPurgeType,pp.xNextIntPurgeDate " +
                "\t\t\tFROM dbo.fxtb_Purge_Profiles pp WITH (NOLOCK) " +
                "\t\t\tWHERE pp.xIsActive = 1 " +
                "\t\t\t\t\tAND ((CONVERT(int,pp.xPurgeTime) <= @xCurrTime AND pp.xNextIntPurgeDate <= @xCurrIntPurgeDate) OR pp.xNextIntPurgeDate < @xCurrIntPurgeDate) " +
                "\t\t\t\t\tAND NOT EXISTS (SELECT pl.* FROM dbo.fxtb_Purge_Logs pl WHERE pl.xPurgeID = pp.xPurgeID AND pl.xPurgeCtlDate = pp.xNextIntPurgeDate);  " +
                "\t\tOPEN @xMsgListCursor " +
                "\t\tFETCH NEXT FROM @xMsgListCursor " +
                "\t\tINTO @xPurgeID,@xDomainID,@xDayOlderThan,@xPurgeType,@xNextIntPurgeDate " +
                "\t\tWHILE (@@FETCH_STATUS = 0) begin " +
                "\t\t\tUPDATE dbo.fxtb_Purge_Profiles WITH (ROWLOCK) " +
                "\t\t\tSET xLastPurgeDate = @xCurrDate" +
                "\t\t\t\t\t,xNextIntPurgeDate = CONVERT(int,CONVERT(nvarchar(10),DATEADD(DAY,1,xNextMaskPurgeDate),112)) " +
                "\t\t\t\t,xNextMaskPurgeDate = DATEADD(DAY,1,xNextMaskPurgeDate) " +
                "\t\t\tWHERE xPurgeID = @xPurgeID;  " +
                "\t\t\tINSERT INTO @tb_PurgeList (xPurgeID,xMessageID,xPurgeType) " +
                "\t\t\t\tSELECT @xPurgeID,xMessageID,@xPurgeType " +
                "\t\t\t\tFROM dbo.fxtb_Messages WITH (NOLOCK) " +
                "\t\t\t\tWHERE xDomainID = @xDomainID AND DATEDIFF(dd,xCrDate,@xCurrDate) > @xDayOlderThan;  " +
                "\t\t\tINSERT INTO dbo.fxtb_Purge_Logs (xCrDate,xPurgeID,xPurgeCtlDate) " +
                "\t\t\t\tSELECT @xCurrDate,@xPurgeID,@xNextIntPurgeDate  " +
                "\t\t\tFETCH NEXT FROM @xMsgListCursor " +
                "\t\t\tINTO @xPurgeID,@xDomainID,@xDayOlderThan,@xPurgeType,@xNextIntPurgeDate " +
                "\t\tend " +
                "\t\tCLOSE @xMsgListCursor; " +
                "\t\tDEALLOCATE @xMsgListCursor; " +
                "\tend  " +
                "\tSELECT xMessageID,xPurgeType FROM @tb_PurgeList;  " +
                "\tRETURN; END ";
            return xSQLText;
            
        }
    }
}
