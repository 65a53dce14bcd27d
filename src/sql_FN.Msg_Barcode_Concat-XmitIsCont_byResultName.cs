/*
 * Each method returns the text of one T-SQL CREATE FUNCTION statement as a verbatim string;
 * nothing here connects to a database or runs SQL. The generated functions cover several areas:
 * they read message, transmission, contact, domain and storage tables, format durations and paths,
 * split delimited strings, and resolve configuration values. Some of them call one another inside
 * the database. For example, fxfn_RouteByString_Expr_get reads rows from fxfn_Split, so the
 * functions they call must exist before their results are used. The strings are static and return
 * the same text on every call.
 */
using System;

namespace dbUpdatePatch
{
    partial class sql_FN
    {
        /// <summary>
        /// Returns the script for a scalar function that joins every barcode value of one message
        /// into a single comma-separated string.
        /// </summary>
        public static string fxfn_Msg_Barcode_Concat()
        {
            // The SELECT assigns the variable once per row in xMsgBarCodeID order. The CASE drops
            // the separator before the first value, so barcodes A1 and B2 give "A1, B2". A message
            // with no barcodes gets the empty string, and the result is limited to nvarchar(4000).
            return @"CREATE FUNCTION [dbo].[fxfn_Msg_Barcode_Concat]
                ( 
	                @xMessageID bigint 
                ) 
                RETURNS nvarchar(4000) 
                WITH ENCRYPTION  
                BEGIN 
	                DECLARE @xBarcodeConcat nvarchar(4000);	

	                SET @xBarcodeConcat = '';

	                SELECT @xBarcodeConcat = CASE @xBarcodeConcat 
			                WHEN '' THEN xBarCodeValue 
			                ELSE @xBarcodeConcat + ', ' + xBarCodeValue 
			                END
	                FROM dbo.fxtb_Messages_BarCodes WITH (NOLOCK) 
	                WHERE xMessageID = @xMessageID ORDER BY xMsgBarCodeID;	
                	
	                RETURN (@xBarcodeConcat);
                END ";   
        }

        /// <summary>
        /// Returns the script for a scalar function that sums xCallDuration seconds for one
        /// transaction and formats the total as hours, minutes and seconds text.
        /// </summary>
        public static string fxfn_XmitCallTime_get_byXsact()
        {
            // The value is split by modulo and then repeated subtraction of 60 minutes. For 3725
            // seconds, sec = 5 and min = 62, and the loop leaves min = 2 and hr = 1, giving "1 hr
            // : 2 min : 5 sec". For 3605, min becomes 0, so the hour branch inserts "0 min" and
            // the result is "1 hr : 0 min : 5 sec". Under an hour, the minutes part appears only
            // when it is nonzero.
            return @"CREATE FUNCTION [dbo].[fxfn_XmitCallTime_get_byXsact] 
                ( 
	                @xMsgTransactID bigint
                ) 
                RETURNS nvarchar(50) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xXmitCallTime int;
	                DECLARE @xXmitCallTimeStr nvarchar(50);
	                DECLARE @xXmitSec int;
	                DECLARE @xXmitMin int;
	                DECLARE @xXmitHr int;

	                SELECT @xXmitCallTime = ISNULL(SUM(xCallDuration),0)   
	                FROM dbo.fxvw_Msg_Xmit_Summary WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID;

	                SET @xXmitSec = @xXmitCallTime % 60;
	                SET @xXmitMin = (@xXmitCallTime - @xXmitSec)/60;
	                SET @xXmitHr = 0;

	                WHILE (@xXmitMin >= 60) begin 
		                SET @xXmitMin = @xXmitMin - 60; 
		                SET @xXmitHr = @xXmitHr + 1;
	                end

	                SET @xXmitCallTimeStr = CONVERT(nvarchar(2),@xXmitSec) + N' sec';

	                IF (@xXmitMin <> 0) 
		                SET @xXmitCallTimeStr = CONVERT(nvarchar(2),@xXmitMin) + N' min : ' + @xXmitCallTimeStr; 

	                IF (@xXmitHr <> 0) begin 
		                IF (@xXmitMin = 0)  
			                SET @xXmitCallTimeStr = CONVERT(nvarchar(2),@xXmitMin) + N' min : ' + @xXmitCallTimeStr;
		                SET @xXmitCallTimeStr = CONVERT(nvarchar(10),@xXmitHr) + N' hr : ' + @xXmitCallTimeStr;
	                end

	                RETURN (@xXmitCallTimeStr);
                END ";
        }

        /// <summary>
        /// Returns the script for a scalar function that gives the raw total of xTransmitDuration
        /// for one transaction as an int. ISNULL turns an empty match into 0.
        /// </summary>
        public static string fxfn_XmitTime_Raw_get_byXsact()
        {
            return @"CREATE FUNCTION [dbo].[fxfn_XmitTime_Raw_get_byXsact] 
                ( 
	                @xMsgTransactID bigint
                ) 
                RETURNS int 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xXmitTime int;

	                SELECT @xXmitTime = ISNULL(SUM(xTransmitDuration),0)   
	                FROM dbo.fxvw_Msg_Xmit_Summary WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID;
                	
	                RETURN (@xXmitTime);
                END  ";
        }
        /// <summary>
        /// Returns the script for the formatted counterpart of fxfn_XmitTime_Raw_get_byXsact. It
        /// uses the same hour, minute and second layout as fxfn_XmitCallTime_get_byXsact, but
        /// applies it to xTransmitDuration instead of xCallDuration.
        /// </summary>
        public static string fxfn_XmitTime_get_byXsact()
        {
            // With 59 seconds the result is "59 sec". With 125 seconds, sec = 5 and min = 2,
            // giving "2 min : 5 sec". Minutes always stay below 60 after the loop, so nvarchar(2)
            // holds them, while hours get nvarchar(10).
            return @"CREATE FUNCTION [dbo].[fxfn_XmitTime_get_byXsact] 
                ( 
	                @xMsgTransactID bigint
                ) 
                RETURNS nvarchar(50) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xXmitTime int;
	                DECLARE @xXmitTimeStr nvarchar(50);
	                DECLARE @xXmitSec int;
	                DECLARE @xXmitMin int;
	                DECLARE @xXmitHr int;

	                SELECT @xXmitTime = ISNULL(SUM(xTransmitDuration),0)   
	                FROM dbo.fxvw_Msg_Xmit_Summary WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID;

	                SET @xXmitSec = @xXmitTime % 60;
	                SET @xXmitMin = (@xXmitTime - @xXmitSec)/60;
	                SET @xXmitHr = 0;

	                WHILE (@xXmitMin >= 60) begin 
		                SET @xXmitMin = @xXmitMin - 60; 
		                SET @xXmitHr = @xXmitHr + 1;
	                end

	                SET @xXmitTimeStr = CONVERT(nvarchar(2),@xXmitSec) + N' sec';

	                IF (@xXmitMin <> 0) 
		                SET @xXmitTimeStr = CONVERT(nvarchar(2),@xXmitMin) + N' min : ' + @xXmitTimeStr; 

	                IF (@xXmitHr <> 0) begin 
		                IF (@xXmitMin = 0)  
			                SET @xXmitTimeStr = CONVERT(nvarchar(2),@xXmitMin) + N' min : ' + @xXmitTimeStr;
		                SET @xXmitTimeStr = CONVERT(nvarchar(10),@xXmitHr) + N' hr : ' + @xXmitTimeStr;
	                end

	                RETURN (@xXmitTimeStr);
                END ";
        }

        /// <summary>
        /// Returns the script for a scalar function that gives the raw total of xCallDuration for
        /// one transaction as an int, or 0 when no summary rows match.
        /// </summary>
        public static string fxfn_XmitCallTime_Raw_get_byXsact()
        {
            return @"CREATE FUNCTION [dbo].[fxfn_XmitCallTime_Raw_get_byXsact] 
                ( 
	                @xMsgTransactID bigint
                ) 
                RETURNS int 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xXmitCallTime int;

	                SELECT @xXmitCallTime = ISNULL(SUM(xCallDuration),0)   
	                FROM dbo.fxvw_Msg_Xmit_Summary WITH (NOLOCK) 
	                WHERE xMsgTransactID = @xMsgTransactID;

	                RETURN (@xXmitCallTime);
                END  ";
        }

        /// <summary>
        /// Returns the script for a scalar function that lists a contact's primary addresses that
        /// are flagged for outbound notification.
        /// </summary>
        public static string fxfn_Recp_NotifyAddr_get()
        {
            // Each cursor row is "address##typeID", ordered by xAddressTypeID. From the second row
            // on, "||" is prefixed, so two rows give "a##1||b##3". When no rows match, the
            // function returns the initial empty string. The cursor is LOCAL and is closed and
            // deallocated before returning.
            return @"CREATE FUNCTION [dbo].[fxfn_Recp_NotifyAddr_get] 
( 
	@xContactID bigint 
) 
RETURNS nvarchar(1000) 
BEGIN 
	DECLARE @xNotifyAddrCursor Cursor; 
	DECLARE @xAddr nvarchar(255); 
	DECLARE @xNotifyAddr nvarchar(1000); 
	DECLARE @xCount int;
	
	SET @xNotifyAddr = N'';
	SET @xCount = 1;
	SET @xNotifyAddrCursor = CURSOR LOCAL FOR 
		SELECT xCanonicalAddress + '##' + CONVERT(nvarchar(2),xAddressTypeID)
		FROM dbo.fxtb_Contact_Addresses WITH (NOLOCK)
		WHERE xContactID = @xContactID 
				AND xIsPrimary = 1 
				AND xUseInOutboundNotify = 1
		ORDER BY xAddressTypeID;

	OPEN @xNotifyAddrCursor 
		FETCH NEXT FROM @xNotifyAddrCursor
		INTO @xAddr 
		WHILE (@@FETCH_STATUS = 0) begin 
			
			if (@xCount > 1) 
				SET @xAddr = '||' + @xAddr;

			SET @xNotifyAddr = @xNotifyAddr + @xAddr;
	
			SET @xCount = @xCount + 1;
			FETCH NEXT FROM @xNotifyAddrCursor
			INTO @xAddr
		end 
	CLOSE @xNotifyAddrCursor;
	DEALLOCATE @xNotifyAddrCursor;
	
	RETURN (@xNotifyAddr);
END ";
        }


        /// <summary>
        /// Returns the script for a scalar function that turns a stored route-by string into a
        /// readable condition text with bracketed field labels and quoted values.
        /// </summary>
        public static string fxfn_RouteByString_Expr_get()
        {
            // fxfn_Split takes a char(1) delimiter, so N'$$' arrives as '$'. The empty slice
            // between the two dollar signs is skipped, which leaves alternating type and value
            // items. Items 1 and 3 are field types and are copied as they are. Items 2 and 4 are
            // values: a trailing " AND" or " OR" is cut off and re-added as the joining condition,
            // and only the part before '=' is kept. Domain and user IDs are replaced by their
            // names. For example, MESSAGE.XSACT.BARCODE followed by ABC becomes "[Barcode] =
            // 'ABC'". Items past the fourth are appended unchanged, and "if " is removed at the
            // end.
            return @"CREATE FUNCTION [dbo].[fxfn_RouteByString_Expr_get]
( 
	@xRouteByString nvarchar(4000) 
) 
RETURNS nvarchar(4000) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xRouteByStringExpr nvarchar(4000);
	DECLARE @xRouteCursor cursor;
	DECLARE @xSplitNo int;
	DECLARE @xSplitArray nvarchar(4000);
	DECLARE @xRouteByType nvarchar(100);
	DECLARE @xTempSplitArray nvarchar(4000);
	DECLARE @xCondition varchar(5);

	SET @xCondition = '';
	SET @xRouteByStringExpr = '';
	SET @xRouteCursor = CURSOR LOCAL FOR 
	SELECT * FROM dbo.fxfn_split(@xRouteByString,N'$$');
	OPEN @xRouteCursor
		FETCH NEXT FROM @xRouteCursor
		INTO @xSplitNo,@xSplitArray 
		WHILE (@@FETCH_STATUS = 0) begin
  			-- if (Route Type)
			IF (@xSplitNo IN (1,3)) begin 
				SET @xRouteByType = @xSplitArray; 
			end 
			-- if even (value)
			IF (@xSplitNo IN (2,4)) begin 
				IF (REVERSE(SUBSTRING(REVERSE(@xSplitArray),1,4)) = ' AND')  begin
					SET @xTempSplitArray = REVERSE(SUBSTRING(REVERSE(@xSplitArray),5, LEN(@xSplitArray) - 4));
					SELECT @xSplitArray = xSplitArray FROM dbo.fxfn_Split(@xTempSplitArray,'=') WHERE xSplitNo = 1;
					SET @xCondition = ' AND ';
				end
				Else IF (REVERSE(SUBSTRING(REVERSE(@xSplitArray),1,3)) = ' OR') begin 
					SET @xTempSplitArray = REVERSE(SUBSTRING(REVERSE(@xSplitArray),4, LEN(@xSplitArray) - 3));
					SELECT @xSplitArray = xSplitArray FROM dbo.fxfn_Split(@xTempSplitArray,'=') WHERE xSplitNo = 1;
					SET @xCondition = ' OR ';
				end
				Else begin
					SELECT @xSplitArray = xSplitArray FROM dbo.fxfn_Split(@xSplitArray,'=') WHERE xSplitNo = 1;
				end
				
				IF (@xRouteByType = N'USER.DOMAIN_ID') begin 
					SET @xSplitArray = N'''' + dbo.fxfn_Domain_DomainName_get(@xSplitArray) + N'''';
				end 
				ELSE IF (@xRouteByType = N'USER.USERID') begin 
					SET @xSplitArray = N'''' + dbo.fxfn_User_UserName_get(@xSplitArray) + N'''';
				end
				ELSE begin 
					SET @xSplitArray = N'''' + @xSplitArray + N'''';
				end

				SET @xSplitArray = ' = ' + @xSplitArray;

			end

			SET @xRouteByStringExpr = @xRouteByStringExpr + @xSplitArray + @xCondition ;
			SET @xCondition = '';

			FETCH NEXT FROM @xRouteCursor
			INTO @xSplitNo,@xSplitArray 
		end
	CLOSE @xRouteCursor;
	DEALLOCATE @xRouteCursor;
	
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'USER.DOMAIN_ID',N'[Domain]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'USER.USERID',N'[User]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.XSACT.XMIT.ROUTE_DIGITS',N'[Routing Digit]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.XSACT.BARCODE',N'[Barcode]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.XSACT.XMIT.PORT_NO',N'[Port #]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.XSACT.XMIT.CALLER_ID',N'[Caller ID]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.XSACT.XMIT.REMOTE_CSID',N'[Remote CSID]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.XSACT.XMIT.SERVER_NAME',N'[Server Name]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.XSACT.XMIT.AGENT_ID',N'[Agent ID]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.XSACT_PAGE_COUNT',N'[Page Count]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.EXCH_UM_RECIPIENT',N'[Exchange UM Recipient]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'MESSAGE.XSACT.OCR_CONTENT',N'[Image Content]');
	SET @xRouteByStringExpr = REPLACE(@xRouteByStringExpr,N'if ',N'');

	RETURN (RTRIM(@xRouteByStringExpr));
END";
        }

        /// <summary>
        /// Returns the script for a scalar function that lists, separated by semicolons, the parent
        /// domain IDs linked in fxtb_Domains_Joints to the user's own domain.
        /// </summary>
        public static string fxfn_User_Parent_DomainID_get()
        {
            // The first ID is assigned on its own and later ones are prefixed with ';', so parents
            // 3 and 9 give "3;9". When there are no parent rows the list is never assigned, so the
            // function returns NULL rather than an empty string.
            return @"CREATE FUNCTION [dbo].[fxfn_User_Parent_DomainID_get] ( 	@xUserID bigint ) RETURNS nvarchar(1000) WITH ENCRYPTION AS BEGIN 	DECLARE @xParentDomainIDList nvarchar(1000); 	DECLARE @xDomainListCursor cursor; 	DECLARE @xJntParentDomainID bigint; 	DECLARE @xCount int;  	SET @xCount = 0; 	SET @xDomainListCursor = CURSOR LOCAL FOR 	SELECT xJntParentDomainID FROM dbo.fxtb_Domains_Joints WITH (NOLOCK) WHERE xJntChildDomainID = dbo.fxfn_DomainID_get(@xUserID);  	OPEN @xDomainListCursor 		FETCH NEXT FROM @xDomainListCursor 		INTO @xJntParentDomainID 		WHILE (@@FETCH_STATUS = 0) begin 			IF (@xCount = 0) begin 				SET @xParentDomainIDList = CONVERT(nvarchar(100),@xJntParentDomainID); 			end 			ELSE begin 				SET @xParentDomainIDList = @xParentDomainIDList + N';' + CONVERT(nvarchar(100),@xJntParentDomainID); 			end	 			SET @xCount = @xCount + 1; 			FETCH NEXT FROM @xDomainListCursor 			INTO @xJntParentDomainID 		end 	CLOSE @xDomainListCursor; 	DEALLOCATE @xDomainListCursor;  	RETURN (@xParentDomainIDList); END ";
        }
        
        /// <summary>
        /// Returns the script for a table-valued function that splits a string on a
        /// single-character delimiter into numbered, trimmed pieces.
        /// </summary>
        public static string fxfn_Split()
        {
            // xSplitNo comes from IDENTITY(1,1), so the kept pieces are numbered 1, 2, 3 in order.
            // Empty pieces are not inserted, so "a,,b" gives only rows 1 "a" and 2 "b". A NULL
            // input returns an empty table. The loop ends when no delimiter remains (the last
            // piece is then the whole remaining string) or when the remaining string is empty.
            return @"CREATE FUNCTION [dbo].[fxfn_Split] 
(
	@xString nvarchar(4000)
	,@xDelimiter char(1)
)
RETURNS @xResultTB TABLE (xSplitNo int IDENTITY(1,1), xSplitArray nvarchar(4000))
WITH ENCRYPTION AS 
BEGIN 

	DECLARE @xIndex int
	DECLARE @xSlice nvarchar(4000)

	SET @xIndex = 1;
   
	IF (@xString IS NULL) RETURN

	WHILE (@xIndex <> 0)
	begin 
		
		SELECT @xString = LTRIM(RTRIM(@xString));
        SELECT @xIndex = CHARINDEX(@xDelimiter,@xString)
		
		IF (@xIndex <> 0) 
			SELECT @xSlice = LEFT(@xString,@xIndex - 1);
          
		ELSE
			SELECT @xSlice = @xString;

		IF (@xSlice <> '')		
			INSERT INTO @xResultTB(xSplitArray) VALUES (LTRIM(RTRIM(@xSlice)));
		
		SELECT @xString = RIGHT(@xString, LEN(@xString) - @xIndex);
		
		IF (LEN(@xString) = 0) 
			BREAK;
	end   
	
	RETURN
END ";
        }

        /// <summary>
        /// Returns the script for a scalar function that pulls a three-character format code out of
        /// a canonical address string.
        /// </summary>
        public static string fxfn_Split_CanonicalAddr_FMT()
        {
            // The code is taken from the three characters right after the first "FMT=", so
            // "x;FMT=PDF;y" gives "PDF". Without the marker the result is the empty string.
            return  @"CREATE FUNCTION [dbo].[fxfn_Split_CanonicalAddr_FMT] 
                ( 
	                @xFormatString nvarchar(4000) 
                ) 
                RETURNS nvarchar(1000)
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xFormatType nvarchar(1000); 
	                DECLARE @xFmtIdx int;

	                SET @xFormatType = '';
	                SET @xFmtIdx = CHARINDEX(N'FMT=',@xFormatString);
	                IF (@xFmtIdx <> 0) begin 
		                SET @xFormatType = SUBSTRING(@xFormatString,@xFmtIdx + 4,3);
	                end
	                RETURN(@xFormatType);
                END ";
        }

        /// <summary>
        /// Returns the script for a scalar function that joins a storage root path with a partial
        /// path and normalizes the backslashes.
        /// </summary>
        public static string fxfn_Store_AddrPath_get()
        {
            // The root is prefixed only when the storage ID exists; otherwise the partial path is
            // used alone. First every triple backslash becomes a double. Then every double
            // backslash after the first two characters becomes single, which keeps a leading UNC
            // "\\". For example, root "\\srv\share\" and partial "\in" give "\\srv\share\\\in",
            // then "\\srv\share\in".
            return @"CREATE FUNCTION [dbo].[fxfn_Store_AddrPath_get] 
                ( 
	                @xStorageID int 
	                ,@xPartialPath nvarchar(500) 
                ) 
                RETURNS nvarchar(500) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xRootAddrPath nvarchar(500); 
	                DECLARE @xAddrPath nvarchar(500);
	                DECLARE @xStorageIDExist bit;

	                SET @xStorageIDExist = 0;
	                SET @xAddrPath = @xPartialPath;	

	                IF EXISTS (SELECT * FROM dbo.fxtb_Storage WITH (NOLOCK) WHERE xStorageID = @xStorageID)
		                SET @xStorageIDExist = 1;

	                IF (@xStorageIDExist = 1) begin 	
		                SELECT @xRootAddrPath = a.xAddrRootPath   
		                FROM dbo.fxtb_Storage a WITH (NOLOCK) 
		                WHERE a.xStorageID = @xStorageID;

		                SET @xAddrPath = @xRootAddrPath + '\' + @xPartialPath;
	                end

	                SET @xAddrPath = REPLACE(@xAddrPath,N'\\\',N'\\');
	                SET @xAddrPath = SUBSTRING(@xAddrPath,1,2) + REPLACE(SUBSTRING(@xAddrPath,3,500),N'\\',N'\');

	                RETURN (@xAddrPath);
                END ";
        }
        /// <summary>
        /// Returns the script for a table-valued function that resolves, for a user, the storage
        /// location named by a domain configuration key. It returns one row with the full path, the
        /// mask path, login data and the encryption flag.
        /// </summary>
        public static string fxfn_Storage_get()
        {
            // The date folder is "\" plus the UTC date in style 112, i.e. yyyymmdd, and it is
            // dropped for 101.UPLOAD.DOCUMENT. The storage ID is the int value of the user's
            // domain setting for @xConfigID. A source ID other than NULL or -1 adds its own
            // folder. For root "\\srv\st", mask "out" and source 42, the full path is
            // "\\srv\st\out\yyyymmdd\42\". Doubled backslashes after the first two characters are
            // then reduced to single ones.
            return @"CREATE FUNCTION [dbo].[fxfn_Storage_get] 
                ( 
	                @xUserID bigint 
	                ,@xConfigID nvarchar(50)  
	                ,@xSourceID bigint 
                ) 
                RETURNS 
                @xResultTB TABLE 
                (
	                xStorageID int
	                ,xFullPath nvarchar(1000)
	                ,xMaskPath nvarchar(500) 
	                ,xLoginName nvarchar(100)
	                ,xLoginPwd varbinary(MAX) 
	                ,xIsEncrypted bit 
                )
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xStorageID int;
	                DECLARE @xFullPath nvarchar(1000); 
	                DECLARE @xMaskPath nvarchar(500);
	                DECLARE @xDate nvarchar(10); 
	                DECLARE @xVariablePath nvarchar(100); 
	                DECLARE @xLoginName nvarchar(100);
	                DECLARE @xLoginPwd varbinary(MAX);
                    DECLARE @xIsEncrypted bit;

	                --SELECT @xDate = N'\' + RTRIM(CONVERT(char, GETDATE(), 112));
									/* UTC - comment line above and uncomment line below */
									SELECT @xDate = N'\' + RTRIM(CONVERT(char, GETUTCDATE(), 112));
                	
	                IF (@xConfigID = N'101.UPLOAD.DOCUMENT') begin 
		                SET @xDate = '';
	                end 

	                IF (@xStorageID = 102) begin 
		                SET @xConfigID = N'102.MESSAGE.OUTBOUND';
	                end 
	                IF (@xStorageID = 103) begin 
		                SET @xConfigID = N'103.MESSAGE.INBOUND';
	                end 
	                IF (@xStorageID = 104) begin 
		                SET @xConfigID = N'104.RENDER.XML.FILE.STORAGE';
	                end 
	                IF (@xStorageID = 105) begin 
		                SET @xConfigID = N'105.MESSAGE.ATTACHMENT';
	                end 
	                IF (@xStorageID = 106) begin 
		                SET @xConfigID = N'106.RENDER.TEMP.STORAGE';
	                end 

	                SELECT @xStorageID = CONVERT(int,dbo.fxfn_Domain_Cfg_get(dbo.fxfn_DomainID_get(@xUserID),@xConfigID));

	                IF (@xSourceID IS NULL OR @xSourceID = -1) 
		                SET @xVariablePath = ''; 
	                ELSE 
		                SELECT @xVariablePath = N'\' + RTRIM(CONVERT(char,@xSourceID)); 

	                SELECT @xFullPath = (s.xAddrRootPath + '\' + s.xAddrMaskPath + @xDate + @xVariablePath + N'\') 
			                ,@xMaskPath = (s.xAddrMaskPath + @xDate + @xVariablePath + N'\') 
			                ,@xLoginName = s.xLoginName 
			                ,@xLoginPwd = s.xLoginPwd 
			                ,@xIsEncrypted = s.xIsEncrypted 
	                FROM dbo.fxtb_Storage s WITH (NOLOCK) 
	                WHERE s.xStorageID = @xStorageID;  

	                SELECT @xFullPath = SUBSTRING(@xFullPath,1,2) + REPLACE(SUBSTRING(@xFullPath,3,LEN(@xFullPath)),N'\\',N'\');

	                INSERT INTO @xResultTB (xStorageID,xFullPath,xMaskPath,xLoginName,xLoginPwd,xIsEncrypted) VALUES (@xStorageID,@xFullPath,@xMaskPath,@xLoginName,@xLoginPwd,@xIsEncrypted);

	                RETURN;
                END ";
        }
        /// <summary>
        /// Returns the script for a scalar function that builds the relative mask path of a storage
        /// ID, without the root, from the date folder and the optional source folder.
        /// </summary>
        public static string fxfn_Storage_Mask_get()
        {
            // This follows the same rules as fxfn_Storage_get, except that storage ID 101 skips
            // the date folder here. Mask "out" with source 7 gives "out\yyyymmdd\7\". When the
            // storage ID has no row, the path stays unassigned and the function returns NULL.
            return @"CREATE FUNCTION [dbo].[fxfn_Storage_Mask_get] 
                ( 
	                @xStorageID int 
	                ,@xSourceID bigint
                ) 
                RETURNS nvarchar(1000)  
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xFullPath nvarchar(1000); 
	                DECLARE @xDate nvarchar(10); 
	                DECLARE @xVariablePath nvarchar(100);

	                --SELECT @xDate = N'\' + RTRIM(CONVERT(char, GETDATE(), 112));
									/* UTC - comment line above and uncomment line below */
									SELECT @xDate = N'\' + RTRIM(CONVERT(char, GETUTCDATE(), 112));
                	
	                IF (@xSourceID IS NULL OR @xSourceID = -1) 
		                SET @xVariablePath = ''; 
	                ELSE 
		                SELECT @xVariablePath = N'\' + RTRIM(CONVERT(char,@xSourceID)); 

	                IF (@xStorageID = 101) 
		                SET @xDate = '';	

	                SELECT @xFullPath = (s.xAddrMaskPath + @xDate + @xVariablePath + N'\')
	                FROM dbo.fxtb_Storage s WITH (NOLOCK) 
	                WHERE s.xStorageID = @xStorageID;  

	                SELECT @xFullPath = SUBSTRING(@xFullPath,1,2) + REPLACE(SUBSTRING(@xFullPath,3,LEN(@xFullPath)),N'\\',N'\');

	                RETURN (@xFullPath);
                END ";
        }
        /// <summary>
        /// Returns the script for a scalar function that gives a storage's root path. ISNULL maps a
        /// NULL column to ''. A storage ID with no row makes the scalar subquery, and so the
        /// function, return NULL.
        /// </summary>
        public static string fxfn_Storage_Root_get()
        {
            return @"CREATE FUNCTION [dbo].[fxfn_Storage_Root_get] 
                ( 
	                @xStorageID int
                ) 
                RETURNS nvarchar(1000)  
                WITH ENCRYPTION AS 
                BEGIN 
	                RETURN (SELECT ISNULL(xAddrRootPath,'') FROM dbo.fxtb_Storage WITH (NOLOCK) WHERE xStorageID = @xStorageID);
                END ";
        }
        /// <summary>
        /// Returns the script for a scalar function that gives the recipient name of a message's
        /// first transaction.
        /// </summary>
        public static string fxfn_TopRecpName_get_byMsg()
        {
            // TOP 1 with ascending xMsgTransactID picks the lowest transaction ID. A message with
            // no transactions returns NULL.
            return @"CREATE FUNCTION [dbo].[fxfn_TopRecpName_get_byMsg] 
(
	@xMessageID bigint
	,@xCtrlID int -- 0: top recp 1: top recp with 'and more' if more than 1 recipient
)
RETURNS nvarchar(150)
WITH ENCRYPTION AS
BEGIN
	DECLARE @xRecpName nvarchar(150); 

	SELECT TOP 1 @xRecpName = xRecpName 
	FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
	WHERE xMessageID = @xMessageID ORDER BY xMsgTransactID ASC;	

	RETURN @xRecpName;
END";

        }
        /// <summary>
        /// Returns the script for a scalar function that resolves a configuration value for an ID
        /// that may belong to a domain or to a user.
        /// </summary>
        public static string fxfn_CfgValue_get()
        {
            // The checks run in a fixed order. First, a domain setting stored directly for @xID is
            // used. Otherwise a user setting for @xID is used. Otherwise the setting of the domain
            // that fxfn_DomainID_get returns for @xID is used. If an ID matches both a domain row
            // and a user row for the same key, the domain value wins.
            return @"CREATE FUNCTION [dbo].[fxfn_CfgValue_get] ( 	@xID bigint 	,@xConfigID nvarchar(50) ) RETURNS nvarchar(2000) WITH ENCRYPTION AS BEGIN 	DECLARE @xCfgValue nvarchar(2000); 	DECLARE @xDomainID bigint;     IF EXISTS (SELECT * FROM dbo.fxtb_Domains_Cfg WHERE xDomainID = @xID AND xConfigID = @xConfigID) begin        SET @xCfgValue = dbo.fxfn_Domain_Cfg_get(@xID,@xConfigID); 	end 	ELSE begin 		IF EXISTS (SELECT * FROM dbo.fxtb_Users_Cfg WHERE xUserID = @xID AND xConfigID = @xConfigID) begin 			SET @xCfgValue = dbo.fxfn_User_Cfg_get(@xID,@xConfigID); 		end 		ELSE begin 			SET @xDomainID = dbo.fxfn_DomainID_get(@xID); 			SET @xCfgValue = dbo.fxfn_Domain_Cfg_get(@xDomainID,@xConfigID) 		end 	end  	RETURN @xCfgValue; END ";
        }

        /// <summary>
        /// Returns the script for a scalar function that decides from a transmission result whether
        /// processing continues. It looks up the xIsContinue flag in fxtb_Agents_Results.
        /// </summary>
        public static string fxfn_XmitIsCont_byResultName()
        {
            // The lookup key defaults to the result ID converted to text, so ID 17 looks up "17".
            // When the ID is 0 and the name is not 'OK', the name is used instead, so (0, "BUSY")
            // looks up "BUSY" and (0, "OK") looks up "0". A NULL name with ID 0 also keeps "0",
            // because the comparison is not true. ID 4000 uses any non-NULL name. If no row
            // matches, ISNULL returns 1.
            return @"CREATE FUNCTION [dbo].[fxfn_XmitIsCont_byResultName] 
                ( 
	                @xXmitResultID int 
	                ,@xXmitResultName nvarchar(150)
                ) 
                RETURNS bit 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xInternalResultName nvarchar(150); 
	                DECLARE @xIsContinue bit;

	                SET @xInternalResultName = @xXmitResultID;

	                IF (@xXmitResultID = 0 AND @xXmitResultName <> N'OK') begin 
		                SET @xInternalResultName = @xXmitResultName;
	                end

	                IF (@xXmitResultID = 4000 AND @xXmitResultName IS NOT NULL) begin 
		                SET @xInternalResultName = @xXmitResultName;
	                end

	                SELECT @xIsContinue = xIsContinue FROM dbo.fxtb_Agents_Results WITH (NOLOCK) WHERE xResultName = @xInternalResultName

	                RETURN (ISNULL(@xIsContinue,1));
                END  ";
        }
    }


}
