/*
 * Returns fixed DELETE statements as strings for the patch run to execute; each method is
 * independent and only builds text.
 */
namespace dbUpdatePatch
{
    class sql_ND
    {
        public static string nd_Del1()
        {
            // Has no WHERE clause, so every row of fxtb_Intervals is removed, as with
            // fxtb_Contacts_Match_Tmp below.
            return @"DELETE FROM fxtb_Intervals;";
        }

        public static string nd_Del2()
        {
            return @"DELETE FROM fxtb_Documents_Types WHERE xDocTypeID = 5;";
        }

        public static string nd_Del3()
        {
            return @"DELETE FROM fxtb_Documents_Types WHERE xDocTypeID = 6;";
        }

        public static string nd_Del4()
        {
            return @"DELETE FROM dbo.fxtb_Tokens WHERE xTokenID = N'USER.PASSWORD';";
        }

        public static string nd_Del5()
        {
            return @"DELETE FROM dbo.fxtb_Contacts_Match_Tmp;";
        }

        public static string nd_Del6()
        {
            return @"DELETE FROM dbo.fxtb_Token_Groups WHERE xTokenGrpID = 'OWNER';";
        }
    }
}
