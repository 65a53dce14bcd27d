/*
 * Each static method returns the text of one T-SQL CREATE PROCEDURE statement and runs nothing
 * itself; the text must be executed elsewhere. Each procedure needs its own batch, because CREATE
 * PROCEDURE must be the first statement in a batch. The procedures cover delegation profile rows,
 * a per-domain ordered list of custom dial rules, document removal and error log clearing, and
 * they share state only through those tables. The Move and rmv dial-rule procedures call
 * fxsp_Domain_CustR_SeqReset when they run, so that procedure must exist by then.
 */
using System;
using System.Windows.Forms;

namespace dbUpdatePatch
{
    partial class sql_SP
    {
        public static string fxsp_Delg_Profile_Cfg_cr()
        {
            // The verbatim string holds the SQL unchanged; it uses only single quotes, so nothing
            // needs escaping. The creation date is stored with GETUTCDATE(), and the GETDATE()
            // line stays commented out. The new ID is read from @@IDENTITY straight after the
            // insert. The code is returned both through the output parameter and as the
            // procedure's return value.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Delg_Profile_Cfg_cr] 
                ( 
	                @xUserID bigint 
	                ,@xName nvarchar(100) 
	                ,@xDesc nvarchar(250) 
	                ,@xMoveToTrash bit 
	                ,@xForwardToUser bit 
	                ,@xForwardToFax bit 
	                ,@xPrint bit 
	                ,@xSend int 
	                ,@xResendMsg bit 
	                ,@xRetryFailed bit 
	                ,@xAssign bit 
	                ,@xDelete bit
	                ,@xApproval bit 
	                ,@xTracking bit 
						,@xPersonalFolder int 
	                ,@xProfileID int OUTPUT 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN
	                SET NOCOUNT ON;  
	                SET @xResultID = 161;
                	
	                IF NOT EXISTS (SELECT 1 FROM dbo.fxtb_Delg_Profile_Cfg WITH (NOLOCK) WHERE xUserID = @xUserID AND xName = @xName) begin
		                INSERT INTO dbo.fxtb_Delg_Profile_Cfg (xUserID
			                ,xCrDate
			                ,xName
			                ,xDesc
			                ,xMoveToTrash 
			                ,xForwardToUser 
			                ,xForwardToFax
			                ,xPrint
			                ,xSend
			                ,xResendMsg
			                ,xRetryFailed
			                ,xAssign
			                ,xDelete
			                ,xApproval
			                ,xTracking
							,xPersonalFolder) 
		                VALUES (@xUserID
			                --,GETDATE()
							/* UTC - comment line above and uncomment line below */
							,GETUTCDATE()
			                ,@xName
			                ,@xDesc
			                ,@xMoveToTrash 
			                ,@xForwardToUser
			                ,@xForwardToFax
			                ,@xPrint
			                ,@xSend
			                ,@xResendMsg
			                ,@xRetryFailed
			                ,@xAssign
			                ,@xDelete
			                ,@xApproval
			                ,@xTracking
							,@xPersonalFolder);
                		
		                SET @xProfileID = @@IDENTITY;
		                SET @xResultID = 160;
	                end
                	
	                RETURN @xResultID;
                END ";
        }

        /// <summary>
        /// Builds a procedure that deletes a profile row and every fxtb_Delg_Assign row carrying
        /// the same xProfileID, so no assignment keeps pointing at the removed profile.
        /// </summary>
        public static string fxsp_Delg_Profile_Cfg_rmv()
        {
            // @xResultID is set to 164 before the deletes and never changed afterwards, so an ID
            // that matches no row still returns 164. WITH ENCRYPTION stops the stored definition
            // text from being read back through the catalog views.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Delg_Profile_Cfg_rmv] 
                ( 
	                @xProfileID int 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;  
	                SET @xResultID = 164;
                	
	                DELETE FROM dbo.fxtb_Delg_Profile_Cfg WITH (ROWLOCK) WHERE xProfileID = @xProfileID; 
	                DELETE FROM dbo.fxtb_Delg_Assign WITH (ROWLOCK) WHERE xProfileID = @xProfileID;

	                RETURN @xResultID;
                END ";
        }

        public static string fxsp_Delg_Profile_Cfg_upd()
        {
            // Result is 163 when the name clash blocks the update, and 162 otherwise. An unknown
            // @xProfileID updates no row but still returns 162. @xUserID is used only in the clash
            // check and is never written to the row.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Delg_Profile_Cfg_upd] 
                ( 
	                @xProfileID int 
	                ,@xUserID bigint 
	                ,@xName nvarchar(100) 
	                ,@xDesc nvarchar(250) 
	                ,@xMoveToTrash bit 
	                ,@xForwardToUser bit 
	                ,@xForwardToFax bit 
	                ,@xPrint bit 
	                ,@xSend int 
	                ,@xResendMsg bit 
	                ,@xRetryFailed bit 
	                ,@xAssign bit 
	                ,@xDelete bit
	                ,@xApproval bit
	                ,@xTracking bit
						,@xPersonalFolder int
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;  
	                SET @xResultID = 163;
                	
                	
	                IF NOT EXISTS (SELECT 1 FROM dbo.fxtb_Delg_Profile_Cfg WITH (NOLOCK) WHERE xUserID = @xUserID AND xName = @xName AND xProfileID <> @xProfileID) begin
		                UPDATE dbo.fxtb_Delg_Profile_Cfg WITH (ROWLOCK) 
		                --SET xLastUpdateDate = GETDATE()
						/* UTC - comment line above and uncomment line below */
						SET xLastUpdateDate = GETUTCDATE()
		                ,xName = @xName
		                ,xDesc = @xDesc
		                ,xMoveToTrash = @xMoveToTrash
		                ,xForwardToUser = @xForwardToUser
		                ,xForwardToFax = @xForwardToFax
		                ,xPrint = @xPrint
		                ,xSend = @xSend
		                ,xResendMsg = @xResendMsg
		                ,xRetryFailed = @xRetryFailed 
		                ,xAssign = @xAssign
		                ,xDelete = @xDelete 
		                ,xApproval = @xApproval 
		                ,xTracking = @xTracking 
						,xPersonalFolder = @xPersonalFolder
		                WHERE xProfileID = @xProfileID; 

		                SET @xResultID = 162;
	                end
                	
	                RETURN @xResultID;
                END ";
        }

        /// <summary>
        /// Builds a procedure that appends a dial rule at the end of a domain's sequence. The new
        /// xSeq is MAX(xSeq)+1, and ISNULL makes the first rule of an empty domain 1: rules at 1,
        /// 2, 3 give a new rule at 4. Omitted replace and append strings default to empty.
        /// </summary>
        public static string fxsp_Domain_CustR_cr()
        {
            // The new rule's ID comes back through @xCustomID from @@IDENTITY. @xResultID is 860
            // unless @@ERROR is nonzero where it is tested, in which case it is 861. RETURN
            // carries no value, so callers must read the output parameter.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Domain_CustR_cr] 
                ( 
	                @xDomainID bigint
	                ,@xDialString nvarchar(50) 
	                ,@xReplaceWith nvarchar(50) = '' 
	                ,@xAppendWith nvarchar(50) = ''
	                ,@xIsActive bit 
	                ,@xCustomID int OUTPUT 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	                DECLARE @xCurrSeq int;

	                SET @xResultID = 860; 

	                SELECT @xCurrSeq = MAX(xSeq) 
	                FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) 
	                WHERE xDomainID = @xDomainID;

	                INSERT INTO [dbo].[fxtb_Domains_Cust_Rules] 
	                ( 
		                xDomainID 
		                ,xSeq 
		                ,xDialString 
		                ,xReplaceWith 
		                ,xAppendWith 
		                ,xIsActive 
		                ,xCrDate
	                ) 
	                VALUES 
	                ( 
		                @xDomainID 
		                ,ISNULL(@xCurrSeq,0) + 1 
		                ,@xDialString 
		                ,@xReplaceWith 
		                ,@xAppendWith 
		                ,@xIsActive 
		                --,GETDATE()
						/* UTC - comment line above and uncomment line below */
						,GETUTCDATE()
	                ); 
                	
	                SET @xCustomID = @@IDENTITY;
                	
	                IF (@@ERROR <> 0) 
		                SET @xResultID = 861;

	                RETURN; 
                END ";
        }

        /// <summary>
        /// Builds a procedure that lists a domain's active dial rules in xSeq order. When
        /// fxfn_IsDomainInherit_Raw_DR reports inheritance as 1, the rules of the domain it names
        /// are read instead of those of the requested domain.
        /// </summary>
        public static string fxsp_Domain_CustR_get()
        {
            // The FAX.SEND.RAW.DIAL.RULE.ON domain setting is turned into 0 when null and is
            // tested inside the WHERE clause. When that setting is off, the query still returns
            // the same columns, but with no rows. The table variable @tb_SyncDomainList is
            // declared but not referenced afterwards.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Domain_CustR_get] 
                ( 
	                @xDomainID bigint 
                ) 
                WITH ENCRYPTION AS 
                BEGIN
	                SET NOCOUNT ON;  
	                DECLARE @tb_SyncDomainList TABLE (xNextSyncDomainID bigint);
	                DECLARE @xIsDomainInheritParentRDR bit;
	                DECLARE @xInheritedFromDomainID bigint; 
	                DECLARE @xIsDomainRawCustDialRuleOn bit;
                	
	                SET @xIsDomainInheritParentRDR = -1;
	                SET @xInheritedFromDomainID = -1;
	                SET @xIsDomainRawCustDialRuleOn = ISNULL(dbo.fxfn_Domain_Cfg_get(@xDomainID,N'FAX.SEND.RAW.DIAL.RULE.ON'),0);
                	
	                SELECT @xIsDomainInheritParentRDR = xIsDomainInheritParentRDR 
		                ,@xInheritedFromDomainID = xDomainID 
	                FROM dbo.fxfn_IsDomainInherit_Raw_DR(@xDomainID); 
                	
	                IF (@xIsDomainInheritParentRDR = 1) begin 
		                SET @xDomainID = @xInheritedFromDomainID;
	                end 

	                SELECT xCustomID,xDomainID,xSeq,xDialString,xReplaceWith,xAppendWith 
	                FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) 
	                WHERE xDomainID = @xDomainID AND xIsActive = 1 AND @xIsDomainRawCustDialRuleOn = 1 
	                ORDER BY xSeq ASC;

	                RETURN;
                END ";
        }

        public static string fxsp_Domain_CustR_Move()
        {
            // Moving up, for example E from 5 to 2 in A1 B2 C3 D4 E5 F6, first raises every xSeq
            // >= 2 by one, giving B3 C4 D5 E6 F7. Setting E to 2 then gives A1 E2 B3 C4 D5 F7, and
            // SeqReset closes the gap so F becomes 6. Moving down, for example B from 2 to 5,
            // lowers xSeq in (1, 5], giving B1 C2 D3 E4, and then sets B to 5. Equal positions
            // skip both shifts.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Domain_CustR_Move] 
                ( 
	                @xCustomID int 
	                ,@xInputSeq int	
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN
	                DECLARE @xIsDestValid bit;
	                DECLARE @xCurrCustomID int;
	                DECLARE @xCurrSeq int; 
	                DECLARE @xPrevSeq int;
	                DECLARE @xDomainID bigint; 

	                SET NOCOUNT ON;  
	                SET @xIsDestValid = 0;	
	                SET @xCurrCustomID = 0;
	                SET @xResultID = 866; 	
	                SET @xCurrSeq = 0;
	                SET @xPrevSeq = 0;
	                SET @xDomainID = 0;
	
	                IF EXISTS (SELECT * FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xSeq = @xInputSeq) 
		                SET @xIsDestValid = 1;

	                IF (@xIsDestValid = 1) begin 
		                SELECT @xCurrSeq = xSeq, @xDomainID = xDomainID FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xCustomID = @xCustomID;
		                SET @xPrevSeq = @xCurrSeq - 1;	
		                -- GOING UP
		                IF (@xCurrSeq > @xInputSeq) begin 
			                UPDATE dbo.fxtb_Domains_Cust_Rules WITH (ROWLOCK) 
			                SET xSeq = xSeq + 1 
			                WHERE xSeq >= @xInputSeq AND xDomainID = @xDomainID; 					
		                end

		                -- GOING DOWN
		                IF (@xCurrSeq < @xInputSeq) begin 
			                UPDATE dbo.fxtb_Domains_Cust_Rules WITH (ROWLOCK) 
			                SET xSeq = xSeq - 1 
			                WHERE xSeq <= @xInputSeq AND xSeq > @xPrevSeq AND xDomainID = @xDomainID; 	
		                end
	
		                UPDATE dbo.fxtb_Domains_Cust_Rules WITH (ROWLOCK) 
		                SET xSeq = @xInputSeq 
		                WHERE xCustomID = @xCustomID; 

		                EXECUTE dbo.fxsp_Domain_CustR_SeqReset 'FC07_DOMAIN_CR_RESET', @xDomainID;
	                end	
	
	                IF (@@ERROR <> 0) 
		                SET @xResultID = 867;

	                RETURN;
                END  ";
        }

        /// <summary>
        /// Builds a procedure that deletes one dial rule and renumbers the rest of its domain. The
        /// domain ID is read before the delete, because the row it comes from no longer exists
        /// afterwards. For example, rules 1, 2, 3, 4 with rule 2 deleted become 1, 3, 4 and then 1,
        /// 2, 3.
        /// </summary>
        public static string fxsp_Domain_CustR_rmv()
        {
            // The result is 864, or 865 when @@ERROR is nonzero after the delete. SeqReset runs in
            // either case. An unknown @xCustomID deletes nothing and leaves @xDomainID at 0 for
            // the reset call.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Domain_CustR_rmv] 
                ( 
	                @xCustomID int 
	                ,@xResultID int OUTPUT 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                DECLARE @xDomainID int;
	                SET NOCOUNT ON;
	                SET @xResultID = 864;
	                SET @xDomainID = 0;

	                SELECT @xDomainID = xDomainID FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xCustomID = @xCustomID;

	                DELETE FROM dbo.fxtb_Domains_Cust_Rules WHERE xCustomID = @xCustomID;
                	
	                IF (@@ERROR <> 0) 
		                SET @xResultID = 865;	

	                EXECUTE dbo.fxsp_Domain_CustR_SeqReset 'FC07_DOMAIN_CR_RESET', @xDomainID;

	                RETURN;
                END ";
        }

        /// <summary>
        /// Builds a procedure that switches a rule's xIsActive flag and stamps xLastChgDate in UTC.
        /// It has no result code. An inactive rule keeps its place in the sequence and is only
        /// filtered out by fxsp_Domain_CustR_get.
        /// </summary>
        public static string fxsp_Domain_CustR_upd()
        {
            // The procedure leaves xSeq untouched, so turning a rule off or on never changes the
            // order of the domain's other rules.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Domain_CustR_upd] 
                ( 
	                @xCustomID int 
	                ,@xIsActive bit 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 

	                UPDATE dbo.fxtb_Domains_Cust_Rules WITH (ROWLOCK) 
	                SET xIsActive = @xIsActive 
		                --,xLastChgDate = GETDATE() 
						/* UTC - comment line above and uncomment line below */
						,xLastChgDate = GETUTCDATE() 
	                WHERE xCustomID = @xCustomID; 

	                RETURN;
                END ";
        }

        /// <summary>
        /// Builds a procedure that renumbers a domain's rules to 1..n in their current xSeq order,
        /// so gaps left by moves or deletes disappear. For example, 1, 3, 7 become 1, 2, 3.
        /// ROW_NUMBER gives tied xSeq values distinct numbers.
        /// </summary>
        public static string fxsp_Domain_CustR_SeqReset()
        {
            // The renumbering runs only when @xSignCode equals the literal 'FC07_DOMAIN_CR_RESET';
            // any other code makes the procedure do nothing. The derived table is joined back on
            // xCustomID, so each row receives its own row number.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Domain_CustR_SeqReset] 
                ( 
	                @xSignCode varchar(25) 
	                ,@xDomainID bigint 
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;  
                	
	                IF (@xSignCode = 'FC07_DOMAIN_CR_RESET') begin 
		                UPDATE dbo.fxtb_Domains_Cust_Rules WITH (ROWLOCK) 
		                SET xSeq = a.xRowNum 
		                FROM dbo.fxtb_Domains_Cust_Rules c 
			                ,(SELECT xCustomID, ROW_NUMBER() OVER (ORDER BY xSeq) AS xRowNum 
			                FROM dbo.fxtb_Domains_Cust_Rules WHERE xDomainID = @xDomainID) a 
		                WHERE c.xCustomID = a.xCustomID; 
	                end
                	
	                RETURN;
                END ";
        }

        /// <summary>
        /// Builds a procedure that swaps a rule's xSeq with its neighbour: the row at xSeq+1 for
        /// command 1 (down) or at xSeq-1 for command 2 (up). For example, moving up the rule at 3
        /// gives it 2 and gives 3 to the rule that was at 2.
        /// </summary>
        public static string fxsp_Domain_CustR_swap()
        {
            // @xSeq2 and @xCustomID2 start as copies of the rule's own values. When there is no
            // neighbour, or the command is neither 1 nor 2, @xSeq1 equals @xSeq2 and neither
            // UPDATE runs. The result is 868, or 869 when @@ERROR is nonzero at the end.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Domain_CustR_swap] 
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
	                SET @xResultID = 868;
                	
	                SELECT @xSeq1 = xSeq FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xCustomID = @xCustomID1; 

	                SET @xSeq2 = @xSeq1; -- initialize the seq2
	                SET @xCustomID2 = @xCustomID1; -- initialize the customID2

	                IF (@xMoveCmd = 1) begin -- Move down
		                IF EXISTS (SELECT * FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xSeq = @xSeq1 + 1) 
			                SET @xIsDestExist = 1;

		                IF (@xIsDestExist = 1) begin 
			                SELECT @xSeq2 = xSeq, @xCustomID2 = xCustomID FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xSeq = @xSeq1 + 1;
		                end
	                end

	                IF (@xMoveCmd = 2) begin -- Move up
		                IF EXISTS (SELECT * FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xSeq = @xSeq1 - 1) 
			                SET @xIsDestExist = 1;

		                IF (@xIsDestExist = 1) begin 
			                SELECT @xSeq2 = xSeq, @xCustomID2 = xCustomID FROM dbo.fxtb_Domains_Cust_Rules WITH (NOLOCK) WHERE xSeq = @xSeq1 - 1;
		                end
	                end
                 
	                IF (@xSeq1 <> @xSeq2) begin 
		                UPDATE dbo.fxtb_Domains_Cust_Rules WITH (ROWLOCK) 
		                SET xSeq = @xSeq2 
		                WHERE xCustomID = @xCustomID1; 

		                UPDATE dbo.fxtb_Domains_Cust_Rules WITH (ROWLOCK) 
		                SET xSeq = @xSeq1 
		                WHERE xCustomID = @xCustomID2;
	                end

	                IF (@@ERROR <> 0) 
		                SET @xResultID = 869;

	                RETURN;
                END ";
        }
        
        /// <summary>
        /// Builds a procedure that deletes a document, then deletes its render rows and render job
        /// rows that have xSourceTypeID 1 and this document as source. It then blanks any domain or
        /// user USER.DEFAULT.COVER.PAGE setting that still holds this document ID.
        /// </summary>
        public static string fxsp_Doc_rmv()
        {
            // The ID is converted to nvarchar(2000) so it can be compared with the text xValue
            // column. When @@ERROR is nonzero after the deletes, the procedure returns 904 at once
            // and the cover-page settings are left as they were; otherwise the result is 903.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_Doc_rmv] 
                ( 
	                @xDocumentID bigint
	                ,@xResultID int OUTPUT
                ) 
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON; 
	                SET @xResultID = 903;

	                DELETE FROM dbo.fxtb_Documents WHERE xDocumentID = @xDocumentID; 
	                DELETE FROM dbo.fxtb_WF_Render_Jobs WHERE xSourceID = @xDocumentID AND xSourceTypeID = 1;
	                DELETE FROM dbo.fxtb_WF_Render WHERE xSourceID = @xDocumentID AND xSourceTypeID = 1;

	                IF (@@ERROR <> 0) begin 
		                SET @xResultID = 904; 
		                RETURN; 
	                end 

	                UPDATE dbo.fxtb_Domains_Cfg WITH (ROWLOCK) SET xValue = '' WHERE xValue = CONVERT(nvarchar(2000),@xDocumentID) AND xConfigID = N'USER.DEFAULT.COVER.PAGE';
	                UPDATE dbo.fxtb_Users_Cfg WITH (ROWLOCK) SET xValue = '' WHERE xValue = CONVERT(nvarchar(2000),@xDocumentID) AND xConfigID = N'USER.DEFAULT.COVER.PAGE'; 

	                RETURN;
                END ";
        }

        public static string fxsp_ErrLog_rmv()
        {
            // Type 2 deletes in batches of 20000 so each statement stays small, and it stops once
            // a batch removes fewer than 20000 rows. For example, 45000 rows take three passes of
            // 20000, 20000 and 5000. Exactly 40000 rows take a third pass that deletes 0 rows.
            // @xStillAvail and @xCont are declared, but no later statement reads them.
            return 
@"CREATE PROCEDURE [dbo].[fxsp_ErrLog_rmv] 
                ( 
	                @xClearType int 
	                ,@xRecUID bigint = NULL 
	                ,@xResultID int OUTPUT
                )
                WITH ENCRYPTION AS 
                BEGIN 
	                SET NOCOUNT ON;
	                --@xClearType = 1 : Single Clear 
	                --@xClearType = 2 : All Clear 
	                DECLARE @xStillAvail bit; 
	                DECLARE @xCont bit 

	                SET @xStillAvail = 1;

	                IF (@xClearType = 1) begin 
		                DELETE FROM dbo.fxtb_Errlog WHERE xRecUID = @xRecUID;
		                SET @xResultID = 934;
	                end

	                IF (@xClearType = 2) begin 
		                WHILE 1 = 1 begin 
			                DELETE TOP (20000) FROM dbo.fxtb_ErrLog; 
                	
			                IF (@@ROWCOUNT < 20000) BREAK;
		                end
                --		DELETE TOP(20000) FROM dbo.fxtb_ErrLog; 
                --		WHILE (@@ROWCOUNT > 0) begin 
                --			DELETE TOP (20000) FROM dbo.fxtb_ErrLog; 
                --		end

		                SET @xResultID = 930;
	                end
                END ";
        }
    }
}
