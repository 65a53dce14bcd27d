/*
 * Builds and returns, as one string, the text of a T-SQL CREATE PROCEDURE script that purges old
 * messages according to active purge profiles; the caller has to run it against the database. The
 * procedure opens a cursor over active profiles that are due and have no log row with the same
 * control value. For each profile it updates the next run date and queues matching messages into
 * fxtb_Purge_RecList, 5000 rows per pass. It then drops messages that are also owned by domains
 * outside this run and stamps one batch of queued rows. Finally it collects storage file paths,
 * deletes or marks the dependent rows, and removes or resets the batch.
 */
using System.Windows.Forms;

namespace dbUpdatePatch
{
    internal partial class sql_SP
    {
        public static string fxsp_Purge_exe()
        {
            // The current UTC date is turned into an int with style 112 (yyyymmdd). The time of
            // day, such as 09:30, becomes 930. A profile's control value is its date int with
            // xPurgeTime appended. Download option 0 matches download counts 0–1000, option 1
            // matches 1–1000, and option 2 matches only 0. The NOT IN filter keeps a message from
            // being queued twice, and each insert loop ends when a pass adds no rows. The batch
            // size is 2000 if this run grew the queue and 5000 otherwise. The output keeps the
            // first two characters of each path and turns every later doubled backslash into a
            // single one.
            return @"CREATE PROCEDURE [dbo].[fxsp_Purge_exe] 
(  
	@xSigCode nvarchar(50) 
	,@xIsDebug bit 
	,@xResultID int OUTPUT  
) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @tb_FilePath TABLE (xMessageID bigint, xFilePath nvarchar(2000),xFileType nvarchar(100),xLoginName nvarchar(100),xLoginPwd nvarchar(100));
	DECLARE @xDayOlderThan int;
	DECLARE @xCurrDate datetime; 
	DECLARE @xPurgeType nvarchar(10); 
	DECLARE @xPurgeID int;
	DECLARE @xDomainID bigint;
	DECLARE @tb_PurgeUserMsgID TABLE (xUserMsgID bigint);
	DECLARE @xMsgListCursor Cursor; 
	DECLARE @xCurrTime int;
	DECLARE @xNextIntPurgeDate int;
	DECLARE @xCurrIntPurgeDate int;
	DECLARE @xSysStoragePath nvarchar(255);
	DECLARE @xPurgeCtlDate bigint;
	DECLARE @xIsPurgeListEmpty bit; 
	DECLARE @xLoopCount int;
	DECLARE @tb_PurgeDomainList TABLE (xDomainID bigint);
	DECLARE @xBatchNo varchar(20);
	DECLARE @xGotNewPurgeRec bit;
	DECLARE @xRecCrBatchNo varchar(20);
	DECLARE @xInsertLoopCont bit; 
	DECLARE @xIsTestRun bit;
	DECLARE @xCurrPurgeListTotal int;
	DECLARE @xNewPurgeListTotal int;
	DECLARE @xPurgeDownloadOption int;
	DECLARE @xPurgeStartCount int, @xPurgeEndCount int;

	SET NOCOUNT ON;
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
	SET @xCurrIntPurgeDate = CONVERT(int,CONVERT(nvarchar(10),@xCurrDate,112));
	--SET @xCurrTime = CONVERT(int,REPLACE(CONVERT(nvarchar(5),getdate(),8),':',''));
	/* UTC - comment line above and uncomment line below */
	SET @xCurrTime = CONVERT(int,REPLACE(CONVERT(nvarchar(5),GETUTCDATE(),8),':',''));
	SET @xResultID = 1012;
	SET @xIsPurgeListEmpty = 0;
	SET @xLoopCount = 5000;
	SET @xBatchNo = '';
	SET @xGotNewPurgeRec = 0;
	SET @xRecCrBatchNo = '';
	SET @xInsertLoopCont = 1;
	SET @xIsTestRun = 0;
	SET @xCurrPurgeListTotal = 0;
	SET @xNewPurgeListTotal = 0;
	SET @xPurgeDownloadOption = 0;
	SET @xPurgeStartCount = 0;
	SET @xPurgeEndCount = 0;

	--PRINT N'star date:' + CONVERT(varchar(100),GETDATE(),013);
	/* UTC - comment line above and uncomment line below */
	PRINT N'star date:' + CONVERT(varchar(100),GETUTCDATE(),013);

	IF (@xSigCode = 'dba_test_run') 
		SET @xIsTestRun = 1;

	IF ((@xSigCode = N'YOUR_PURGE_SIGNATURE_CODE' AND @xIsDebug = 0) OR @xIsTestRun = 1) begin 
		--CREATE TABLE #tb_PurgeDomainList (xPurgeID int,xDomainID bigint,xDayOlderThan int,xPurgeType varchar(10))
		--CREATE NONCLUSTERED INDEX [#tb_PurgeDomainList_idx_01] ON [#tb_PurgeDomainList] (xPurgeID
	
		--PRINT N'get domain list start date:' + CONVERT(varchar(100),GETDATE(),013);
		/* UTC - comment line above and uncomment line below */
		PRINT N'get domain list start date:' + CONVERT(varchar(100),GETUTCDATE(),013);

		SET @xMsgListCursor = CURSOR LOCAL FOR 
		SELECT pp.xPurgeID,pp.xDomainID,pp.xPurgeDay,pp.xPurgeType,pp.xNextIntPurgeDate,CONVERT(bigint,CONVERT(varchar(10),pp.xNextIntPurgeDate) + CONVERT(varchar(5),pp.xPurgeTime)), pp.xPurgeDownloadOption
		FROM dbo.fxtb_Purge_Profiles pp WITH (NOLOCK) 
		WHERE pp.xIsActive = 1 
				AND ((CONVERT(int,pp.xPurgeTime) <= @xCurrTime AND pp.xNextIntPurgeDate <= @xCurrIntPurgeDate) OR pp.xNextIntPurgeDate < @xCurrIntPurgeDate)  
				AND NOT EXISTS (SELECT pl.* FROM dbo.fxtb_Purge_Logs pl WHERE pl.xPurgeID = pp.xPurgeID AND pl.xPurgeCtlDate = CONVERT(bigint,CONVERT(varchar(10),pp.xNextIntPurgeDate) + CONVERT(varchar(5),pp.xPurgeTime))); 

		--PRINT N'get domain list end date:' + CONVERT(varchar(100),GETDATE(),013);
		/* UTC - comment line above and uncomment line below */
		PRINT N'get domain list end date:' + CONVERT(varchar(100),GETUTCDATE(),013);
		
		EXECUTE dbo.fxsp_randomid_cr 8,@xRecCrBatchNo OUTPUT;
		
		--GET THE CURRENT TOTAL COUNT IN PURGE LIST
		SELECT @xCurrPurgeListTotal = COUNT(*) FROM dbo.fxtb_Purge_RecList WITH (NOLOCK);
		
		OPEN @xMsgListCursor
		FETCH NEXT FROM @xMsgListCursor
		INTO @xPurgeID,@xDomainID,@xDayOlderThan,@xPurgeType,@xNextIntPurgeDate,@xPurgeCtlDate,@xPurgeDownloadOption  
		WHILE (@@FETCH_STATUS = 0) begin 
			IF (@xIsTestRun = 0) begin 
				UPDATE dbo.fxtb_Purge_Profiles WITH (ROWLOCK) 
				SET xLastPurgeDate = @xCurrDate	
					,xNextIntPurgeDate = CONVERT(int,CONVERT(nvarchar(10),DATEADD(DAY,DATEDIFF(DAY,xNextMaskPurgeDate,@xCurrDate) + 1,xNextMaskPurgeDate),112)) 
					,xNextMaskPurgeDate = DATEADD(DAY,DATEDIFF(DAY,xNextMaskPurgeDate,@xCurrDate) + 1,xNextMaskPurgeDate) 
				WHERE xPurgeID = @xPurgeID;
			end 
			
			-- everything
			IF (@xPurgeDownloadOption = 0) begin 
				SET @xPurgeStartCount = 0
				SET @xPurgeEndCount = 1000;
			end
			
			-- downloaded only
			ELSE IF (@xPurgeDownloadOption = 1) begin 
				SET @xPurgeStartCount = 1
				SET @xPurgeEndCount = 1000;
			end
			
			-- none-downloaded only
			ELSE IF (@xPurgeDownloadOption = 2) begin 
				SET @xPurgeStartCount = 0
				SET @xPurgeEndCount = 0; 
			end
			
			--PRINT N'insert into purge list start date (' + CONVERT(varchar,@xDomainID) + '):' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'insert into purge list start date (' + CONVERT(varchar,@xDomainID) + '):' + CONVERT(varchar(100),GETUTCDATE(),013);
			SET @xInsertLoopCont = 1;
			WHILE (@xInsertLoopCont = 1) begin 
				INSERT INTO dbo.fxtb_Purge_RecList (xPurgeID,xMessageID,xPurgeType,xDomainID,xRecCrBatchNo)		 			
					SELECT TOP (5000) @xPurgeID,o.xMessageID,@xPurgeType,o.xDomainID,@xRecCrBatchNo--,(SELECT COUNT(o2.xMessageID) FROM dbo.fxtb_Messages_Owners o2 WITH (NOLOCK) WHERE o2.xMessageID = o.xMessageID AND o2.xDomainID <> o.xDomainID) xExtraCount 
					FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
						,dbo.fxtb_Messages m WITH (NOLOCK) 
					WHERE o.xDomainID = @xDomainID 
						AND o.xMessageID = m.xMessageID 
						AND DATEDIFF(DAY,m.xCrDate,@xCurrDate) > @xDayOlderThan 
						AND (m.xIsPurge IS NULL OR m.xIsPurge = 0) 
						AND (ISNULL(m.xExtDownloadCount,0) BETWEEN @xPurgeStartCount AND @xPurgeEndCount) 
						AND o.xMessageID NOT IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK))
					--GROUP BY o.xMessageID,m.xCrDate,o.xDomainID; 
				
				IF (@@ROWCOUNT = 0) 
					SET @xInsertLoopCont = 0;
			end
			
			--PRINT N'insert into purge list end date (' + CONVERT(varchar,@xDomainID) + '):' + CONVERT(varchar(100),GETDATE(),013);	
			/* UTC - comment line above and uncomment line below */
			PRINT N'insert into purge list end date (' + CONVERT(varchar,@xDomainID) + '):' + CONVERT(varchar(100),GETUTCDATE(),013); 

			---- if new purge record added, we will reduce the purge loopcount to 2k	
			--IF (@@ROWCOUNT > 0) 
			--	SET @xLoopCount = 2000;
			
			IF (@xIsDebug = 0 AND @xIsTestRun = 0) begin 			
				INSERT INTO dbo.fxtb_Purge_Logs (xCrDate,xPurgeID,xPurgeCtlDate) 
					SELECT @xCurrDate,@xPurgeID,@xPurgeCtlDate 

				INSERT INTO dbo.fxtb_ActionTrail_Logs (xPriUserID,xSecUserID,xActionID,xActionSourceID,xActionDate,xExtraComment)
					SELECT 2001
							,-1
							,CASE WHEN @xPurgeType = N'TRIM' THEN 1003 
									WHEN @xPurgeType = N'FULL' THEN 1010 END 
							,@xDomainID 
							,@xCurrDate   
							,N'AUTO PURGE - ' + @xPurgeType   
			end

			INSERT INTO @tb_PurgeDomainList (xDomainID) VALUES (@xDomainID);

			FETCH NEXT FROM @xMsgListCursor
			INTO @xPurgeID,@xDomainID,@xDayOlderThan,@xPurgeType,@xNextIntPurgeDate,@xPurgeCtlDate,@xPurgeDownloadOption   
		end
		CLOSE @xMsgListCursor;
		DEALLOCATE @xMsgListCursor;
	
		-- Delete off the message ID that still hold by other Domain User and is not entitle to purge function;	
		--print 'check whether purge domain list is NOT empty start date = ' + convert(varchar,getdate(),013);
		/* UTC - comment line above and uncomment line below */
		print 'check whether purge domain list is NOT empty start date = ' + convert(varchar,GETUTCDATE(),013);

		IF EXISTS (SELECT top 1 * FROM @tb_PurgeDomainList) begin 
			--PRINT N'delete un-intended purge list start date:' + CONVERT(varchar(100),GETDATE(),013);	
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete un-intended purge list start date:' + CONVERT(varchar(100),GETUTCDATE(),013); 
			DELETE FROM dbo.fxtb_Purge_RecList WHERE xMessageID IN (
			SELECT o.xMessageID 
			FROM dbo.fxtb_Purge_RecList l WITH (NOLOCK) 
				INNER JOIN dbo.fxtb_Messages_Owners o WITH (NOLOCK) ON (l.xMessageID = o.xMessageID AND l.xRecCrBatchNo = @xRecCrBatchNo AND o.xDomainID NOT IN (SELECT xDomainID FROM @tb_purgeDomainList)));
			--PRINT N'delete un-intended purge list end date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete un-intended purge list end date:' + CONVERT(varchar(100),GETUTCDATE(),013);
		end
		
		--print 'check whether purge list is empty start date = ' + convert(varchar,getdate(),013);
		/* UTC - comment line above and uncomment line below */
		print 'check whether purge list is empty start date = ' + convert(varchar,GETUTCDATE(),013);
		IF NOT EXISTS (SELECT top 1 * FROM dbo.fxtb_Purge_RecList WITH (NOLOCK)) 
			SET @xIsPurgeListEmpty = 1;

		IF (@xIsPurgeListEmpty = 0) begin 
			-- generate batchno 
			EXECUTE dbo.fxsp_randomid_cr 8,@xBatchNo OUTPUT;
			
			--GET THE NEW TOTAL COUNT IN PURGE LIST
			SELECT @xNewPurgeListTotal = COUNT(*) FROM dbo.fxtb_Purge_RecList WITH (NOLOCK); 
			
			IF (@xCurrPurgeListTotal <> @xNewPurgeListTotal) 
				SET @xLoopCount = 2000;
			
			-- update top 2k/5k records from table Purge_RecList 
			--print 'update batchno to top x records start date = ' + convert(varchar,getdate(),013);
			/* UTC - comment line above and uncomment line below */
			print 'update batchno to top x records start date = ' + convert(varchar,GETUTCDATE(),013);

			UPDATE TOP (@xLoopCount) dbo.fxtb_Purge_RecList WITH (ROWLOCK) 
			SET xBatchNo = @xBatchNo 
				,xBatchDate = @xCurrDate 
			WHERE ISNULL(xBatchNo,'') = '' OR (xBatchNo <> '' AND DATEDIFF(DAY,xBatchDate,@xCurrDate) > 2);
			
			--print 'insert usermsgID start date = ' + convert(varchar,getdate(),013);
			/* UTC - comment line above and uncomment line below */
			print 'insert usermsgID start date = ' + convert(varchar,GETUTCDATE(),013);
			INSERT INTO @tb_PurgeUserMsgID (xUserMsgID) 
			SELECT o.xUserMsgID  
			FROM dbo.fxtb_Purge_RecList l WITH (NOLOCK) 
				LEFT JOIN dbo.fxtb_Messages_Owners o WITH (NOLOCK) ON (l.xMessageID = o.xMessageID) 
			WHERE l.xPurgeType = 'FULL' AND l.xBatchNo = @xBatchNo;
			
			-- get message attachment files 
			--print 'get attach file start date = ' + convert(varchar,getdate(),013);
			/* UTC - comment line above and uncomment line below */
			print 'get attach file start date = ' + convert(varchar,GETUTCDATE(),013);
			INSERT INTO @tb_FilePath (xMessageID,xFilePath,xFileType,xLoginName,xLoginPwd) 
				SELECT pl.xMessageID,dbo.fxfn_Store_AddrPath_get(md.xStorageID,N'') + md.xAttachSourcePath,N'MSG.ATTACHMENT',ISNULL(s.xLoginName,N''),CASE WHEN ISNULL(s.xLoginName,N'') = N'' THEN N'' ELSE dbo.fxfn_Decrypt(s.xLoginPwd) END  
				FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) 
					,dbo.fxtb_Messages_Docs md WITH (NOLOCK) 
						LEFT JOIN dbo.fxtb_Storage s WITH (NOLOCK) ON (md.xStorageID = s.xStorageID) 
				WHERE pl.xBatchNo = @xBatchNo AND md.xMessageID = pl.xMessageID AND md.xIsAdHocAttach = 1;
						
			-- get xsact render job xml file 
			--print 'get render job xml file start date = ' + convert(varchar,getdate(),013);
			/* UTC - comment line above and uncomment line below */
			print 'get render job xml file start date = ' + convert(varchar,GETUTCDATE(),013);
			INSERT INTO @tb_FilePath (xMessageID,xFilePath,xFileType,xLoginName,xLoginPwd) 
				SELECT pl.xMessageID,dbo.fxfn_Store_AddrPath_get(rj.xStorageID,N'') + rj.xXmlJobFilePath,N'XSACT.XML',ISNULL(s.xLoginName,N''),CASE WHEN ISNULL(s.xLoginName,N'') = N'' THEN N'' ELSE dbo.fxfn_Decrypt(s.xLoginPwd) END 
				FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) 
					,dbo.fxtb_WF_Render_Jobs rj WITH (NOLOCK) 
						LEFT JOIN dbo.fxtb_Storage s WITH (NOLOCK) ON (rj.xStorageID = s.xStorageID) 
				WHERE pl.xBatchNo = @xBatchNo AND pl.xMessageID = rj.xSourceID;

			-- get xsact rendered final file
			--print 'get render final file start date = ' + convert(varchar,getdate(),013);
			/* UTC - comment line above and uncomment line below */
			print 'get render final file start date = ' + convert(varchar,GETUTCDATE(),013);
			INSERT INTO @tb_FilePath (xMessageID,xFilePath,xFileType,xLoginName,xLoginPwd) 
				SELECT mt.xMessageID,dbo.fxfn_Store_AddrPath_get(r.xStorageID,N'') + r.xFullPath,N'XSACT.IMAGE',ISNULL(s.xLoginName,N''),CASE WHEN ISNULL(s.xLoginName,N'') = N'' THEN N'' ELSE dbo.fxfn_Decrypt(s.xLoginPwd) END     
				FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) 
					,dbo.fxtb_Messages_Transacts mt WITH (NOLOCK)  
					,dbo.fxtb_WF_Render r WITH (NOLOCK) 
						LEFT JOIN dbo.fxtb_Storage s WITH (NOLOCK) ON (r.xStorageID = s.xStorageID) 
				WHERE pl.xBatchNo = @xBatchNo 
					AND pl.xMessageID = mt.xMessageID 
					AND mt.xDocumentID = r.xSourceID 
					AND SUBSTRING(SUBSTRING(REVERSE(r.xFullPath),CHARINDEX(N'\',REVERSE(r.xFullPath))+ 1,250),1,1) <> '\'  
					AND ISNULL(r.xFullPath,N'') <> N'' 
				GROUP BY mt.xMessageID,r.xOpFileName,r.xFullPath,r.xStorageID,s.xLoginName,s.xLoginPwd;    
		end

		IF (@xIsPurgeListEmpty = 0 AND @xIsTestRun = 0) begin 
			-- delete queue 
			--PRINT N'delete queue list start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete queue list start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			DELETE FROM dbo.fxtb_Queue_1 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 1);				
			DELETE FROM dbo.fxtb_Queue_2 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 2);
			DELETE FROM dbo.fxtb_Queue_3 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 3);
			DELETE FROM dbo.fxtb_Queue_4 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 4);
			DELETE FROM dbo.fxtb_Queue_5 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 5);
			DELETE FROM dbo.fxtb_Queue_6 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 6);
			DELETE FROM dbo.fxtb_Queue_7 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 7);
			DELETE FROM dbo.fxtb_Queue_11 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 11);
			
			-- delete schedule
			--PRINT N'delete schedule list start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete schedule list start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			DELETE FROM dbo.fxtb_Schedule_1 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH  (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 1);
			DELETE FROM dbo.fxtb_Schedule_2 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH  (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 2);
			DELETE FROM dbo.fxtb_Schedule_3 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH  (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 3);
			DELETE FROM dbo.fxtb_Schedule_4 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH  (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 4);
			DELETE FROM dbo.fxtb_Schedule_5 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH  (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 5);
			DELETE FROM dbo.fxtb_Schedule_6 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH  (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 6);
			DELETE FROM dbo.fxtb_Schedule_7 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH  (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 7);
			DELETE FROM dbo.fxtb_Schedule_11 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxvw_Msg_Xmit_Summary vxs RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH  (NOLOCK) ON (vxs.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND vxs.xAddrTypeID = 11);
			
			-- delete transmission records (including normal and notification transmission)
			--PRINT N'delete transmit start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete transmit start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			DELETE FROM dbo.fxtb_Messages_Transmits_1 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (pl.xMessageID = a.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND a.xBaseAddrTypeID = 1);
			DELETE FROM dbo.fxtb_Messages_Transmits_2 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (pl.xMessageID = a.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND a.xBaseAddrTypeID = 2);
			DELETE FROM dbo.fxtb_Messages_Transmits_3 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (pl.xMessageID = a.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND a.xBaseAddrTypeID = 3);
			DELETE FROM dbo.fxtb_Messages_Transmits_4 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (pl.xMessageID = a.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND a.xBaseAddrTypeID = 4);
			DELETE FROM dbo.fxtb_Messages_Transmits_5 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (pl.xMessageID = a.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND a.xBaseAddrTypeID = 5);
			DELETE FROM dbo.fxtb_Messages_Transmits_6 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (pl.xMessageID = a.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND a.xBaseAddrTypeID = 6);
			DELETE FROM dbo.fxtb_Messages_Transmits_7 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (pl.xMessageID = a.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND a.xBaseAddrTypeID = 7);
			DELETE FROM dbo.fxtb_Messages_Transmits_11 WHERE xMsgTransmitID IN (SELECT xMsgTransmitID FROM dbo.fxtb_Purge_RecList pl WITH (NOLOCK) LEFT JOIN dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) ON (pl.xMessageID = a.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND a.xBaseAddrTypeID = 11);
					
			-- delete transmission all (including normal and notification transmission)
			--PRINT N'delete transmit all start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete transmit all start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			--DELETE FROM dbo.fxtb_Messages_Transmits_All WITH (ROWLOCK) WHERE xMsgTransactID IN (SELECT xMsgTransactID FROM dbo.fxtb_Messages_Transacts mt WITH (NOLOCK) RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (mt.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo);
			DELETE XmitAll FROM dbo.fxtb_Messages_Transmits_All AS XmitAll RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (pl.xMessageID = XmitAll.xMessageID) WHERE pl.xBatchNo = @xBatchNo;
			
			-- delete xsact template components
			--PRINT N'delete template compts start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete template compts start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			DELETE FROM dbo.fxtb_Messages_Template_Compts WITH (ROWLOCK) WHERE xMsgTransactID IN (SELECT xMsgTransactID FROM dbo.fxtb_Messages_Transacts mt RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (mt.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo);		

			-- delete notification record 
			--PRINT N'delete notify xsact start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete notify xsact start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			--DELETE FROM dbo.fxtb_Messages_Transacts WITH (ROWLOCK) WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo) AND xIsNotifyTransaction = 1;	
			DELETE NotifyXsact FROM dbo.fxtb_Messages_Transacts AS NotifyXsact RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (pl.xMessageID = NotifyXsact.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND NotifyXsact.xIsNotifyTransaction = 1;

			-- delete shadow record
			--PRINT N'delete shadow start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete shadow start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			--DELETE FROM dbo.fxtb_Notify_Shadow_Rec WITH (ROWLOCK) WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo);
			DELETE Shadow FROM dbo.fxtb_Notify_Shadow_Rec AS Shadow RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (pl.xMessageID = Shadow.xMessageID) WHERE pl.xBatchNo = @xBatchNo;

			-- delete message attachment documents 
			--PRINT N'delete msg doc start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete msg doc start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			--DELETE FROM dbo.fxtb_Messages_Docs WITH (ROWLOCK) WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo);		
			DELETE MSGDOC FROM dbo.fxtb_Messages_Docs AS MSGDOC RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (pl.xMessageID = MSGDOC.xMessageID) WHERE pl.xBatchNo = @xBatchNo;
			
			-- delete message approval request list 
			--PRINT N'delete approval list start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete approval list start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			DELETE FROM dbo.fxtb_ApprovalReqList WITH (ROWLOCK) WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo);		

			-- delete render job 
			--PRINT N'delete render job start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete render job start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			DELETE FROM dbo.fxtb_WF_Render_Jobs WITH (ROWLOCK) WHERE xSourceID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo);

			-- delete rendered record 
			--PRINT N'delete render rec start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete render rec start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			DELETE FROM dbo.fxtb_WF_Render WITH (ROWLOCK) WHERE xSourceID IN (SELECT mt.xDocumentID FROM dbo.fxtb_Messages_Transacts mt RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (mt.xMessageID = pl.xMessageID) WHERE pl.xBatchNo = @xBatchNo GROUP BY mt.xDocumentID);

			-- update message table set xIsPurge = 1 
			--PRINT N'update message xIsPurge = 1 start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'update message xIsPurge = 1 start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			UPDATE dbo.fxtb_Messages WITH (ROWLOCK) SET xIsPurge = 1 WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo AND xPurgeType = 'TRIM');

			-- update message transaction table set xTransactStatus = 26 (purged)
			--PRINT N'update xsact status = 26 start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'update xsact status = 26 start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) SET xTransactStatus = 26 WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo AND xPurgeType = 'TRIM');

			-- delete transaction
			--PRINT N'delete xsact if purge FULL start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete xsact if purge FULL start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			--DELETE FROM dbo.fxtb_Messages_Transacts WITH (ROWLOCK) WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo AND xPurgeType = 'FULL');
			DELETE XSACT FROM dbo.fxtb_Messages_Transacts AS XSACT RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (pl.xMessageID = XSACT.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND pl.xPurgeType = 'FULL';			

			-- delete message barcode
			--PRINT N'delete barcode if purge full start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete barcode if purge full start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			--DELETE FROM dbo.fxtb_Messages_Barcodes WITH (ROWLOCK) WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo AND xPurgeType = 'FULL');	
			DELETE BARC FROM dbo.fxtb_Messages_Barcodes AS BARC RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (pl.xMessageID = BARC.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND pl.xPurgeType = 'FULL';
			
			-- delete message track rec
			--PRINT N'delete track if purge full start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete track if purge full start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			--DELETE FROM dbo.fxtb_Messages_Track_Rec WITH (ROWLOCK) WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo AND xPurgeType = 'FULL');
			DELETE TRACK FROM dbo.fxtb_Messages_Track_Rec AS TRACK RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (pl.xMessageID = TRACK.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND pl.xPurgeType = 'FULL';
							
			-- delete message owner
			--PRINT N'delete owner if purge full start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete owner if purge full start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			DELETE FROM dbo.fxtb_Messages_Owners WITH (ROWLOCK) WHERE xUserMsgID IN (SELECT xUserMsgID FROM @tb_PurgeUserMsgID);
							
			-- delete message 
			--PRINT N'delete msg if purge full start date:' + CONVERT(varchar(100),GETDATE(),013);
			/* UTC - comment line above and uncomment line below */
			PRINT N'delete msg if purge full start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
			--DELETE FROM dbo.fxtb_Messages WITH (ROWLOCK) WHERE xMessageID IN (SELECT xMessageID FROM dbo.fxtb_Purge_RecList WITH (NOLOCK) WHERE xBatchNo = @xBatchNo AND xPurgeType = 'FULL');
			DELETE MSG FROM dbo.fxtb_Messages AS MSG RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (pl.xMessageID = MSG.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND pl.xPurgeType = 'FULL';
			
			---- delete message delegation history
			--PRINT N'delete msg delegation history if purge full start date:' + CONVERT(varchar(100),GETDATE(),013);			
			--DELETE DELG FROM dbo.fxtb_Delg_History AS DELG RIGHT JOIN dbo.fxtb_Purge_RecList pl WITH (NOLOCK) ON (pl.xMessageID = DELG.xMessageID) WHERE pl.xBatchNo = @xBatchNo AND pl.xPurgeType = 'FULL';
		end 
		
		-- delete the purge record from fxtb_Purge_RecList table
		--PRINT N'delete purge rec from purge list start date:' + CONVERT(varchar(100),GETDATE(),013); 
		/* UTC - comment line above and uncomment line below */		
		PRINT N'delete purge rec from purge list start date:' + CONVERT(varchar(100),GETUTCDATE(),013); 

		IF (@xIsTestRun = 1) begin 
			UPDATE dbo.fxtb_Purge_RecList WITH (ROWLOCK) SET xBatchNo = '' WHERE xBatchNo = @xBatchNo; 		
		end
		ELSE 
			DELETE FROM dbo.fxtb_Purge_RecList WHERE xBatchNo = @xBatchNo;
	end
	ELSE 
		SET @xResultID = 888888;

	--PRINT N'select from @file list start date:' + CONVERT(varchar(100),GETDATE(),013);
	/* UTC - comment line above and uncomment line below */	
	PRINT N'select from @file list start date:' + CONVERT(varchar(100),GETUTCDATE(),013);
	SELECT SUBSTRING(xFilePath,1,2) + REPLACE(SUBSTRING(xFilePath,3,500),N'\\',N'\') AS xFilePath,xFileType,xLoginName,xLoginPwd FROM @tb_FilePath WHERE xFilePath IS NOT NULL GROUP BY xFilePath,xFileType,xLoginName,xLoginPwd;
	--PRINT N'select from @file list end date:' + CONVERT(varchar(100),GETDATE(),013);
	/* UTC - comment line above and uncomment line below */	
	PRINT N'select from @file list end date:' + CONVERT(varchar(100),GETUTCDATE(),013);
	RETURN;
END ";
        }
    }
}
