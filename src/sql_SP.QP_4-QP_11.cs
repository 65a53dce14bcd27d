/*
 * Builds the T-SQL text of stored procedures that each hand one queued transmission to a caller,
 * with one C# method per queue number returning a CREATE PROCEDURE statement as a verbatim string.
 * Every generated procedure runs the same steps in order: it claims a row in its fxtb_Queue_N
 * table, reads the transmission's details into OUTPUT parameters, sets status 7 on the matching
 * row in fxtb_Messages_Transmits_N while reading back its attempt number, and then passes the same
 * ID and status to dbo.fxsp_Msg_Status_Transact_upd_byTransmit. The N in each method's name
 * matches both table suffixes inside its text, so those suffixes must change together. Queues 4 to
 * 7 share one output list, while queue 11 returns a different set.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using dbUpdatePatch.Properties;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        public static string fxsp_QP_4()
        { return 
            @"CREATE PROCEDURE [dbo].[fxsp_QP_4]  
( 
	@xMsgTransmitID bigint OUTPUT 
	,@xMsgTransactID bigint OUTPUT 
	,@xMsgCanonicalAddr nvarchar(255) OUTPUT 
	,@xDomainID bigint OUTPUT 
	,@xSenderName nvarchar(100) OUTPUT
	,@xRecpName nvarchar(100) OUTPUT 
	,@xPrioLevel int OUTPUT 
	,@xCurrAttemptNo int OUTPUT 
	,@xFinalFileName nvarchar(255) OUTPUT
	,@xFinalFilePath nvarchar(255) OUTPUT 
	,@xUserID bigint OUTPUT 
	,@xStorageID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xCurrDate datetime; 
	DECLARE @xDocumentID bigint;
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
	SET @xMsgTransmitID = NULL;


	UPDATE dbo.fxtb_Queue_4 WITH (ROWLOCK) 
	SET xPickable = 0 
		,@xMsgTransmitID = xMsgTransmitID = xMsgTransmitID 
		,xPickedDate = @xCurrDate 
	WHERE xMsgTransmitID = 
			( 
				SELECT TOP 1 q.xMsgTransmitID 
				FROM dbo.fxtb_Queue_4 q WITH (NOLOCK) 
				WHERE q.xPickable = 1 
						AND q.xIsPause = 0 
						AND q.xPriority = 
							( 
								SELECT MAX(b.xPriority) 
								FROM fxtb_Queue_4 b WITH (NOLOCK) 
								WHERE b.xPickable = 1 
										AND b.xIsPause = 0 
							)
				ORDER BY q.xMsgTransmitID ASC 
			) AND xPickable = 1 AND xIsPause = 0;

	SELECT @xFinalFileName = r.xOpFileName 
			,@xFinalFilePath = dbo.fxfn_Store_AddrPath_get(r.xStorageID,r.xFullPath) 
			,@xMsgCanonicalAddr = t.xMsgCanonicalAddr  
			,@xMsgTransactID = ta.xMsgTransactID 
			,@xRecpName = t.xRecpName 
			,@xSenderName = m.xSenderName 
			,@xDomainID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyDomainID ELSE m.xDomainID END 
			,@xPrioLevel = CASE 
				WHEN m.xPriority < 50 THEN 0 
				WHEN m.xPriority >= 50 AND m.xPriority < 60 THEN 1
				WHEN m.xPriority >= 60 AND m.xPriority < 70 THEN 2 
				WHEN m.xPriority >= 70 THEN 3 END 
			,@xUserID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyUserID ELSE m.xUserID END 
			,@xStorageID = r.xStorageID 
	FROM dbo.fxtb_Messages_Transmits_All ta WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (ta.xMsgTransactID = t.xMsgTransactID) 
			LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) 
			LEFT JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (t.xDocumentID = r.xSourceID) 
	WHERE ta.xMsgTransmitID = @xMsgTransmitID; 

	UPDATE dbo.fxtb_Messages_Transmits_4 WITH (ROWLOCK) 
	SET xTransmitStatus = 7 
		,@xCurrAttemptNo = xAttemptNo = xAttemptNo 
	WHERE xMsgTransmitID = @xMsgTransmitID;

	EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 7;
	
	RETURN;
END "; 
        }

        /// <summary>
        /// Returns the queue 5 procedure, which is identical to queue 4's apart from the table
        /// suffixes. Its SELECT maps the message priority to xPrioLevel in bands: below 50 gives 0,
        /// 50 to 59 gives 1, 60 to 69 gives 2, and 70 or above gives 3, so a priority of 65 yields
        /// 2. Because the CASE has no ELSE, a NULL priority yields NULL. For a notification
        /// transaction (xIsNotifyTransaction = 1), the domain and user come from the transaction's
        /// notify columns; otherwise they come from the message.
        /// </summary>
        public static string fxsp_QP_5()
        { return 
            @"CREATE PROCEDURE [dbo].[fxsp_QP_5]  
( 
	@xMsgTransmitID bigint OUTPUT 
	,@xMsgTransactID bigint OUTPUT 
	,@xMsgCanonicalAddr nvarchar(255) OUTPUT 
	,@xDomainID bigint OUTPUT 
	,@xSenderName nvarchar(100) OUTPUT
	,@xRecpName nvarchar(100) OUTPUT 
	,@xPrioLevel int OUTPUT 
	,@xCurrAttemptNo int OUTPUT 
	,@xFinalFileName nvarchar(255) OUTPUT
	,@xFinalFilePath nvarchar(255) OUTPUT 
	,@xUserID bigint OUTPUT 
	,@xStorageID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xCurrDate datetime; 
	DECLARE @xDocumentID bigint;
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
	SET @xMsgTransmitID = NULL;


	UPDATE dbo.fxtb_Queue_5 WITH (ROWLOCK) 
	SET xPickable = 0 
		,@xMsgTransmitID = xMsgTransmitID = xMsgTransmitID 
		,xPickedDate = @xCurrDate 
	WHERE xMsgTransmitID = 
			( 
				SELECT TOP 1 q.xMsgTransmitID 
				FROM dbo.fxtb_Queue_5 q WITH (NOLOCK) 
				WHERE q.xPickable = 1 
						AND q.xIsPause = 0
						AND q.xPriority = 
							( 
								SELECT MAX(b.xPriority) 
								FROM fxtb_Queue_5 b WITH (NOLOCK) 
								WHERE b.xPickable = 1 
										AND b.xIsPause = 0
							)
				ORDER BY q.xMsgTransmitID ASC 
			) AND xPickable = 1 AND xIsPause = 0;

	SELECT @xFinalFileName = r.xOpFileName 
			,@xFinalFilePath = dbo.fxfn_Store_AddrPath_get(r.xStorageID,r.xFullPath) 
			,@xMsgCanonicalAddr = t.xMsgCanonicalAddr  
			,@xMsgTransactID = ta.xMsgTransactID 
			,@xRecpName = t.xRecpName 
			,@xSenderName = m.xSenderName 
			,@xDomainID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyDomainID ELSE m.xDomainID END 
			,@xPrioLevel = CASE 
				WHEN m.xPriority < 50 THEN 0 
				WHEN m.xPriority >= 50 AND m.xPriority < 60 THEN 1
				WHEN m.xPriority >= 60 AND m.xPriority < 70 THEN 2 
				WHEN m.xPriority >= 70 THEN 3 END 
			,@xUserID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyUserID ELSE m.xUserID END 
			,@xStorageID = r.xStorageID 
	FROM dbo.fxtb_Messages_Transmits_All ta WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (ta.xMsgTransactID = t.xMsgTransactID) 
			LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) 
			LEFT JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (t.xDocumentID = r.xSourceID) 
	WHERE ta.xMsgTransmitID = @xMsgTransmitID; 

	UPDATE dbo.fxtb_Messages_Transmits_5 WITH (ROWLOCK) 
	SET xTransmitStatus = 7 
		,@xCurrAttemptNo = xAttemptNo = xAttemptNo 
	WHERE xMsgTransmitID = @xMsgTransmitID;

	EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 7;
	
	RETURN;
END "; 
        }

        /// <summary>
        /// Returns the queue 6 procedure, which matches queues 4 and 5 except for the table
        /// suffixes. The detail SELECT uses LEFT JOINs from fxtb_Messages_Transmits_All, so a
        /// transmission with no matching transact, message or render row still sets its outputs,
        /// and the missing columns come back as NULL. For example, when there is no render row, the
        /// file name, path and storage ID are NULL. When no queue row was claimed, the SELECT
        /// filters on a NULL ID and matches nothing, so the OUTPUT parameters keep the values the
        /// caller passed in.
        /// </summary>
        public static string fxsp_QP_6()
        { return 
            @"CREATE PROCEDURE [dbo].[fxsp_QP_6]  
( 
	@xMsgTransmitID bigint OUTPUT 
	,@xMsgTransactID bigint OUTPUT 
	,@xMsgCanonicalAddr nvarchar(255) OUTPUT 
	,@xDomainID bigint OUTPUT 
	,@xSenderName nvarchar(100) OUTPUT
	,@xRecpName nvarchar(100) OUTPUT 
	,@xPrioLevel int OUTPUT 
	,@xCurrAttemptNo int OUTPUT 
	,@xFinalFileName nvarchar(255) OUTPUT
	,@xFinalFilePath nvarchar(255) OUTPUT 
	,@xUserID bigint OUTPUT 
	,@xStorageID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xCurrDate datetime; 
	DECLARE @xDocumentID bigint;
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
	SET @xMsgTransmitID = NULL;


	UPDATE dbo.fxtb_Queue_6 WITH (ROWLOCK) 
	SET xPickable = 0 
		,@xMsgTransmitID = xMsgTransmitID = xMsgTransmitID 
		,xPickedDate = @xCurrDate 
	WHERE xMsgTransmitID = 
			( 
				SELECT TOP 1 q.xMsgTransmitID 
				FROM dbo.fxtb_Queue_6 q WITH (NOLOCK) 
				WHERE q.xPickable = 1 
						AND q.xIsPause = 0
						AND q.xPriority = 
							( 
								SELECT MAX(b.xPriority) 
								FROM fxtb_Queue_6 b WITH (NOLOCK) 
								WHERE b.xPickable = 1 
										AND b.xIsPause = 0 
							)
				ORDER BY q.xMsgTransmitID ASC 
			) AND xPickable = 1 AND xIsPause = 0;

	SELECT @xFinalFileName = r.xOpFileName 
			,@xFinalFilePath = dbo.fxfn_Store_AddrPath_get(r.xStorageID,r.xFullPath)  
			,@xMsgCanonicalAddr = t.xMsgCanonicalAddr  
			,@xMsgTransactID = ta.xMsgTransactID 
			,@xRecpName = t.xRecpName 
			,@xSenderName = m.xSenderName 
			,@xDomainID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyDomainID ELSE m.xDomainID END 
			,@xPrioLevel = CASE 
				WHEN m.xPriority < 50 THEN 0 
				WHEN m.xPriority >= 50 AND m.xPriority < 60 THEN 1
				WHEN m.xPriority >= 60 AND m.xPriority < 70 THEN 2 
				WHEN m.xPriority >= 70 THEN 3 END 
			,@xUserID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyUserID ELSE m.xUserID END 
			,@xStorageID = r.xStorageID 
	FROM dbo.fxtb_Messages_Transmits_All ta WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (ta.xMsgTransactID = t.xMsgTransactID) 
			LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) 
			LEFT JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (t.xDocumentID = r.xSourceID) 
	WHERE ta.xMsgTransmitID = @xMsgTransmitID; 

	UPDATE dbo.fxtb_Messages_Transmits_6 WITH (ROWLOCK) 
	SET xTransmitStatus = 7 
		,@xCurrAttemptNo = xAttemptNo = xAttemptNo 
	WHERE xMsgTransmitID = @xMsgTransmitID;

	EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 7;
	
	RETURN;
END "; 
        }

        public static string fxsp_QP_7()
        { return 
            @"CREATE PROCEDURE [dbo].[fxsp_QP_7]  
( 
	@xMsgTransmitID bigint OUTPUT 
	,@xMsgTransactID bigint OUTPUT 
	,@xMsgCanonicalAddr nvarchar(255) OUTPUT 
	,@xDomainID bigint OUTPUT 
	,@xSenderName nvarchar(100) OUTPUT
	,@xRecpName nvarchar(100) OUTPUT 
	,@xPrioLevel int OUTPUT 
	,@xCurrAttemptNo int OUTPUT 
	,@xFinalFileName nvarchar(255) OUTPUT
	,@xFinalFilePath nvarchar(255) OUTPUT 
	,@xUserID bigint OUTPUT 
	,@xStorageID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xCurrDate datetime; 
	DECLARE @xDocumentID bigint;
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
	SET @xMsgTransmitID = NULL;


	UPDATE dbo.fxtb_Queue_7 WITH (ROWLOCK) 
	SET xPickable = 0 
		,@xMsgTransmitID = xMsgTransmitID = xMsgTransmitID 
		,xPickedDate = @xCurrDate 
	WHERE xMsgTransmitID = 
			( 
				SELECT TOP 1 q.xMsgTransmitID 
				FROM dbo.fxtb_Queue_7 q WITH (NOLOCK) 
				WHERE q.xPickable = 1 
						AND q.xIsPause = 0
						AND q.xPriority = 
							( 
								SELECT MAX(b.xPriority) 
								FROM fxtb_Queue_7 b WITH (NOLOCK) 
								WHERE b.xPickable = 1 
										AND b.xIsPause = 0
							)
				ORDER BY q.xMsgTransmitID ASC 
			) AND xPickable = 1 AND xIsPause = 0;

	SELECT @xFinalFileName = r.xOpFileName 
			,@xFinalFilePath = dbo.fxfn_Store_AddrPath_get(r.xStorageID,r.xFullPath)  
			,@xMsgCanonicalAddr = t.xMsgCanonicalAddr  
			,@xMsgTransactID = ta.xMsgTransactID 
			,@xRecpName = t.xRecpName 
			,@xSenderName = m.xSenderName 
			,@xDomainID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyDomainID ELSE m.xDomainID END 
			,@xPrioLevel = CASE 
				WHEN m.xPriority < 50 THEN 0 
				WHEN m.xPriority >= 50 AND m.xPriority < 60 THEN 1
				WHEN m.xPriority >= 60 AND m.xPriority < 70 THEN 2 
				WHEN m.xPriority >= 70 THEN 3 END 
			,@xUserID = CASE WHEN t.xIsNotifyTransaction = 1 THEN t.xNotifyUserID ELSE m.xUserID END 
			,@xStorageID = r.xStorageID 
	FROM dbo.fxtb_Messages_Transmits_All ta WITH (NOLOCK) 
			LEFT JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (ta.xMsgTransactID = t.xMsgTransactID) 
			LEFT JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (t.xMessageID = m.xMessageID) 
			LEFT JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (t.xDocumentID = r.xSourceID) 
	WHERE ta.xMsgTransmitID = @xMsgTransmitID; 

	UPDATE dbo.fxtb_Messages_Transmits_7 WITH (ROWLOCK) 
	SET xTransmitStatus = 7 
		,@xCurrAttemptNo = xAttemptNo = xAttemptNo 
	WHERE xMsgTransmitID = @xMsgTransmitID;

	EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 7;
	
	RETURN;
END"; 
        }


        /// <summary>
        /// Returns the queue 11 procedure, which claims and marks rows the same way as the other
        /// queues but returns a different set of outputs. The local caller ID is read from the user
        /// configuration key FAX.SEND.LOCAL.CALLER.ID, for the user that
        /// dbo.fxfn_UserID_Frm_TransactID_get resolves from the transaction. Unlike queues 4 to 7,
        /// the SELECT uses inner JOINs. If the transact, render or message row is missing, no
        /// outputs are assigned, yet the queue row stays claimed and the transmit status is still
        /// set to 7.
        /// </summary>
        public static string fxsp_QP_11()
        { return 
            @"CREATE PROCEDURE [dbo].[fxsp_QP_11]  
( 
	@xMsgTransmitID bigint OUTPUT 
	,@xMsgTransactID bigint OUTPUT 
	,@xMsgDisplayAddr nvarchar(255) OUTPUT
 	,@xUserID bigint OUTPUT   
	,@xLocalCSID nvarchar(100) OUTPUT 
	,@xLocalCallerID nvarchar(100) OUTPUT
	,@xCurrAttemptNo int OUTPUT 
	,@xFinalFileName nvarchar(255) OUTPUT
	,@xFinalFilePath nvarchar(255) OUTPUT 
	,@xStorageID int OUTPUT 
	,@xMessageID bigint OUTPUT 
	,@xRecpUserID bigint OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xCurrDate datetime; 
	DECLARE @xDocumentID bigint;
	--SET @xCurrDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xCurrDate = GETUTCDATE();
	SET @xMsgTransmitID = NULL;

	UPDATE dbo.fxtb_Queue_11 WITH (ROWLOCK) 
	SET xPickable = 0 
		,@xMsgTransmitID = xMsgTransmitID = xMsgTransmitID 
		,xPickedDate = @xCurrDate 
	WHERE xMsgTransmitID = 
			( 
				SELECT TOP 1 q.xMsgTransmitID 
				FROM dbo.fxtb_Queue_11 q WITH (NOLOCK) 
				WHERE q.xPickable = 1 
						AND q.xIsPause = 0
						AND q.xPriority = 
							( 
								SELECT MAX(b.xPriority) 
								FROM fxtb_Queue_11 b WITH (NOLOCK) 
								WHERE b.xPickable = 1 
										AND b.xIsPause = 0
							)
				ORDER BY q.xMsgTransmitID ASC 
			) AND xPickable = 1 AND xIsPause = 0;	

	SELECT @xMsgTransactID = ta.xMsgTransactID 
		,@xLocalCallerID = dbo.fxfn_User_Cfg_get(dbo.fxfn_UserID_Frm_TransactID_get(ta.xMsgTransactID),N'FAX.SEND.LOCAL.CALLER.ID') 
		,@xLocalCSID = t.xLocalCSID
		,@xMsgDisplayAddr = t.xMsgDisplayAddr 
		,@xRecpUserID = t.xMsgCanonicalAddr -- recipient UserID
		,@xMessageID = t.xMessageID  
		,@xFinalFileName = r.xOpFileName 
		,@xFinalFilePath = dbo.fxfn_Store_AddrPath_get(r.xStorageID,r.xFullPath) 
		,@xStorageID = r.xStorageID 
		,@xUserID = m.xUserID -- sender UserID 
	FROM dbo.fxtb_Messages_Transmits_All ta WITH (NOLOCK) 
		JOIN dbo.fxtb_Messages_Transacts t WITH (NOLOCK) ON (t.xMsgTransactID = ta.xMsgTransactID) 
		JOIN dbo.fxtb_WF_Render r WITH (NOLOCK) ON (r.xSourceID = t.xDocumentID) 
		JOIN dbo.fxtb_Messages m WITH (NOLOCK) ON (m.xMessageID = t.xMessageID)
	WHERE ta.xMsgTransmitID = @xMsgTransmitID; 

	UPDATE dbo.fxtb_Messages_Transmits_11 WITH (ROWLOCK) 
	SET xTransmitStatus = 7 
		,@xCurrAttemptNo = xAttemptNo = xAttemptNo 
	WHERE xMsgTransmitID = @xMsgTransmitID;

	EXECUTE dbo.fxsp_Msg_Status_Transact_upd_byTransmit @xMsgTransmitID, 7;

	RETURN;
END "; 
        }

    }}
