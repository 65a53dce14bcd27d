/*
 * Holds the CREATE FUNCTION script for a table-valued function that returns one row of five
 * message counts for a user, each a COUNT over the message-owner table filtered by folder ID.
 */
using System;

namespace dbUpdatePatch
{
    partial class sql_FN
    {
        public static String fxfn_New_MsgCount_get()
        {
            // Inbox (1001) and trash (1007) count only undeleted rows with process sign 1, 3 or 5,
            // while outbox (1002) and hold (1006) count every row in their folder. The unassigned
            // count uses the user named SYS-UNROUTED; if no such user exists, its ID stays NULL
            // and that count is 0.
            return "CREATE FUNCTION [dbo].[fxfn_New_MsgCount_get] ( \t@xUserID bigint ) RETURNS @xResultTB TABLE ( \txInbox int \t,xOutbox int \t,xHold int \t,xTrash int \t,xUnassigned int ) WITH ENCRYPTION AS BEGIN  \tDECLARE @xInbox int; \tDECLARE @xOutbox int; \tDECLARE @xHold int; \tDECLARE @xTrash int; \tDECLARE @xUnassigned int; \tDECLARE @xSysUnroutedUserID bigint;  \tSELECT @xSysUnroutedUserID = xUserID \tFROM dbo.fxtb_Users WITH (NOLOCK) \tWHERE xUserName = N'SYS-UNROUTED';  \tSELECT @xInbox = COUNT(xMessageID) \tFROM dbo.fxtb_Messages_Owners WITH (NOLOCK) \tWHERE xUserID = @xUserID AND xFolderID = 1001 AND xProcessSignID IN (1,3,5) AND xIsDeleted = 0;  \tSELECT @xOutbox = COUNT(xMessageID) \tFROM dbo.fxtb_Messages_Owners WITH (NOLOCK) \tWHERE xUserID = @xUserID AND xFolderID = 1002;  \tSELECT @xHold = COUNT(xMessageID) \tFROM dbo.fxtb_Messages_Owners WITH (NOLOCK) \tWHERE xUserID = @xUserID AND xFolderID = 1006;  \tSELECT @xTrash = COUNT(xMessageID) \tFROM dbo.fxtb_Messages_Owners WITH (NOLOCK) \tWHERE xUserID = @xUserID AND xFolderID = 1007 AND xProcessSignID IN (1,3,5) AND xIsDeleted = 0;  \tSELECT @xUnassigned = COUNT(xMessageID) \tFROM dbo.fxtb_Messages_Owners WITH (NOLOCK) \tWHERE xUserID = @xSysUnroutedUserID AND xFolderID = 1001;  \tINSERT INTO @xResultTB VALUES (@xInbox,@xOutbox,@xHold,@xTrash,@xUnassigned);  \tRETURN; END ";
        }
    }
}
