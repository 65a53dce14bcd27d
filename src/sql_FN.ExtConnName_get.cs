/*
 * Returns the T-SQL that creates a scalar function looking up an external connection type's name
 * by ID; if no row matches, the variable stays unset and the function returns NULL.
 */
using System;

namespace dbUpdatePatch
{
    partial class sql_FN
    {
        public static String fxfn_ExtConnName_get()
        {
            return @"CREATE FUNCTION [dbo].[fxfn_ExtConnName_get] 
( 
	@xExtConnTypeID int 
) 
RETURNS nvarchar(100) 
WITH ENCRYPTION AS 
BEGIN 
	DECLARE @xExtConnTypeName nvarchar(100);  
	SELECT @xExtConnTypeName = xExtConnTypeName 
	FROM dbo.fxtb_ExtConn_Type WITH (NOLOCK) 
	WHERE xExtConnTypeID = @xExtConnTypeID;  

	RETURN (@xExtConnTypeName); 
END";
        }
    }
}
