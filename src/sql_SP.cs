/*
 * Holds, as static methods of a partial class, the T-SQL text of CREATE PROCEDURE statements for
 * agent, channel, custom dial-rule, agent-group and action-trail stored procedures. Each method
 * only returns a verbatim string and runs nothing itself, so a caller must execute it against SQL
 * Server. Because each string is a plain CREATE rather than an ALTER, executing it when the
 * procedure already exists fails instead of replacing it. The dial-rule delete and move procedures
 * call fxsp_Agent_Channel_Cust_SeqReset, so that procedure must exist by the time they run. Most
 * procedures report status through an @xResultID output that starts at one code and is changed to
 * another when @@ERROR is nonzero.
 */
using System;

namespace dbUpdatePatch
{ 
    partial class sql_SP
    {
        public static string fxsp_Agent_cr()
        {
            // @xAgentID is set to NULL before the lookup because a SELECT that matches no row
            // assigns nothing, and that NULL is what leads to the insert branch. When @xEFDR is 0
            // or NULL (ISNULL maps NULL to 0), a row with the same xServerIP is reused: @xAgentID
            // gets its ID, the result becomes 802 and nothing is inserted. When @xEFDR is 1 the IP
            // lookup is skipped, so the same IP can be inserted again. New rows get the same
            // GETUTCDATE value as creation and last-update date, have xIsActive set to 1, and take
            // their ID from @@IDENTITY.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_cr] 
( 
	@xServerIP nvarchar(50)
	,@xServerName nvarchar(256) 
	,@xServerLabel nvarchar(256) 
	,@xCountryCode nvarchar(5) 
	,@xAreaCode nvarchar(5) 
	,@xFaxDriverType nvarchar(255) 
	,@xPLK nvarchar(500) 
	,@xEFDR bit 
	,@xServerPort varchar(5)
 	,@xAgentID int OUTPUT 
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xDate datetime; 

	SET @xResultID = 800;
	--SET @xDate = GETDATE();
	/* UTC - comment line above and uncomment line below */
	SET @xDate = GETUTCDATE();
	SET @xEFDR = ISNULL(@xEFDR,0);
	SET @xAgentID = NULL;
	
	IF (@xEFDR = 0) 
		SELECT @xAgentID = xAgentID FROM dbo.fxtb_Agents WITH (NOLOCK) WHERE xServerIP = @xServerIP;

	IF (@xAgentID IS NOT NULL) begin 
		SET @xResultID = 802;
	end
	ELSE begin
		INSERT INTO dbo.fxtb_Agents 
		( 
			xCrDate 
			,xLastUpdateDate 
			,xIsActive 
			,xPLK 
			,xServerIP 
			,xServerName 
			,xServerLabel 
			,xCountryCode
			,xAreaCode 
			,xFaxDriverType
			,xEFDR
			,xServerPort
		) 
		VALUES 
		( 
			@xDate 
			,@xDate 
			,1
			,@xPLK  
			,@xServerIP
			,@xServerName
			,@xServerLabel
			,@xCountryCode
			,@xAreaCode 
			,@xFaxDriverType
			,@xEFDR
			,@xServerPort
		);

		SET @xAgentID = @@IDENTITY;

		IF (@@ERROR <> 0) begin 
			SET @xResultID = 801; 
			SET @xAgentID = -1; 
		end 
	end

	RETURN;
END";
        }

        /// <summary>
        /// Returns the script for the procedure that deletes an agent together with the rows that
        /// refer to it.
        /// </summary>
        public static string fxsp_Agent_rmv()
        {
            // The custom dial rules, channel groups and channels are cleared before the
            // fxtb_Agents row itself. Port licence rows are removed only where xLicSourceID is the
            // agent ID and the type is 'LIC.PORT'. Outbound route rules that point at the agent
            // are kept but set inactive. None of these statements runs inside a transaction.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_rmv] 
                (  
	                @xAgentID int 
	                ,@xResultID int OUTPUT
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
	                SET @xResultID = 808;
                	
	                DELETE FROM dbo.fxtb_Agents_Channels_Cust WHERE xAgentID = @xAgentID;
	                DELETE FROM dbo.fxtb_Agents_Channels_Groups WHERE xAgentID = @xAgentID;
	                DELETE FROM dbo.fxtb_Agents_Channels WHERE xAgentID = @xAgentID;
	                DELETE FROM dbo.fxtb_Agents WHERE xAgentID = @xAgentID;
	                DELETE FROM dbo.fxtb_System_Lic WHERE xLicSourceID = @xAgentID AND xLicType = 'LIC.PORT';
	                UPDATE dbo.fxtb_Route_OB_Rules SET xIsActive = 0 WHERE xAgentID = @xAgentID;

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 809;

	                RETURN;
                END ";
        }

        /// <summary>
        /// Returns the script that appends a custom dial rule, a dial string with its replace and
        /// append values, to an agent's ordered list.
        /// </summary>
        public static string fxsp_Agent_Channel_Cust_cr()
        {
            // The new row's xSeq is one past the agent's current maximum. With rules at 1, 2 and 3
            // it gets 4. For an agent with no rules MAX returns NULL, ISNULL turns that into 0,
            // and the first rule gets 1. Omitted replace and append values default to empty
            // strings.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Channel_Cust_cr] 
( 
	@xAgentID int
	,@xDialString nvarchar(25) 
	,@xReplaceWith nvarchar(25) = '' 
	,@xIsActive bit 
	,@xAppendWith nvarchar(25) = '' 
	,@xResultID int OUTPUT
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	DECLARE @xCurrSeq int;

	SET @xResultID = 814; 


	SELECT @xCurrSeq = MAX(xSeq) 
	FROM dbo.fxtb_Agents_Channels_Cust WITH (NOLOCK) 
	WHERE xAgentID = @xAgentID;

	INSERT INTO [dbo].[fxtb_Agents_Channels_Cust] 
	( 
		xAgentID 
		,xSeq 
		,xDialString 
		,xReplaceWith 
		,xAppendWith 
		,xIsActive 
	) 
	VALUES 
	( 
		@xAgentID 
		,ISNULL(@xCurrSeq,0) + 1 
		,@xDialString 
		,@xReplaceWith 
		,@xAppendWith 
		,@xIsActive 
	); 
	
	IF (@@ERROR <> 0) 
		SET @xResultID = 815;

	RETURN; 
END ";
        }

        /// <summary>
        /// Returns the script that deletes one custom dial rule by xCustomID and then renumbers the
        /// owning agent's remaining rules.
        /// </summary>
        public static string fxsp_Agent_Channel_Cust_del()
        {
            // The agent ID is read before the DELETE because the row is gone afterward. If no row
            // matches, @xAgentID stays 0 and the reset call works on agent 0's rows, if any.
            // Renumbering closes the gap: deleting xSeq 2 from 1, 2, 3 leaves 1, 3, which SeqReset
            // turns into 1, 2. The sign code passed must equal 'FC07_DIALRULE_RESET' exactly, or
            // SeqReset does nothing.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Channel_Cust_del] 
                ( 
	                @xCustomID int 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xAgentID int;
	                SET NOCOUNT ON;
	                SET @xResultID = 818;
	                SET @xAgentID = 0;

	                SELECT @xAgentID = xAgentID FROM dbo.fxtb_Agents_Channels_Cust WITH (NOLOCK) WHERE xCustomID = @xCustomID;

	                DELETE FROM dbo.fxtb_Agents_Channels_Cust WHERE xCustomID = @xCustomID;
                	
	                IF (@@ERROR <> 0) 
		                SET @xResultID = 819;	

	                EXECUTE dbo.fxsp_Agent_Channel_Cust_SeqReset 'FC07_DIALRULE_RESET', @xAgentID;

	                RETURN;
                END ";
        }

        /// <summary>
        /// Returns the script that switches one custom dial rule on or off by xCustomID, leaving
        /// its sequence untouched.
        /// </summary>
        public static string fxsp_Agent_Channel_Cust_upd()
        {
            // Only xIsActive changes. An unmatched xCustomID updates zero rows without raising an
            // error, so the starting code 816 is returned.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Channel_Cust_upd] 
( 
	@xCustomID int 
	,@xIsActive bit 
	,@xResultID int OUTPUT 
) 
WITH ENCRYPTION AS 
BEGIN 
	SET NOCOUNT ON; 
	SET @xResultID = 816;	

	UPDATE dbo.fxtb_Agents_Channels_Cust WITH (ROWLOCK) 
	SET xIsActive = @xIsActive 
	WHERE xCustomID = @xCustomID; 

	IF (@@ERROR <> 0) 
		SET @xResultID = 817; 

	RETURN;
END ";
        }

        /// <summary>
        /// Returns the script that moves a custom dial rule to a given sequence position, shifting
        /// the rules in between.
        /// </summary>
        public static string fxsp_Agent_Channel_Cust_Move()
        {
            // Nothing moves unless some row already has xSeq equal to @xInputSeq. Moving up
            // (current xSeq above the target) adds 1 to every row with xSeq at or past the target,
            // opening a slot. Moving down subtracts 1 from rows above the current position up to
            // the target. In both cases the moved row is then set to the target, and SeqReset
            // renumbers the agent's rows from 1. Example, moving 2 to 4 among 1..5: PrevSeq is 1,
            // rows 2, 3 and 4 become 1, 2 and 3, the moved row becomes 4, and the result is 1..5
            // again.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Channel_Cust_Move] 
                ( 
	                @xCustomID nvarchar(25) 
	                ,@xInputSeq int	
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN
	                DECLARE @xIsDestValid bit;
	                DECLARE @xCurrCustomID int;
	                DECLARE @xCurrSeq int; 
	                DECLARE @xPrevSeq int;
	                DECLARE @xAgentID int; 

	                SET NOCOUNT ON;  
	                SET @xIsDestValid = 0;	
	                SET @xCurrCustomID = 0;
	                SET @xResultID = 826; 	
	                SET @xCurrSeq = 0;
	                SET @xPrevSeq = 0;
	                SET @xAgentID = 0;
                	
	                IF EXISTS (SELECT * FROM dbo.fxtb_Agents_Channels_Cust WITH (NOLOCK) WHERE xSeq = @xInputSeq) 
		                SET @xIsDestValid = 1;

	                IF (@xIsDestValid = 1) begin 
		                SELECT @xCurrSeq = xSeq, @xAgentID = xAgentID FROM dbo.fxtb_Agents_Channels_Cust WITH (NOLOCK) WHERE xCustomID = @xCustomID;
		                SET @xPrevSeq = @xCurrSeq - 1;	
		                -- GOING UP
		                IF (@xCurrSeq > @xInputSeq) begin 
			                UPDATE dbo.fxtb_Agents_Channels_Cust WITH (ROWLOCK) 
			                SET xSeq = xSeq + 1 
			                WHERE xSeq >= @xInputSeq; 					
		                end

		                -- GOING DOWN
		                IF (@xCurrSeq < @xInputSeq) begin 
			                UPDATE dbo.fxtb_Agents_Channels_Cust WITH (ROWLOCK) 
			                SET xSeq = xSeq - 1 
			                WHERE xSeq <= @xInputSeq AND xSeq > @xPrevSeq; 	
		                end
                	
		                UPDATE dbo.fxtb_Agents_Channels_Cust WITH (ROWLOCK) 
		                SET xSeq = @xInputSeq 
		                WHERE xCustomID = @xCustomID; 

		                EXECUTE dbo.fxsp_Agent_Channel_Cust_SeqReset 'FC07_DIALRULE_RESET', @xAgentID;
	                end	
                	
	                IF (@@ERROR <> 0) 
		                SET @xResultID = 827;

	                RETURN;
                END ";
        }

        /// <summary>
        /// Returns the script that exchanges a custom dial rule's sequence number with that of its
        /// immediate neighbour.
        /// </summary>
        public static string fxsp_Agent_Channel_Cust_swap()
        {
            // @xMoveCmd 1 looks for the row at xSeq + 1, and 2 looks for the row at xSeq - 1. Seq2
            // and CustomID2 start out equal to the rule's own values. When no neighbour exists, or
            // the command is any other value, @xSeq1 still equals @xSeq2 and no update runs.
            // Example: rule A at 3 and B at 4 with command 1 gives A 4 and B 3. No SeqReset
            // follows, so a rule next to a gap in the numbering stays in place.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Channel_Cust_swap] 
                (  
	                @xCustomID1 int 
	                ,@xMoveCmd int -- 1: DOWN, 2: UP 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xSeq1 int; 
	                DECLARE @xSeq2 int; 
	                DECLARE @xCustomID2 int;
	                DECLARE @xIsDestExist bit;

	                SET NOCOUNT ON;
	                SET @xIsDestExist = 0;
	                SET @xResultID = 828;
                	
	                SELECT @xSeq1 = xSeq FROM dbo.fxtb_Agents_Channels_Cust WITH (NOLOCK) WHERE xCustomID = @xCustomID1; 

	                SET @xSeq2 = @xSeq1; -- initialize the seq2
	                SET @xCustomID2 = @xCustomID1; -- initialize the customID2

	                IF (@xMoveCmd = 1) begin -- Move down
		                IF EXISTS (SELECT * FROM dbo.fxtb_Agents_Channels_Cust WITH (NOLOCK) WHERE xSeq = @xSeq1 + 1) 
			                SET @xIsDestExist = 1;

		                IF (@xIsDestExist = 1) begin 
			                SELECT @xSeq2 = xSeq, @xCustomID2 = xCustomID FROM dbo.fxtb_Agents_Channels_Cust WITH (NOLOCK) WHERE xSeq = @xSeq1 + 1;
		                end
	                end

	                IF (@xMoveCmd = 2) begin -- Move up
		                IF EXISTS (SELECT * FROM dbo.fxtb_Agents_Channels_Cust WITH (NOLOCK) WHERE xSeq = @xSeq1 - 1) 
			                SET @xIsDestExist = 1;

		                IF (@xIsDestExist = 1) begin 
			                SELECT @xSeq2 = xSeq, @xCustomID2 = xCustomID FROM dbo.fxtb_Agents_Channels_Cust WITH (NOLOCK) WHERE xSeq = @xSeq1 - 1;
		                end
	                end
                 
	                IF (@xSeq1 <> @xSeq2) begin 
		                UPDATE dbo.fxtb_Agents_Channels_Cust WITH (ROWLOCK) 
		                SET xSeq = @xSeq2 
		                WHERE xCustomID = @xCustomID1; 

		                UPDATE dbo.fxtb_Agents_Channels_Cust WITH (ROWLOCK) 
		                SET xSeq = @xSeq1 
		                WHERE xCustomID = @xCustomID2;
	                end

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 829;

	                RETURN;
                END ";
        }

        /// <summary>
        /// Returns the script for the helper that renumbers one agent's custom dial rules as 1..n,
        /// keeping their current xSeq order.
        /// </summary>
        public static string fxsp_Agent_Channel_Cust_SeqReset()
        {
            // ROW_NUMBER over xSeq, computed in a derived table filtered to the agent, gives each
            // xCustomID its new position, and the join on xCustomID writes it back. For example,
            // 2, 5 and 9 become 1, 2 and 3. Rows that tie on xSeq get distinct numbers in an order
            // SQL Server does not guarantee. Any sign code other than the exact string leaves the
            // table unchanged, and the procedure returns no status.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Channel_Cust_SeqReset] 
                ( 
	                @xSignCode varchar(25) 
	                ,@xAgentID int 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;  
                	
	                IF (@xSignCode = 'FC07_DIALRULE_RESET') begin 
		                UPDATE dbo.fxtb_Agents_Channels_Cust WITH (ROWLOCK) 
		                SET xSeq = a.xRowNum 
		                FROM dbo.fxtb_Agents_Channels_Cust c 
			                ,(SELECT xCustomID, ROW_NUMBER() OVER (ORDER BY xSeq) AS xRowNum 
			                FROM dbo.fxtb_Agents_Channels_Cust WHERE xAgentID = @xAgentID) a 
		                WHERE c.xCustomID = a.xCustomID; 
	                end
                	
	                RETURN;
                END ";
        }

        /// <summary>
        /// Returns the script that cuts an agent's licensed channels down to a permitted port
        /// count.
        /// </summary>
        public static string fxsp_Agent_Channel_Lic_chk()
        {
            // A channel counts as licensed when dbo.fxfn_Decrypt(xChannelLic) equals 1. If more
            // channels are licensed than @xLicPortCount allows, the excess is taken from the
            // highest xPortNo downward. Each of those channels is disabled, its licence is
            // rewritten as dbo.fxfn_Encrypt(0), and its send and receive flags are cleared.
            // Example: ports 1..10 licensed with a count of 8 gives an excess of 2, so ports 10
            // and 9 are cut. An equal or lower count changes nothing.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_Channel_Lic_chk] 
                ( 
	                @xAgentID int 
	                ,@xLicPortCount int 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;  
	                DECLARE @xCurrLicPortCountEnabled int;
	                DECLARE @xExceedLicPortCountSum int;
	                SET @xCurrLicPortCountEnabled = 0;
	                SET @xExceedLicPortCountSum = 0;
                		
	                SELECT @xCurrLicPortCountEnabled = COUNT(xChannelID) 
	                FROM dbo.fxtb_Agents_Channels WITH (NOLOCK) 
	                WHERE xAgentID = @xAgentID AND dbo.fxfn_Decrypt(xChannelLic) = 1;

	                IF (@xCurrLicPortCountEnabled > @xLicPortCount) begin 
		                SET @xExceedLicPortCountSum = @xCurrLicPortCountEnabled - @xLicPortCount;
                		
		                UPDATE  dbo.fxtb_Agents_Channels WITH (ROWLOCK) 
		                SET xEnabled = 0 
			                ,xChannelLic = dbo.fxfn_Encrypt(0) 
			                ,xSendEnabled = 0 
			                ,xReceiveEnabled = 0 
		                WHERE xChannelID IN (
			                SELECT TOP (@xExceedLicPortCountSum) xChannelID 
			                FROM dbo.fxtb_Agents_Channels WITH (NOLOCK) 
			                WHERE xAgentID = @xAgentID AND dbo.fxfn_Decrypt(xChannelLic) = 1 
			                ORDER BY xPortNo DESC);	
	                end	
                END ";
        }

        /// <summary>
        /// Returns the script that changes a channel group's description, matched by xChannelGrpID.
        /// </summary>
        public static string fxsp_Agent_ChannelGrp_Profile_upd()
        {
            // Only xChannelGrpDesc is written. An unmatched group ID updates nothing and keeps the
            // starting code 740.
            return @"CREATE PROCEDURE [dbo].[fxsp_Agent_ChannelGrp_Profile_upd]
                (
	                @xChannelGrpID int
	                ,@xChannelGrpDesc nvarchar(100) 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
	                SET @xResultID = 740;

	                UPDATE dbo.fxtb_Agents_Channels_Groups WITH (ROWLOCK) 
	                SET xChannelGrpDesc = @xChannelGrpDesc 
	                WHERE xChannelGrpID = @xChannelGrpID; 

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 741;

	                RETURN;
                END ";
        }

        /// <summary>
        /// Returns the script that replaces a primary agent's list of partner agents in
        /// fxtb_Agents_Groups.
        /// </summary>
        public static string fxsp_AgentsGrp_cr()
        {
            // The primary's existing rows are deleted first, so an empty, NULL or rejected list
            // leaves the agent with no group rows. The list is spliced into a dynamic INSERT ...
            // VALUES statement, so it must be written as row constructors such as '(5),(7)'. The
            // LIKE pattern rejects any string holding a character other than digits, parentheses,
            // commas and spaces. A valid list yields a row pairing the primary with itself plus
            // one active row per listed ID. The temp table is created in the outer scope so that
            // the batch run by sp_executesql can see and fill it.
            return @"CREATE PROCEDURE [dbo].[fxsp_AgentsGrp_cr] 
(
	@xPriAgentID int
	,@xSecAgentID_str varchar(1000) 
	,@xResultID int OUTPUT
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
	SET @xResultID = 770;
	
	CREATE TABLE #temp_ListOfSecFaxAgentID (xSecAgentID_int int);
 	DECLARE @xSql nvarchar(4000);
 	
 	DELETE FROM dbo.fxtb_Agents_Groups WHERE xAgentID = @xPriAgentID;
 	
 	IF (LEN(@xSecAgentID_str) > 0 AND @xSecAgentID_str NOT LIKE '%[^0-9(), ]%') begin 
 		SET @xSql = N'INSERT INTO #temp_ListOfSecFaxAgentID (xSecAgentID_int) VALUES ' + @xSecAgentID_str;
 		EXEC sp_executesql @xSql;
		IF (@@ERROR <> 0) SET @xResultID = 771;
	
	
		INSERT INTO dbo.fxtb_Agents_Groups (xAgentID, xPartnerAgentID, xIsActive) VALUES (@xPriAgentID, @xPriAgentID, 1);
		INSERT INTO dbo.fxtb_Agents_Groups (xAgentID, xPartnerAgentID, xIsActive) SELECT @xPriAgentID, xSecAgentID_int, 1 FROM #temp_ListOfSecFaxAgentID;	
	end
	
	IF (@@ERROR <> 0) SET @xResultID = 771;
	
	DROP TABLE #temp_ListOfSecFaxAgentID;
	RETURN;
END ";
        }

        /// <summary>
        /// Returns the script that lists the other active agents, each with a flag showing
        /// membership in a primary agent's group.
        /// </summary>
        public static string fxsp_AgentsGrp_get()
        {
            // The LEFT JOIN keeps every active agent except the primary itself. xInGroup is 1 when
            // a group row pairs the primary with that agent and 0 otherwise, and rows are ordered
            // by xServerName. The self-row written by fxsp_AgentsGrp_cr never shows up, because
            // the WHERE clause drops the primary.
            return @"CREATE PROCEDURE [dbo].[fxsp_AgentsGrp_get] 
(
	@xPriAgentID int 
)
WITH ENCRYPTION AS 
BEGIN
	SET NOCOUNT ON; 
	
	SELECT CASE WHEN ag.xPartnerAgentID = a.xAgentID THEN 1 ELSE 0 END xInGroup, a.* FROM dbo.fxtb_Agents a WITH (NOLOCK) 
		LEFT JOIN dbo.fxtb_Agents_Groups ag WITH (NOLOCK) ON (ag.xAgentID = @xPriAgentID AND a.xAgentID = ag.xPartnerAgentID)
	WHERE a.xAgentID <> @xPriAgentID AND a.xIsActive = 1 ORDER BY a.xServerName;

	RETURN;
END";
        }

        /// <summary>
        /// Returns the script that writes one entry to the action-trail log.
        /// </summary>
        public static string fxsp_ActionTrailLog_cr()
        {
            // The action's source type comes from fxtb_ActionTrail_Refs. When no ref row exists,
            // or its type is NULL, it stays -1 and no extra comment is fetched. Otherwise
            // dbo.fxfn_ActionSource_get builds the comment from the source ID and type. A NULL
            // secondary user falls back to the primary user, and the time is GETUTCDATE. Trailing
            // spaces are trimmed from the IP, and a NULL comment is stored as an empty string. SET
            // NOCOUNT ON stands before BEGIN but still belongs to the procedure body.
            return @"CREATE PROCEDURE [dbo].[fxsp_ActionTrailLog_cr] 
                (
	                @xPriUserID bigint 
	                ,@xSecUserID bigint 
	                ,@xActionSourceID bigint 
	                ,@xActionID int
	                ,@xActionIPAddr nvarchar(50)
                )
                WITH ENCRYPTION AS
                SET NOCOUNT ON
                BEGIN 
	                DECLARE @xActionSourceType int;
	                DECLARE @xExtraComment nvarchar(255);
	                SET @xActionSourceType = -1;
	                SET @xExtraComment = N'';
                	
	                SELECT @xActionSourceType = ISNULL(xActionSourceType,-1) FROM dbo.fxtb_ActionTrail_Refs WHERE xActionID = @xActionID;

	                IF (@xActionSourceType <> -1) begin 
		                SET @xExtraComment = dbo.fxfn_ActionSource_get(@xActionSourceID,@xActionSourceType);
	                end

	                INSERT INTO dbo.fxtb_ActionTrail_Logs  
	                (
		                xPriUserID
		                ,xSecUserID 
		                ,xActionSourceID
		                ,xActionID
		                ,xActionDate
		                ,xActionIPAddr
		                ,xExtraComment
	                ) 
	                VALUES 
	                (
		                @xPriUserID 
		                ,ISNULL(@xSecUserID,@xPriUserID)
		                ,@xActionSourceID 
		                ,@xActionID
		                --,GETDATE()
										/* UTC - comment line above and uncomment line below */
										,GETUTCDATE()
		                ,RTRIM(@xActionIPAddr) 
		                ,ISNULL(@xExtraComment,N'')   
	                );

                END ";
        }

        /// <summary>
        /// Returns the script, held on one line, that stamps a channel's last-used time.
        /// </summary>
        public static string fxsp_AgtCh_LastUsedDate_upd()
        {
            // @xType 1 sets xObLastUsedDate and 2 sets xIbLastUsedDate, both to the current UTC
            // time; any other value updates nothing. Rows are matched on the agent and on
            // xModuleNo compared with @xBoardID, so every channel of that agent on that module
            // gets the same stamp.
            return @"CREATE PROCEDURE [dbo].[fxsp_AgtCh_LastUsedDate_upd] ( 	@xAgentID int 	,@xBoardID nvarchar(125)    ,@xPortNo int    ,@xType int ) WITH ENCRYPTION AS BEGIN 	SET NOCOUNT ON;  	DECLARE @xCurrDate datetime;   SET @xCurrDate = GETUTCDATE();     IF (@xType = 1) begin 	    UPDATE dbo.fxtb_Agents_Channels 	    SET xObLastUsedDate = @xCurrDate 	    WHERE xAgentID = @xAgentID AND xModuleNo = @xBoardID;    end     IF (@xType = 2) begin 		UPDATE dbo.fxtb_Agents_Channels 		SET xIbLastUsedDate = @xCurrDate 		WHERE xAgentID = @xAgentID AND xModuleNo = @xBoardID; 	end  	RETURN; END ";
        }

        /// <summary>
        /// Returns the script that writes a channel's ring, dial timeout, header, CSID, tone and
        /// greeting settings.
        /// </summary>
        public static string fxsp_AgtCh_Config_upd()
        {
            // With @xIsUpdateAll 0, only the row matching @xChannelID changes. With 1, the same
            // nine values are copied to every channel of @xAgentID, and @xChannelID plays no part.
            // A NULL flag fails the equality test in the IF, so it falls to the ELSE branch and
            // updates all of the agent's channels.
            return @"CREATE PROCEDURE [dbo].[fxsp_AgtCh_Config_upd]
                (
	                @xChannelID int 
	                ,@xAgentID int
	                ,@xAnswerRings int 
	                ,@xDialTimeOut int 
	                ,@xHeaderStyle nvarchar(50) 
	                ,@xLocalCSID nvarchar(50) 
	                ,@xToneDetectDigits int 
	                ,@xToneWaitTimeOut int 
	                ,@xGreetingType nvarchar(50) 
	                ,@xGreetingWavFile nvarchar(255) 
	                ,@xHeaderCustomStr nvarchar(255) 
	                ,@xIsUpdateAll bit 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;

	                IF (@xIsUpdateAll = 0) begin 
		                UPDATE dbo.fxtb_Agents_Channels WITH (ROWLOCK) 
		                SET xAnswerRings = @xAnswerRings 
			                ,xDialTimeOut = @xDialTimeOut 
			                ,xHeaderStyle = @xHeaderStyle 
			                ,xLocalCSID = @xLocalCSID 
			                ,xToneDetectDigits = @xToneDetectDigits 
			                ,xToneWaitTimeOut = @xToneWaitTimeOut 
			                ,xGreetingType = @xGreetingType 
			                ,xGreetingWavFile = @xGreetingWavFile 
			                ,xHeaderCustomStr = @xHeaderCustomStr 
		                WHERE xChannelID = @xChannelID;
	                end 
	                ELSE begin 
		                UPDATE dbo.fxtb_Agents_Channels WITH (ROWLOCK) 
		                SET xAnswerRings = @xAnswerRings 
			                ,xDialTimeOut = @xDialTimeOut 
			                ,xHeaderStyle = @xHeaderStyle 
			                ,xLocalCSID = @xLocalCSID 
			                ,xToneDetectDigits = @xToneDetectDigits 
			                ,xToneWaitTimeOut = @xToneWaitTimeOut 
			                ,xGreetingType = @xGreetingType 
			                ,xGreetingWavFile = @xGreetingWavFile 
			                ,xHeaderCustomStr = @xHeaderCustomStr 
		                WHERE xAgentID = @xAgentID;
	                end
                	
	                RETURN;
                END ";
        }

        /// <summary>
        /// Returns the script that sets a channel's send, receive and tone-detect flags.
        /// </summary>
        public static string fxsp_AgtCh_Permission_upd()
        {
            // Scope follows the same rule as fxsp_AgtCh_Config_upd. A flag of 0 targets one
            // channel by ID; any other value, including NULL, targets every channel of the agent.
            // The procedure returns no status.
            return @"CREATE PROCEDURE [dbo].[fxsp_AgtCh_Permission_upd]
                ( 
	                @xChannelID int
	                ,@xAgentID int 
	                ,@xEnabled bit 
	                ,@xSendEnabled bit 
	                ,@xReceiveEnabled bit 
	                ,@xToneDetectEnabled bit 
	                ,@xIsUpdateAll bit
                )
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
                	
	                IF (@xIsUpdateAll = 0) begin 
		                UPDATE dbo.fxtb_Agents_Channels WITH (ROWLOCK) 
		                SET xSendEnabled = @xSendEnabled 
			                ,xReceiveEnabled = @xReceiveEnabled 
			                ,xToneDetectEnabled = @xToneDetectEnabled 
		                WHERE xChannelID = @xChannelID;
	                end 
	                ELSE begin 
		                UPDATE dbo.fxtb_Agents_Channels WITH (ROWLOCK) 
		                SET xSendEnabled = @xSendEnabled 
			                ,xReceiveEnabled = @xReceiveEnabled 
			                ,xToneDetectEnabled = @xToneDetectEnabled 
		                WHERE xAgentID = @xAgentID;
	                end

	                RETURN;
                END";
        }

        /// <summary>
        /// Returns the script that deletes one action-trail log entry or clears the whole log.
        /// </summary>
        public static string fxsp_ActionTrailLog_rmv()
        {
            // Type 1 deletes the row with @xLogID and reports 935 whether or not a row matched; a
            // NULL @xLogID matches nothing. Type 2 deletes in batches of 20000 and stops once a
            // batch removes fewer, so each statement touches a bounded number of rows. For
            // example, 45000 rows take three passes (20000, 20000, 5000), and exactly 40000 take a
            // third pass that deletes 0. Any other type deletes nothing and leaves 933.
            return @"CREATE PROCEDURE [dbo].[fxsp_ActionTrailLog_rmv] 
                (
	                @xClearType int 
	                ,@xLogID bigint = NULL 
	                ,@xResultID int OUTPUT
                )
                WITH ENCRYPTION AS
                BEGIN 
	                SET NOCOUNT ON;
	                SET @xResultID = 933;
	                --@xClearType = 1 : Single Action Log 
	                --@xClearType = 2 : All Action Log

	                IF (@xClearType = 1) begin 
		                DELETE FROM dbo.fxtb_ActionTrail_Logs WHERE xLogID = @xLogID;	
		                SET @xResultID = 935;
	                end

	                IF (@xClearType = 2) begin 
		                WHILE 1=1 begin
			                DELETE TOP (20000) FROM dbo.fxtb_ActionTrail_Logs; 

			                IF @@ROWCOUNT < 20000 BREAK;
		                end

                --		DELETE TOP(20000) FROM dbo.fxtb_ActionTrail_Logs; 
                --		WHILE (@@ROWCOUNT > 0) begin 
                --			DELETE TOP (20000) FROM dbo.fxtb_ActionTrail_Logs; 
                --		end

		                SET @xResultID = 936;
	                end
                END ";
        }
    }
}
