/*
 * Builds and returns, as a C# string, the T-SQL that creates a stored procedure which applies one
 * of six message actions chosen by @xMsgActionID: reassigning ownership, flagging owner rows
 * deleted, cancelling, pausing or resuming a message across its owner, transact, transmit, queue
 * and schedule tables. Per-address-type tables are reached by building each table name from a loop
 * counter and running the statement through sp_executesql. The procedure reports back through
 * @xResultID and @xApproverUserID, and action 4 also returns a result set.
 */
using System;
using System.Collections.Generic;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// Does no work besides returning the script text, so the database changes happen only when
        /// a caller executes the returned string. Because the text is a CREATE PROCEDURE, executing
        /// it where dbo.fxsp_Msg_Action_exe already exists raises an error rather than replacing
        /// the procedure. The literal is verbatim, so the SQL's single quotes, such as the empty ''
        /// comparisons and the dynamic SQL bodies, need no escaping.
        /// </summary>
        public static String fxsp_Msg_Action_exe()
        {
            // Each action first sets a base code in @xResultID, then a second code if @@ERROR is
            // nonzero, and @@ERROR reflects only the statement just before it. For example, action
            // 3 starts at 944 and becomes 945 only if the final owner UPDATE fails. The loops
            // count 11 down to 1 but run only for 11 and 7 to 1. Counter 11 becomes '11' in
            // @xBaseAddrTypeID, giving dbo.fxtb_Schedule_11, while 8 to 10 are skipped. Action 6
            // returns 983 when rendered and distinct document counts differ. Actions 1 and 2 then
            // log history with the final code.
            return @"CREATE PROCEDURE [dbo].[fxsp_Msg_Action_exe]
			( 
				@xMsgActionID int 
				,@xMessageID bigint
				,@xExecuteByUserID bigint 
				,@xExecuteToUserID bigint 
				,@xUserMsgID bigint 
				,@xApproverUserID bigint OUTPUT 
				,@xResultID int OUTPUT
			)
			AS 
			BEGIN 
				-- @xMsgActionID = 1 : Forward To User 
				-- @xMsgActionID = 2 : Assign To User 
				-- @xMsgActionID = 3 : Delete (Flag off the xIsDelete field) 
				-- @xMsgActionID = 4 : Cancel outbound Message
				-- @xMsgActionID = 5 : Pause 
				-- @xMsgActionID = 6 : Resume Pause/Hold Message
				DECLARE @xFolderID int;		
				DECLARE @xAddrTypeCount int; 
				DECLARE @xSQL1 nvarchar(1000); 
				DECLARE @xBaseAddrTypeID nvarchar(2);
				DECLARE @xDoneDate datetime; 
				DECLARE @xIsPauseMsg bit; 
				DECLARE @xTotalRenderedCount int; 
				DECLARE @xApprovalCount int;
				DECLARE @xIsMsgComplete bit;
				DECLARE @xTotalDocCount int;
				DECLARE @xSysUnroutedUserID bigint; 
				DECLARE @xReqStatus int; 
				DECLARE @xOutputUserMsgID bigint;
				DECLARE @tb_Action4 TABLE (xServerIP varchar(50),xPortNo int,xEFDR bit);
				DECLARE @xRenderJobID bigint;

				SET @xIsMsgComplete = 0;
				--SET @xDoneDate = GETDATE();
				/* UTC - comment line above and uncomment line below */
				SET @xDoneDate = GETUTCDATE();
				SET @xApproverUserID = 0;
				SET NOCOUNT ON;

				IF (@xMsgActionID = 1) begin  
					SET @xResultID = 940;
		
					SELECT @xIsMsgComplete = 1 
					FROM dbo.fxtb_Messages WITH (NOLOCK) 
					WHERE xCompleteDate IS NOT NULL OR xCompleteDate <> ''; 

					IF (@xIsMsgComplete = 1) begin 
						IF (@xExecuteByUserID <> @xExecuteToUserID) begin 
							EXECUTE dbo.fxsp_Msg_Owner_cr @xExecuteToUserID,@xMessageID,3,1001,@xExecuteByUserID; --[] 	

							IF (@xUserMsgID <> -1) begin 
								UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
								set xProcessSignID = (CASE WHEN xProcessSignID IN (1,3,5) THEN 3 WHEN xProcessSignID IN (2,4,6) THEN 4 ELSE 3 END)
								WHERE xUserMsgID = @xUserMsgID AND xUserID = @xExecuteByUserID;
							end 
							ELSE begin 
								IF (@xExecuteByUserID <> @xExecuteToUserID) begin 
									UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
									set xProcessSignID = (CASE WHEN xProcessSignID IN (1,3,5) THEN 3 WHEN xProcessSignID IN (2,4,6) THEN 4 ELSE 3 END)
									WHERE xUserID = @xExecuteByUserID AND xMessageID = @xMessageID;
								end
							end
						end
						ELSE begin 
							IF (@xUserMsgID <> -1) begin 
								UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
								SET xProcessSignID = 1 
								WHERE xUserMsgID = @xUserMsgID AND xUserID = @xExecuteByUserID;
							end 
							ELSE begin 
								IF (@xExecuteByUserID <> @xExecuteToUserID) begin 
									UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
									SET xProcessSignID = 1 
									WHERE xUserID = @xExecuteByUserID AND xMessageID = @xMessageID;
								end
							end
						end
					end	

					if (@@ERROR <> 0) 
						SET @xResultID = 941;
				end

				IF (@xMsgActionID = 2) begin 
					SET @xResultID = 942;
			
					EXECUTE dbo.fxsp_Msg_Owner_cr @xExecuteToUserID,@xMessageID,2,1001,@xExecuteByUserID;
		
					--SELECT @xSysUnroutedUserID = xUserID 
					--FROM dbo.fxtb_Users WITH (NOLOCK) 
					--WHERE xUserName = N'SYS-UNROUTED';

					SELECT @xSysUnroutedUserID = CONVERT(bigint,dbo.fxfn_CfgValue_get(@xExecuteByUserID,N'FAX.RECV.UNASSIGNED.USER'));

					IF (@xUserMsgID <> -1) begin 
						UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
						SET xIsDeleted = 1 
						WHERE xUserMsgID = @xUserMsgID;
					end 
					ELSE begin 	
						UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
						SET xIsDeleted = 1 
						WHERE xUserID = @xSysUnroutedUserID		
								AND xMessageID = @xMessageID;
					end		
	
					if (@@ERROR <> 0) 
						SET @xResultID = 943;
				end 
	
				IF (@xMsgActionID = 3) begin 
					SET @xResultID = 944;

					IF (@xUserMsgID <> -1) begin 
						UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
						SET xIsDeleted = 1 
						WHERE xUserMsgID = @xUserMsgID;
					end 
					ELSE begin 
						UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
						SET xIsDeleted = 1 
						WHERE xUserID = @xExecuteByUserID 
								AND xMessageID = @xMessageID;
					end		

					if (@@ERROR <> 0) 
						SET @xResultID = 945;
				end 

				IF (@xMsgActionID = 4) begin 
					SET @xResultID = 946;
					SET @xAddrTypeCount = 11;

					--DELETE FROM dbo.fxth_ApprovalReqList WHERE xMessageID = @xMessageID;

					UPDATE dbo.fxtb_ApprovalReqList WITH (ROWLOCK) 
					SET xReqStatus = 15 
					WHERE xMessageID = @xMessageID;
	
					UPDATE dbo.fxtb_WF_Render_Jobs 
					SET xRenderStatus = 15
						,@xRenderJobID = xRenderJobID 
					WHERE xSourceID = @xMessageID AND xSourceTypeID = 2;

					UPDATE dbo.fxtb_WF_Render 
					SET xRenderStatus = 15 
					WHERE xRenderJobID = @xRenderJobID AND xRenderStatus IN (5);

					WHILE (@xAddrTypeCount > 0) begin 
						IF (@xAddrTypeCount IN (11,7,6,5,4,3,2,1)) begin 
							SET @xBaseAddrTypeID = @xAddrTypeCount;
							SET @xSQL1 = N'
							DELETE FROM dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N'  
							WHERE xMsgTransmitID IN 
								(
									SELECT b.xMsgTransmitID
									FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
											RIGHT JOIN dbo.fxtb_Messages_Transmits_ALL b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID AND b.xBaseAddrTypeID = @xAddrTypeCount) 
									WHERE a.xMessageID = @xMessageID  
								)';

							EXECUTE sp_executesql @xSQL1 
											,N'@xAddrTypeCount int 
												,@xMessageID bigint' 
										,@xAddrTypeCount
										,@xMessageID;
						end
			
						SET @xAddrTypeCount = @xAddrTypeCount - 1;		
					end	
			
					if (@@ERROR <> 0) 
						SET @xResultID = 947;

					--# obtain queue that already in sending mode
					INSERT INTO @tb_Action4 
					SELECT q2.xServerIP,q2.xPortNo,ag.xEFDR  
					FROM dbo.fxtb_Messages_Transmits_All a WITH (NOLOCK) 
						JOIN dbo.fxtb_Queue_2 q2 WITH (NOLOCK) ON (a.xMsgTransmitID = q2.xMsgTransmitID AND q2.xPickable = 0) 
						JOIN dbo.fxtb_Agents ag WITH (NOLOCK) ON (q2.xAgentID = ag.xAgentID)
					WHERE a.xMessageID = @xMessageID;
		
					SET @xSQL1 = N'';	
					SET @xAddrTypeCount = 11;
					WHILE (@xAddrTypeCount > 0) begin 
						IF (@xAddrTypeCount IN (11,7,6,5,4,3,2,1)) begin 
							SET @xBaseAddrTypeID = @xAddrTypeCount; 						
							SET @xSQL1 = N'
							DELETE FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N'  
							WHERE xMsgTransmitID IN 
								(
									SELECT b.xMsgTransmitID
									FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
											RIGHT JOIN dbo.fxtb_Messages_Transmits_ALL b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID AND b.xBaseAddrTypeID = @xAddrTypeCount) 
									WHERE a.xMessageID = @xMessageID  
								) 
							AND xPickable = 1';

							EXECUTE sp_executesql @xSQL1 
											,N'@xAddrTypeCount int 
												,@xMessageID bigint' 
										,@xAddrTypeCount
										,@xMessageID;		
						end
			
						SET @xAddrTypeCount = @xAddrTypeCount - 1;		
					end
	
					if (@@ERROR <> 0) 
						SET @xResultID = 947;

					SET @xSQL1 = N'';
					SET @xAddrTypeCount = 11;
					WHILE (@xAddrTypeCount > 0) begin 
						IF (@xAddrTypeCount IN (11,7,6,5,4,3,2,1)) begin 
							SET @xBaseAddrTypeID = @xAddrTypeCount;
							SET @xSQL1 = N'
							UPDATE t WITH (ROWLOCK) 
							SET xTransmitStatus = 15 
								,xCompleteDate = @xDoneDate 
							FROM dbo.fxtb_Messages_Transmits_' + @xBaseAddrTypeID + N' t 
							WHERE t.xMsgTransmitID IN 
								(
									SELECT MAX(b.xMsgTransmitID) 
									FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
											RIGHT JOIN dbo.fxtb_Messages_Transmits_ALL b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID AND b.xBaseAddrTypeID = @xAddrTypeCount) 
									WHERE a.xMessageID = @xMessageID  
								) 
								AND xTransmitStatus IN (3,4,5,6,7)';

							EXECUTE sp_executesql @xSQL1 
											,N'@xAddrTypeCount int 
												,@xMessageID bigint
												,@xDoneDate datetime' 
											,@xAddrTypeCount
											,@xMessageID
											,@xDoneDate;
						end
			
						SET @xAddrTypeCount = @xAddrTypeCount - 1;		
					end				

					if (@@ERROR <> 0) 
						SET @xResultID = 947;

					UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
					SET xTransactStatus = 15 
						,xMsgCompleteDate = @xDoneDate 
					WHERE xMessageID = @xMessageID; 

					if (@@ERROR <> 0) 
						SET @xResultID = 947;

					UPDATE dbo.fxtb_Messages WITH (ROWLOCK) 
					SET xFolderID = 1003 
						,xCompleteDate = @xDoneDate 
					WHERE xMessageID = @xMessageID; 

					if (@@ERROR <> 0) 
						SET @xResultID = 947;

					UPDATE dbo.fxtb_Messages_Owners WITH (ROWLOCK) 
					SET xFolderID = 1003 
					WHERE xMessageID = @xMessageID;
		
					SELECT * FROM @tb_Action4;
				end

				IF (@xMsgActionID = 5) begin 
					SET @xResultID = 948;
		
					SELECT @xApprovalCount = COUNT(xMsgTransactID) 
					FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
					WHERE xMessageID = @xMessageID 
							AND xTransactStatus = 10;

					IF (@xApprovalCount = 0) begin 
						UPDATE dbo.fxtb_Messages WITH (ROWLOCK) 
							SET xIsPause = 1 WHERE xMessageID = @xMessageID;

					UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK)
						SET xTransactStatus = 23
						WHERE xMsgTransactID IN (SELECT xMsgTransactID FROM (
							SELECT T.xMsgTransactID,
							CASE 
								WHEN T.xAddressTypeID = 1 THEN (Select TOP 1 T1.xTransmitStatus FROM [dbo].[fxtb_Messages_Transmits_1] T1 WHERE T1.xMsgTransactID = T.xMsgTransactID ORDER BY T1.xCrDate desc)
								WHEN T.xAddressTypeID = 2 THEN (Select TOP 1 T2.xTransmitStatus FROM [dbo].[fxtb_Messages_Transmits_2] T2 WHERE T2.xMsgTransactID = T.xMsgTransactID ORDER BY T2.xCrDate desc)
								WHEN T.xAddressTypeID = 3 THEN (Select TOP 1 T3.xTransmitStatus FROM [dbo].[fxtb_Messages_Transmits_3] T3 WHERE T3.xMsgTransactID = T.xMsgTransactID ORDER BY T3.xCrDate desc)
								WHEN T.xAddressTypeID = 4 THEN (Select TOP 1 T4.xTransmitStatus FROM [dbo].[fxtb_Messages_Transmits_4] T4 WHERE T4.xMsgTransactID = T.xMsgTransactID ORDER BY T4.xCrDate desc)
								WHEN T.xAddressTypeID = 5 THEN (Select TOP 1 T5.xTransmitStatus FROM [dbo].[fxtb_Messages_Transmits_5] T5 WHERE T5.xMsgTransactID = T.xMsgTransactID ORDER BY T5.xCrDate desc)
								WHEN T.xAddressTypeID = 6 THEN (Select TOP 1 T6.xTransmitStatus FROM [dbo].[fxtb_Messages_Transmits_6] T6 WHERE T6.xMsgTransactID = T.xMsgTransactID ORDER BY T6.xCrDate desc)
								WHEN T.xAddressTypeID = 7 THEN (Select TOP 1 T7.xTransmitStatus FROM [dbo].[fxtb_Messages_Transmits_7] T7 WHERE T7.xMsgTransactID = T.xMsgTransactID ORDER BY T7.xCrDate desc)
								WHEN T.xAddressTypeID = 9 THEN (Select TOP 1 T7.xTransmitStatus FROM [dbo].[fxtb_Messages_Transmits_2] T7 WHERE T7.xMsgTransactID = T.xMsgTransactID ORDER BY T7.xCrDate desc)
								WHEN T.xAddressTypeID = 11 THEN (Select TOP 1  T11.xTransmitStatus FROM [dbo].[fxtb_Messages_Transmits_11] T11 WHERE T11.xMsgTransactID = T.xMsgTransactID ORDER BY T11.xCrDate desc)
								ELSE NULL END xTransmitStatus
							FROM dbo.fxtb_Messages_Transacts T WITH (ROWLOCK)
							WHERE T.xMessageID = @xMessageID AND T.xTransactStatus NOT IN (0,1,2,7, 10,15,16,18,19,20,21,28)
							AND T.xIsNotifyTransaction = 0 ) A
							WHERE xTransmitStatus NOT IN (0,1,2,7, 10,15,16,18,19,20,21,28))

						-- [Pausing All Queue Transmission] --
						SET @xSQL1 = N'';
						SET @xAddrTypeCount = 11;
						WHILE (@xAddrTypeCount > 0) begin 
							IF (@xAddrTypeCount IN (11,7,6,5,4,3,2,1)) begin 
								SET @xBaseAddrTypeID = @xAddrTypeCount;
								SET @xSQL1 = N'
								UPDATE qt WITH (ROWLOCK) 
								SET xIsPause = 1  
								FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N' qt 
								WHERE qt.xMsgTransmitID IN 
									(
										SELECT b.xMsgTransmitID
										FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
												RIGHT JOIN dbo.fxtb_Messages_Transmits_ALL b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID AND b.xBaseAddrTypeID = @xAddrTypeCount AND a.xIsNotifyTransaction = 0) 
										WHERE a.xMessageID = @xMessageID  
									)
									AND xPickable = 1';

								EXECUTE sp_executesql @xSQL1 
												,N'@xAddrTypeCount int 
													,@xMessageID bigint' 
											,@xAddrTypeCount
											,@xMessageID;				
							end
			
							SET @xAddrTypeCount = @xAddrTypeCount - 1;		
						end		

						-- [Pausing All Schedule Transmission] --
						SET @xSQL1 = N'';
						SET @xAddrTypeCount = 11;
						WHILE (@xAddrTypeCount > 0) begin 
							IF (@xAddrTypeCount IN (11,7,6,5,4,3,2,1)) begin 
								SET @xBaseAddrTypeID = @xAddrTypeCount;
								SET @xSQL1 = N'
								UPDATE st WITH (ROWLOCK) 
								SET xIsPause = 1  
								FROM dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N' st 
								WHERE st.xMsgTransmitID IN 
									(
										SELECT b.xMsgTransmitID
										FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
												RIGHT JOIN dbo.fxtb_Messages_Transmits_ALL b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID AND b.xBaseAddrTypeID = @xAddrTypeCount AND a.xIsNotifyTransaction = 0) 
										WHERE a.xMessageID = @xMessageID  
									)';

								EXECUTE sp_executesql @xSQL1 
												,N'@xAddrTypeCount int 
													,@xMessageID bigint' 
											,@xAddrTypeCount
											,@xMessageID;
							end
			
							SET @xAddrTypeCount = @xAddrTypeCount - 1;		
						end				
			
						IF (@@ERROR <> 0) 
							SET @xResultID = 949;
					end
				end

				IF (@xMsgActionID = 6) begin 
					SET @xResultID = 980;
		
					SELECT @xIsPauseMsg = xIsPause 
					FROM dbo.fxtb_Messages WITH (NOLOCK) 
					WHERE xMessageID = @xMessageID;
		
					IF (@xIsPauseMsg = 1) begin 
						UPDATE dbo.fxtb_Messages WITH (ROWLOCK) 
							SET xIsPause = 0 WHERE xMessageID = @xMessageID;

						UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
							SET xTransactStatus = 24 WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0 AND xTransactStatus = 23; -- Pause

						-- [Resume All Queue Transmission] --
						SET @xSQL1 = N'';
						SET @xAddrTypeCount = 11;
						WHILE (@xAddrTypeCount > 0) begin 
							IF (@xAddrTypeCount IN (11,7,6,5,4,3,2,1)) begin 
								SET @xBaseAddrTypeID = @xAddrTypeCount;
								SET @xSQL1 = N'
								UPDATE qt WITH (ROWLOCK) 
								SET xIsPause = 0  
								FROM dbo.fxtb_Queue_' + @xBaseAddrTypeID + N' qt 
								WHERE qt.xMsgTransmitID IN 
									(
										SELECT b.xMsgTransmitID
										FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
												RIGHT JOIN dbo.fxtb_Messages_Transmits_ALL b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID AND b.xBaseAddrTypeID = @xAddrTypeCount) 
										WHERE a.xMessageID = @xMessageID  
									)';

								EXECUTE sp_executesql @xSQL1 
												,N'@xAddrTypeCount int 
													,@xMessageID bigint' 
											,@xAddrTypeCount
											,@xMessageID;				
							end
			
							SET @xAddrTypeCount = @xAddrTypeCount - 1;		
						end		

						-- [Resume All Schedule Transmission] --
						SET @xSQL1 = N'';
						SET @xAddrTypeCount = 11;
						WHILE (@xAddrTypeCount > 0) begin 
							IF (@xAddrTypeCount IN (11,7,6,5,4,3,2,1)) begin 				
								SET @xBaseAddrTypeID = @xAddrTypeCount;
								SET @xSQL1 = N'
								UPDATE st WITH (ROWLOCK) 
								SET xIsPause = 0  
								FROM dbo.fxtb_Schedule_' + @xBaseAddrTypeID + N' st 
								WHERE st.xMsgTransmitID IN 
									(
										SELECT b.xMsgTransmitID
										FROM dbo.fxtb_Messages_Transacts a WITH (NOLOCK) 
												RIGHT JOIN dbo.fxtb_Messages_Transmits_ALL b WITH (NOLOCK) ON (a.xMsgTransactID = b.xMsgTransactID AND b.xBaseAddrTypeID = @xAddrTypeCount) 
										WHERE a.xMessageID = @xMessageID  
									)';

								EXECUTE sp_executesql @xSQL1 
												,N'@xAddrTypeCount int 
													,@xMessageID bigint' 
												,@xAddrTypeCount
												,@xMessageID;
							end
			
							SET @xAddrTypeCount = @xAddrTypeCount - 1;		
						end				
			
						IF (@@ERROR <> 0) 
							SET @xResultID = 981;
					end 

					ELSE begin 
						SELECT @xTotalRenderedCount = COUNT(a.xSourceID) FROM (
						SELECT r.xSourceID   
						FROM dbo.fxtb_Messages_Transacts t WITH (NOLOCK)   
							,dbo.fxtb_WF_Render r WITH (NOLOCK) 
						WHERE t.xDocumentID = r.xSourceID 
								AND t.xTransactStatus = 19  
								AND t.xMessageid = @xMessageID 
						GROUP BY r.xSourceID) a;   

						SELECT @xTotalDocCount = COUNT(DISTINCT xDocumentID)  
						FROM dbo.fxtb_Messages_Transacts WITH (NOLOCK) 
						WHERE xMessageID = @xMessageID;

						SET @xResultID = 982;

						IF (@xTotalRenderedCount = @xTotalDocCount) begin 
							SELECT @xReqStatus = xReqStatus 
							FROM dbo.fxtb_ApprovalReqList WITH (NOLOCK) 
							WHERE xMessageID = @xMessageID;

							IF (@xReqStatus = 3) begin 
								UPDATE dbo.fxtb_Messages_Transacts 
								SET xTransactStatus = 10 
								WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0;
					
								UPDATE dbo.fxtb_ApprovalReqList WITH (ROWLOCK) 
								SET xReqStatus = 10 
									,@xApproverUserID = xAssignToUserID = xAssignToUserID 
								WHERE xMessageID = @xMessageID;
							end 
							ELSE begin 
								UPDATE dbo.fxtb_Messages_Transacts WITH (ROWLOCK) 
								SET xTransactStatus = 24 
								WHERE xMessageID = @xMessageID AND xIsNotifyTransaction = 0; 
							end

							IF (@@ERROR <> 0) 
							SET @xResultID = 984; 
						end 
						ELSE 
							SET @xResultID = 983;
					end
				end

				IF (@xMsgActionID IN (1,2)) begin 
					-- create message action history
					EXECUTE dbo.fxsp_Msg_History_cr @xMessageID,@xExecuteByUserID,@xExecuteToUserID,@xResultID,'';
				end

				RETURN;
			END";
        }

    }
}
