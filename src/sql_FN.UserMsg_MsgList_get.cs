/*
 * Builds the CREATE FUNCTION script for a table-valued function that lists a user's messages in
 * one folder, one row per owner record. The folder ID picks the source. Folders 1001, 1002, 1003,
 * 1007 and any above 1999 read that folder's owner rows directly, skipping messages whose last
 * standing status is 19. Folder 1004 takes owner rows in 1001 or 1003 whose message has a
 * transaction with xIsNotifyTransaction 0 in a set of statuses. Folder 1008 reads the owner named
 * by the FAX.RECV.UNASSIGNED.USER setting, and 1005 and 1006 join on transaction status 15 or 19.
 * Every branch then applies the same read, download-count and date filters and a TOP cap to a
 * derived table j.
 */
using System;
using System.Linq;

namespace dbUpdatePatch
{
    partial class sql_FN
    {
        public static String fxfn_UserMsg_MsgList_get()
        {
            // Rows show ISNULL(completion, schedule date) as xCrDate, but the window filters on
            // the message row's stored xCrDate from @xStartDate to before the day after @xEndDate,
            // so an end at midnight covers that whole day. Subjects over 45 characters become the
            // first 45 plus five dots, 50 in all; empty or NULL subjects become No subject.
            // Process sign 1 gives read flag 0, signs 2 to 6 give 1, and any other sign gives
            // NULL, which fails the read test. The ELSE pairs only with the 1008 test, so other
            // folders reach it too; outside 1005 and 1006 its filters compare to NULL and add
            // nothing.
            return @"CREATE FUNCTION [dbo].[fxfn_UserMsg_MsgList_get] 
( 
	@xUserID bigint 
	,@xFolderID int 
	,@xMaxResult int 
	,@xIsRead int 
	,@xStartDate datetime 
	,@xEndDate datetime 
	,@xDownloadOption int -- 0=everything, 1=downloded only, 2=not downloaded only 
) 
RETURNS 
@xResultTB TABLE 
( 
	xUserMsgID bigint 
	,xMessageID bigint 
	,xMsgNo bigint 
	,xCrDate datetime 
	,xTrackValue nvarchar(500) 
	,xSenderName nvarchar(100) 
	,xRecpList nvarchar(4000) 
	,xSubject nvarchar(50) 
	,xFullPath nvarchar(1000) 
	,xMsgStatus nvarchar(1000) 
	,xProcessSignID int 
	,xIsRead bit 
	,xPageCount int 
	,xExtDownloadCount int 
) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xTransactStatus int;
	DECLARE @xSysUnroutedID bigint; 
	DECLARE @xSysFolderID int; 
	DECLARE @xProcessSignID int;	
	DECLARE @xExtDownloadCountStart int;
	DECLARE @xExtDownloadCountEnd int;
	
	IF (@xIsRead = 0) begin 
		SET @xIsRead = 1;
	end
	ELSE IF (@xIsRead = 1) begin 
		SET @xIsRead = 0; 
	end
	
	-- everything
	IF (@xDownloadOption = 0) begin 
		SET @xExtDownloadCountStart = 0;
		SET @xExtDownloadCountEnd = 1000;
	end
	
	-- downloaded only
	ELSE IF (@xDownloadOption = 1) begin 
		SET @xExtDownloadCountStart = 1;
		SET @xExtDownloadCountEnd = 1000;
	end
	
	-- none-downloaded only
	ELSE IF (@xDownloadOption = 2) begin 
		SET @xExtDownloadCountStart = 0;
		SET @xExtDownloadCountEnd = 0; 
	end

	IF (ISNULL(@xMaxResult,'') = '' OR @xMaxResult < 0) begin 
		SELECT @xMaxResult = COUNT(*) FROM dbo.fxtb_Messages_Owners WITH (NOLOCK);
	end 	

	IF (@xFolderID = 1001 OR @xFolderID = 1002 OR @xFolderID = 1003 OR @xFolderID = 1007 OR @xFolderID > 1999) begin 
		INSERT INTO @xResultTB 
		( 
			xUserMsgID 
			,xMessageID 
			,xMsgNo 
			,xCrDate 
			,xTrackValue 
			,xSenderName 
			,xRecpList 
			,xSubject 
			,xFullPath 
			,xMsgStatus 
			,xProcessSignID 
			,xIsRead 
			,xPageCount 
		) 
		SELECT TOP (@xMaxResult) j.xUserMsgID,j.xMessageID,j.xMsgNo,j.xCrDate
			,j.xTrackValue,j.xSenderName,j.xRecpList,j.xSubject,j.xFullPath,j.xMsgStatus
			,j.xProcessSignID,j.xIsRead,j.xPageCount FROM   
			(SELECT a.xUserMsgID 
				,a.xMessageID 
				,b.xMsgNo 
				--,b.xCrDate 
				,ISNULL(b.xCompleteDate,b.xScheduleDate) xCrDate
				,dbo.fxfn_Msg_Tracking_Concat(a.xMessageID) xTrackValue
				,b.xSenderName 
				,dbo.fxfn_Msg_Recipient_Concat(a.xMessageID) xRecpList
				,CASE WHEN b.xSubject IS NULL OR b.xSubject = '' THEN N'No subject' WHEN LEN(b.xSubject) > 45 THEN SUBSTRING(b.xSubject,1,45) + '.....' ELSE b.xSubject END AS N'xSubject' 
				--,CASE WHEN b.xNote IS NULL OR b.xNote = '' THEN N'Empty Note' WHEN LEN(b.xNote) > 45 THEN SUBSTRING(b.xNote,1,45) + '.....' ELSE b.xNote END AS N'xNote' 
				,ISNULL(dbo.fxfn_Msg_TopXsactFullPath_get(a.xMessageID),'') xFullPath
				--,dbo.fxfn_Msg_StatusDef_get(CASE WHEN b.xIsPurge = 1 THEN 26 ELSE dbo.fxfn_Msg_LastStanding_Status_get(a.xMessageID) END) AS xMsgStatus 
				,dbo.fxfn_Msg_LSS_Info_get(a.xMessageID,a.xUserMsgID) xMsgStatus
				,a.xProcessSignID 
				,CASE WHEN a.xProcessSignID IN (1) THEN 0 
					WHEN a.xProcessSignID IN (2,3,4,5,6) THEN 1 
				END AS xIsRead 
				,dbo.fxfn_Msg_TopXsactPageCount_get(a.xMessageID) xPageCount
				,ISNULL(b.xExtDownloadCount,0) xExtDownloadCount 
			FROM dbo.fxtb_Messages_Owners a WITH (NOLOCK) 
				LEFT JOIN dbo.fxtb_Messages b WITH (NOLOCK) ON (a.xMessageID = b.xMessageID) 
			WHERE a.xUserID = @xUserID 
				AND a.xFolderID = @xFolderID 
				AND a.xIsDeleted = 0 
				AND b.xCrDate >= @xStartDate AND b.xCrDate < DATEADD(DAY,1,@xEndDate) 
				AND dbo.fxfn_Msg_LastStanding_Status_get(a.xMessageID) NOT IN (19)) j 
		WHERE j.xIsRead <> @xIsRead AND (j.xExtDownloadCount BETWEEN @xExtDownloadCountStart AND @xExtDownloadCountEnd); 
	end

	IF (@xFolderID = 1004) begin 
	-- Failed -- 
		INSERT INTO @xResultTB 
		( 
			xUserMsgID 
			,xMessageID 
			,xMsgNo 
			,xCrDate 
			,xTrackValue 
			,xSenderName 
			,xRecpList 
			,xSubject 
			,xFullPath 
			,xMsgStatus 
			,xProcessSignID 
			,xIsRead 
			,xPageCount 
		) 
		SELECT TOP (@xMaxResult) j.xUserMsgID,j.xMessageID,j.xMsgNo,j.xCrDate
			,j.xTrackValue,j.xSenderName,j.xRecpList,j.xSubject,j.xFullPath,j.xMsgStatus
			,j.xProcessSignID,j.xIsRead,j.xPageCount FROM 
			(SELECT o.xUserMsgID 
				,o.xMessageID 
				,m.xMsgNo 
				--,m.xCrDate 
				,ISNULL(m.xCompleteDate,m.xScheduleDate) xCrDate
				,dbo.fxfn_Msg_Tracking_Concat(o.xMessageID) xTrackValue
				,m.xSenderName 
				,dbo.fxfn_Msg_Recipient_Concat(o.xMessageID) xRecpList
				,CASE WHEN m.xSubject IS NULL OR m.xSubject = '' THEN N'No subject' WHEN LEN(m.xSubject) > 45 THEN SUBSTRING(m.xSubject,1,45) + '.....' ELSE m.xSubject END AS N'xSubject' 
				,ISNULL(dbo.fxfn_Msg_TopXsactFullPath_get(o.xMessageID),'') xFullPath
				--,dbo.fxfn_Msg_StatusDef_get(CASE WHEN m.xIsPurge = 1 THEN 26 ELSE dbo.fxfn_Msg_LastStanding_Status_get(o.xMessageID) END) AS xMsgStatus 
				,dbo.fxfn_Msg_LSS_Info_get(o.xMessageID,o.xUserMsgID) xMsgStatus
				,o.xProcessSignID 
				,CASE WHEN o.xProcessSignID IN (1) THEN 0 
				WHEN o.xProcessSignID IN (2,3,4,5,6) THEN 1 
				END AS xIsRead 
				,dbo.fxfn_Msg_TopXsactPageCount_get(o.xMessageID) xPageCount 
				,ISNULL(m.xExtDownloadCount,0) xExtDownloadCount 
			FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
				RIGHT JOIN (select xMessageID 
					from dbo.fxtb_Messages_Transacts with (nolock) 
					where xTransactStatus IN (1,2,12,16,20,21,26) 
						and xIsNotifyTransaction = 0 
					group by xMessageID) t ON (o.xMessageID = t.xMessageID) 
				LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (o.xMessageID = m.xMessageID) 
			WHERE o.xUserID = @xUserID 
				AND o.xFolderID IN (1001,1003) 
				AND o.xIsDeleted = 0 
				AND m.xCrDate >= @xStartDate AND m.xCrDate < DATEADD(DAY,1,@xEndDate)) j 
		WHERE j.xIsRead <> @xIsRead AND (j.xExtDownloadCount BETWEEN @xExtDownloadCountStart AND @xExtDownloadCountEnd); 
	end 

	IF (@xFolderID = 1008) begin 
	--SELECT @xSysUnroutedID = xUserID 
	--FROM dbo.fxtb_Users WITH (NOLOCK) 
	--WHERE xUserName = N'SYS-UNROUTED'; 
		SELECT @xSysUnroutedID = CONVERT(bigint,dbo.fxfn_CfgValue_get(@xUserID,N'FAX.RECV.UNASSIGNED.USER')); 

		INSERT INTO @xResultTB 
		( 
			xUserMsgID 
			,xMessageID 
			,xMsgNo 
			,xCrDate 
			,xTrackValue 
			,xSenderName 
			,xRecpList 
			,xSubject 
			,xFullPath 
			,xMsgStatus 
			,xProcessSignID 
			,xIsRead 
			,xPageCount 
		) 
		SELECT TOP (@xMaxResult) j.xUserMsgID,j.xMessageID,j.xMsgNo,j.xCrDate
			,j.xTrackValue,j.xSenderName,j.xRecpList,j.xSubject,j.xFullPath,j.xMsgStatus
			,j.xProcessSignID,j.xIsRead,j.xPageCount FROM  
			(SELECT o.xUserMsgID 
				,o.xMessageID
				,m.xMsgNo 
				--,m.xCrDate 
				,ISNULL(m.xCompleteDate,m.xScheduleDate) xCrDate
				,dbo.fxfn_Msg_Tracking_Concat(o.xMessageID) xTrackValue
				,m.xSenderName 
				,dbo.fxfn_Msg_Recipient_Concat(o.xMessageID) xRecpList
				,CASE WHEN m.xSubject IS NULL OR m.xSubject = '' THEN N'No subject' WHEN LEN(m.xSubject) > 45 THEN SUBSTRING(m.xSubject,1,45) + '.....' ELSE m.xSubject END AS N'xSubject' 
				,ISNULL(dbo.fxfn_Msg_TopXsactFullPath_get(o.xMessageID),'') xFullPath
				--		,dbo.fxfn_Msg_StatusDef_get(CASE WHEN m.xIsPurge = 1 THEN 26 ELSE dbo.fxfn_Msg_LastStanding_Status_get(o.xMessageID) END) AS xMsgStatus 
				,dbo.fxfn_Msg_LSS_Info_get(o.xMessageID,o.xUserMsgID) xMsgStatus
				,o.xProcessSignID 
				,CASE WHEN o.xProcessSignID IN (1) THEN 0 
				WHEN o.xProcessSignID IN (2,3,4,5,6) THEN 1 
				END AS xIsRead 
				,dbo.fxfn_Msg_TopXsactPageCount_get(o.xMessageID) xPageCount 
				,ISNULL(m.xExtDownloadCount,0) xExtDownloadCount
			FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
			--			RIGHT JOIN (select xMessageID 
			--						from dbo.fxtb_Messages_Transacts with (nolock) 
			--						group by xMessageID) t ON (o.xMessageID = t.xMessageID) 
				LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (o.xMessageID = m.xMessageID) 
			WHERE o.xUserID = @xSysUnroutedID 
				AND m.xMsgTypeID = 2 
				AND o.xFolderID = 1001 
				AND o.xGrantOwnerType = 1  
				AND o.xIsDeleted = 0
				AND o.xFolderID <> 1007 
				AND m.xCrDate >= @xStartDate AND m.xCrDate < DATEADD(DAY,1,@xEndDate)) j 
		WHERE j.xIsRead <> @xIsRead AND (j.xExtDownloadCount BETWEEN @xExtDownloadCountStart AND @xExtDownloadCountEnd); 
	end 

	ELSE begin 
	-- Cancelled --
		IF (@xFolderID = 1005) begin 
			SET @xTransactStatus = 15; 
			SET @xSysFolderID = 1003; 
		end 
	-- Hold -- 
		IF (@xFolderID = 1006) begin 
			SET @xTransactStatus = 19; 
			SET @xSysFolderID = 1002; 
		end 

		INSERT INTO @xResultTB 
		( 
			xUserMsgID 
			,xMessageID 
			,xMsgNo 
			,xCrDate 
			,xTrackValue 
			,xSenderName 
			,xRecpList 
			,xSubject 
			,xFullPath 
			,xMsgStatus 
			,xProcessSignID 
			,xIsRead 
			,xPageCount
		) 
		SELECT TOP (@xMaxResult) j.xUserMsgID,j.xMessageID,j.xMsgNo,j.xCrDate
			,j.xTrackValue,j.xSenderName,j.xRecpList,j.xSubject,j.xFullPath,j.xMsgStatus
			,j.xProcessSignID,j.xIsRead,j.xPageCount FROM   
			(SELECT o.xUserMsgID 
				,o.xMessageID 
				,m.xMsgNo 
				--,m.xCrDate 
				,ISNULL(m.xCompleteDate,m.xScheduleDate) xCrDate
				,dbo.fxfn_Msg_Tracking_Concat(o.xMessageID) xTrackValue
				,m.xSenderName 
				,dbo.fxfn_Msg_Recipient_Concat(o.xMessageID) xRecpList
				,CASE WHEN m.xSubject IS NULL OR m.xSubject = '' THEN N'No subject' WHEN LEN(m.xSubject) > 45 THEN SUBSTRING(m.xSubject,1,45) + '.....' ELSE m.xSubject END AS N'xSubject' 
				,ISNULL(dbo.fxfn_Msg_TopXsactFullPath_get(o.xMessageID),'') xFullPath
				--,dbo.fxfn_Msg_StatusDef_get(CASE WHEN m.xIsPurge = 1 THEN 26 ELSE dbo.fxfn_Msg_LastStanding_Status_get(o.xMessageID) END) AS xMsgStatus 
				,dbo.fxfn_Msg_LSS_Info_get(o.xMessageID,o.xUserMsgID) xMsgStatus
				,o.xProcessSignID 
				,CASE WHEN o.xProcessSignID IN (1) THEN 0 
				WHEN o.xProcessSignID IN (2,3,4,5,6) THEN 1 
				END AS xIsRead 
				,dbo.fxfn_Msg_TopXsactPageCount_get(o.xMessageID) xPageCount
				,ISNULL(m.xExtDownloadCount,0) xExtDownloadCount 
			FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
				RIGHT JOIN (select xMessageID 
					from dbo.fxtb_Messages_Transacts with (nolock) 
					where xTransactStatus = @xTransactStatus 
					group by xMessageID) t ON (o.xMessageID = t.xMessageID) 
				LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (o.xMessageID = m.xMessageID) 
			WHERE o.xUserID = @xUserID 
				AND o.xFolderID = @xSysFolderID 
				AND o.xIsDeleted = 0 
				AND m.xCrDate >= @xStartDate AND m.xCrDate < DATEADD(DAY,1,@xEndDate)) j 
		WHERE j.xIsRead <> @xIsRead AND (j.xExtDownloadCount BETWEEN @xExtDownloadCountStart AND @xExtDownloadCountEnd);  
	end 
	RETURN; 
END";
        }
    }
}
