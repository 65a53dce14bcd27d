/*
 * Builds the CREATE FUNCTION script for a table-valued function that returns only each matching
 * owner row's xUserMsgID and xProcessSignID for a user and folder. It takes no read, download,
 * date or row-count inputs, so every owner row that passes a branch's filters is returned. Folders
 * 1001, 1002, 1003, 1007 and any above 1999 are read directly, skipping messages whose last
 * standing status is 19. Folder 1004 goes through transactions in a status set, 1008 through a
 * configured owner, and 1005 and 1006 through transaction status 15 or 19.
 */
using System;
using System.Linq;

namespace dbUpdatePatch
{
    partial class sql_FN
    {
        /// <summary>
        /// Returns only the script text; the caller decides when and where it is run.
        /// </summary>
        public static String fxfn_UserMsg_MsgList_get2()
        {
            // In folder 1004, owner rows in 1001 or 1003 qualify when their message has a
            // transaction with xIsNotifyTransaction 0 and status 1, 2, 12, 16, 20, 21 or 25; the
            // RIGHT JOIN acts as that filter because the WHERE needs a matched owner row. Folder
            // 1008 converts the FAX.RECV.UNASSIGNED.USER setting to a bigint owner ID and keeps
            // type 2 messages with grant owner type 1. The ELSE belongs only to the 1008 test, so
            // other folders reach it too. Outside 1005 (status 15, folder 1003) and 1006 (status
            // 19, folder 1002), its NULL filters add no rows.
            return @"CREATE FUNCTION [dbo].[fxfn_UserMsg_MsgList_get2] 
                ( 
	                @xUserID bigint 
	                ,@xFolderID int   
                ) 
                RETURNS
                @xResultTB TABLE 
                (
	                xUserMsgID bigint
	                ,xProcessSignID int 
                )
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xTransactStatus int;
	                DECLARE @xSysUnroutedID bigint;
	                DECLARE @xSysFolderID int;
                	
	                IF (@xFolderID = 1001 OR @xFolderID = 1002 OR @xFolderID = 1003 OR @xFolderID = 1007 OR @xFolderID > 1999) begin 
                	
		                INSERT INTO @xResultTB 
		                ( 
			                xUserMsgID
			                ,xProcessSignID
		                )
		                SELECT a.xUserMsgID,a.xProcessSignID 
		                FROM dbo.fxtb_Messages_Owners a WITH (NOLOCK) 
		                WHERE a.xUserID = @xUserID  
			                AND a.xFolderID = @xFolderID 
			                AND a.xIsDeleted = 0 
			                AND dbo.fxfn_Msg_LastStanding_Status_get(a.xMessageID) NOT IN (19); 
	                end

	                IF (@xFolderID = 1004) begin 
		                -- Failed --
		                INSERT INTO @xResultTB 
		                ( 
			                xUserMsgID 
			                ,xProcessSignID 
		                )
		                SELECT o.xUserMsgID,o.xProcessSignID 
		                FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
			                RIGHT JOIN (select xMessageID 
						                from dbo.fxtb_Messages_Transacts with (nolock) 
						                where xTransactStatus IN (1,2,12,16,20,21,25) 
								                and xIsNotifyTransaction = 0   
						                group by xMessageID) t ON (o.xMessageID = t.xMessageID) 
			                LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (o.xMessageID = m.xMessageID) 
		                WHERE o.xUserID = @xUserID 
			                AND o.xFolderID IN (1001,1003)
			                AND o.xIsDeleted = 0;

	                end

	                IF (@xFolderID = 1008) begin 
		                SELECT @xSysUnroutedID = CONVERT(bigint,dbo.fxfn_CfgValue_get(@xUserID,N'FAX.RECV.UNASSIGNED.USER'));

		                INSERT INTO @xResultTB 
		                ( 
			                xUserMsgID
			                ,xProcessSignID 
		                )
		                SELECT o.xUserMsgID,o.xProcessSignID 
		                FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
			                LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (o.xMessageID = m.xMessageID) 
		                WHERE o.xUserID = @xSysUnroutedID  
			                AND m.xMsgTypeID = 2 
			                AND o.xFolderID = 1001 
			                AND o.xGrantOwnerType = 1  
			                AND o.xIsDeleted = 0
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
			                ,xProcessSignID 
		                )
		                SELECT o.xUserMsgID,o.xProcessSignID 
		                FROM dbo.fxtb_Messages_Owners o WITH (NOLOCK) 
			                RIGHT JOIN (select xMessageID 
						                from dbo.fxtb_Messages_Transacts with (nolock) 
						                where xTransactStatus = @xTransactStatus   
						                group by xMessageID) t ON (o.xMessageID = t.xMessageID) 
			                LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (o.xMessageID = m.xMessageID) 
		                WHERE o.xUserID = @xUserID 
			                AND o.xFolderID = @xSysFolderID 
			                AND o.xIsDeleted = 0;
	                end

	                RETURN;   
                END ";
        }
    }
}
