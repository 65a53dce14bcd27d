/*
 * Builds the T-SQL script for a SQL Server stored procedure that updates one storage row by ID.
 * The procedure refuses a label already held by a different row, and it reports the outcome
 * through the output code.
 */
namespace dbUpdatePatch
{
    partial class sql_SP
    {
        /// <summary>
        /// The caller runs the returned text to create the procedure. WITH ENCRYPTION stops SQL
        /// Server from showing the procedure's definition.
        /// </summary>
        public static string fxsp_Storage_upd()
        {
            // The result starts at 973 and stays there after a clean update, even when no row
            // matches the ID. A label clash gives 974, and a nonzero @@ERROR gives 975. A null
            // login name is stored as an empty string.
            return ("CREATE PROCEDURE [dbo].[fxsp_Storage_upd] \r\n                (  \r\n\t                @xStorageID int \r\n\t                ,@xName nvarchar(50) \r\n\t                ,@xLabel nvarchar(100) \r\n\t                ,@xAddrRootPath nvarchar(255) \r\n\t                ,@xAddrMaskPath nvarchar(255)\r\n\t                ,@xDesc nvarchar(100) \r\n\t                ,@xLoginName nvarchar(100) = NULL\r\n                    ,@xLoginPwd nvarchar(50) = NULL \r\n\t                ,@xIsEncrypted bit \r\n\t                ,@xResultID int OUTPUT\r\n                ) \r\n                WITH ENCRYPTION AS \r\n                BEGIN \r\n\t                SET NOCOUNT ON;\r\n\t                SET @xResultID = 973;\r\n\r\n\t                IF NOT EXISTS (SELECT * FROM dbo.fxtb_Storage WITH (NOLOCK) WHERE xLabel = @xLabel AND xStorageID <> @xStorageID) begin \r\n\t\t                UPDATE dbo.fxtb_Storage WITH (ROWLOCK) \r\n\t\t                SET xName = @xName \r\n\t\t\t                ,xLabel = @xLabel \r\n\t\t\t                ,xAddrRootPath = @xAddrRootPath \r\n\t\t\t                ,xAddrMaskPath = @xAddrMaskPath \r\n\t\t\t                ,xDesc = @xDesc \r\n\t\t\t                ,xLoginName = ISNULL(@xLoginName,N'')  \r\n\t\t\t                ,xLoginPwd = dbo.fxfn_Encrypt(@xLoginPwd) \r\n\t\t\t                ,xIsEncrypted = @xIsEncrypted \r\n\t\t                WHERE xStorageID = @xStorageID;\r\n\r\n\t\t                IF (@@ERROR <> 0) \r\n\t\t\t                SET @xResultID = 975;\r\n                \t\t\r\n\t                end\r\n\t                ELSE \r\n\t\t                SET @xResultID = 974;\r\n\r\n\t                RETURN;\r\n                END ");
        }
    }
}
