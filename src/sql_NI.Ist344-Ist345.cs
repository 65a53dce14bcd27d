/*
 * Supplies two patch steps, each as a string pair: a query selecting the action-trail reference
 * row for one xActionID, then an insert creating that row.
 */
namespace dbUpdatePatch
{
    internal partial class sql_NI
    {
        //Set 11.0.0
        #region 11.0.0
        #region 11.0.0 AccessRules.xml
        #region 11.0.0 AccessRules.xml --  USER GROUPS CHANGE LOG
        public static string[] ni_Ist344()
        {
            // Both strings name ID 330; keep them equal so the lookup targets the same row the
            // insert adds.
            string[] mQuery = { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID =330", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (330,0,N'Create User Group Entry',N'Successful.',N'',N'',502,N'User');" };
            return mQuery;
        }
        public static string[] ni_Ist345()
        {
            // Same shape as ni_Ist344, with ID 331 and a removal title.
            string[] mQuery = { "SELECT * FROM dbo.fxtb_ActionTrail_Refs WITH (NOLOCK) WHERE xActionID =331", "INSERT INTO dbo.fxtb_ActionTrail_Refs (xActionID,xAnyError,xActionTitle,xActionMessage,xActionDesc,xNoteTempl,xActionSourceType,xActionGrp) VALUES (331,0,N'Remove User Group Entry',N'Successful.',N'',N'',502,N'User');" };
            return mQuery;
        }
        #endregion
        #endregion         
        #endregion
    }
}
