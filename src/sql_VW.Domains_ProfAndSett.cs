/*
 * Builds the T-SQL text that creates the view dbo.fxvw_Domains_ProfAndSett, which returns one row
 * for each row of dbo.fxtb_Domains with no filter or join. Each row has eight base columns, some
 * renamed, then a long run of setting columns. For every setting key, the domain id and the key
 * are passed to dbo.fxfn_Domain_Cfg_get and to dbo.fxfn_Domain_Cfg_IsSet_get, and each result gets
 * its own alias. The C# code only returns the script; running it against a database is left to the
 * caller.
 */
namespace dbUpdatePatch
{
    partial class sql_VW
    {
        /// <summary>
        /// Takes no input and returns the same fixed script on every call, since every piece is a
        /// string literal and nothing is interpolated. The script is a single CREATE VIEW statement
        /// with no GO separator, no DROP and no existence check, so it can be sent as its own
        /// batch, which SQL Server requires for CREATE VIEW. It fails if a view with this name
        /// already exists. WITH ENCRYPTION stops SQL Server from keeping the view's text in
        /// readable form, so this method is the place to read or change the definition.
        /// </summary>
        public static string fxvw_Domains_ProfAndSett()
        {
            // Assigned exactly once, by the concatenation below, and then returned unchanged.
            string rtn_str;

            rtn_str =
            "CREATE VIEW [dbo].[fxvw_Domains_ProfAndSett] \r\n" +
            "WITH ENCRYPTION AS \r\n" +
            "	SELECT \r\n" +
            "		a.xDomainID AS N'xDomainID' \r\n" +
            "		,a.xDomainName AS N'xDomainName' \r\n" +
            "		,a.xParentDomainID AS N'xParentDomainID' \r\n" +
            "		,a.xDomainDesc AS N'xDomainDesc' \r\n" +
            "		,a.xDomainCrDate AS N'xCrDate' \r\n" +
            "		,a.xDomainChgDate AS N'xLastEditDate' \r\n" +
            "		,a.xIsActive AS N'xIsDomainActive' \r\n" +
            "		,a.xSyncObjectID AS N'xSyncObjectID' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'101.UPLOAD.DOCUMENT') AS N'UPLOAD_DOCUMENT_STORAGE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'101.UPLOAD.DOCUMENT') AS N'UPLOAD_DOCUMENT_STORAGE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'102.MESSAGE.OUTBOUND') AS N'MESSAGE_OUTBOUND_STORAGE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'102.MESSAGE.OUTBOUND') AS N'MESSAGE_OUTBOUND_STORAGE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'103.MESSAGE.INBOUND') AS N'MESSAGE_INBOUND_STORAGE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'103.MESSAGE.INBOUND') AS N'MESSAGE_INBOUND_STORAGE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'104.RENDER.XML.FILE.STORAGE') AS N'RENDER_XML_FILE_STORAGE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'104.RENDER.XML.FILE.STORAGE') AS N'RENDER_XML_FILE_STORAGE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'105.MESSAGE.ATTACHMENT') AS N'MESSAGE_ATTACHMENT_STORAGE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'105.MESSAGE.ATTACHMENT') AS N'MESSAGE_ATTACHMENT_STORAGE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'106.RENDER.TEMP.STORAGE') AS N'RENDER_TEMP_STORAGE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'106.RENDER.TEMP.STORAGE') AS N'RENDER_TEMP_STORAGE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'AUTH.APPROVAL.USER.ID') AS N'AUTH_APPROVAL_USER_ID' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'AUTH.APPROVAL.USER.ID') AS N'AUTH_APPROVAL_USER_ID_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'AUTH.EXT.ON') AS N'AUTH_EXT_ON' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'AUTH.EXT.ON') AS N'AUTH_EXT_ON_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'COMPANY.ADDR.CITY') AS N'COMPANY_ADDR_CITY' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'COMPANY.ADDR.CITY') AS N'COMPANY_ADDR_CITY_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'COMPANY.ADDR.COUNTRY') AS N'COMPANY_ADDR_COUNTRY' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'COMPANY.ADDR.COUNTRY') AS N'COMPANY_ADDR_COUNTRY_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'COMPANY.ADDR.POSTAL') AS N'COMPANY_ADDR_POSTAL' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'COMPANY.ADDR.POSTAL') AS N'COMPANY_ADDR_POSTAL_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'COMPANY.ADDR.STATE') AS N'COMPANY_ADDR_STATE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'COMPANY.ADDR.STATE') AS N'COMPANY_ADDR_STATE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'COMPANY.ADDR.STREET1') AS N'COMPANY_ADDR_STREET1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'COMPANY.ADDR.STREET1') AS N'COMPANY_ADDR_STREET1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'COMPANY.ADDR.STREET2') AS N'COMPANY_ADDR_STREET2' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'COMPANY.ADDR.STREET2') AS N'COMPANY_ADDR_STREET2_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'COMPANY.ADDR.STREET3') AS N'COMPANY_ADDR_STREET3' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'COMPANY.ADDR.STREET3') AS N'COMPANY_ADDR_STREET3_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'COMPANY.NAME') AS N'COMPANY_NAME' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'COMPANY.NAME') AS N'COMPANY_NAME_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'CULTURE.DATE.FORMAT') AS N'CULTURE_DATE_FORMAT' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'CULTURE.DATE.FORMAT') AS N'CULTURE_DATE_FORMAT_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'CULTURE.LANGUAGE') AS N'CULTURE_LANGUAGE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'CULTURE.LANGUAGE') AS N'CULTURE_LANGUAGE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'CULTURE.TIME.FORMAT') AS N'CULTURE_TIME_FORMAT' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'CULTURE.TIME.FORMAT') AS N'CULTURE_TIME_FORMAT_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'CULTURE.TIME.ZONE') AS N'CULTURE_TIME_ZONE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'CULTURE.TIME.ZONE') AS N'CULTURE_TIME_ZONE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'DOC.CTRL.DOMAIN.UPLOAD.ALLOW') AS N'DOC_CTRL_DOMAIN_UPLOAD_ALLOW' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'DOC.CTRL.DOMAIN.UPLOAD.ALLOW') AS N'DOC_CTRL_DOMAIN_UPLOAD_ALLOW_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'DOC.CTRL.DOMAIN.UPLOAD.QUOTA') AS N'DOC_CTRL_DOMAIN_UPLOAD_QUOTA' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'DOC.CTRL.DOMAIN.UPLOAD.QUOTA') AS N'DOC_CTRL_DOMAIN_UPLOAD_QUOTA_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'DOC.CTRL.USER.UPLOAD.ALLOW') AS N'DOC_CTRL_USER_UPLOAD_ALLOW' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'DOC.CTRL.USER.UPLOAD.ALLOW') AS N'DOC_CTRL_USER_UPLOAD_ALLOW_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'DOC.CTRL.USER.UPLOAD.QUOTA') AS N'DOC_CTRL_USER_UPLOAD_QUOTA' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'DOC.CTRL.USER.UPLOAD.QUOTA') AS N'DOC_CTRL_USER_UPLOAD_QUOTA_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'EMAIL.SEND.AUTH.USERNAME') AS N'EMAIL_SEND_AUTH_USERNAME' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'EMAIL.SEND.AUTH.USERNAME') AS N'EMAIL_SEND_AUTH_USERNAME_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'EMAIL.SEND.DEFAULT.CREDENTIAL.ON') AS N'EMAIL_SEND_DEFAULT_CREDENTIAL_ON' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'EMAIL.SEND.DEFAULT.CREDENTIAL.ON') AS N'EMAIL_SEND_DEFAULT_CREDENTIAL_ON_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'EMAIL.SEND.DELIVERY.METHOD') AS N'EMAIL_SEND_DELIVERY_METHOD' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'EMAIL.SEND.DELIVERY.METHOD') AS N'EMAIL_SEND_DELIVERY_METHOD_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'EMAIL.SEND.PICKUP.LOCATION') AS N'EMAIL_SEND_PICKUP_LOCATION' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'EMAIL.SEND.PICKUP.LOCATION') AS N'EMAIL_SEND_PICKUP_LOCATION_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'EMAIL.SEND.PORT') AS N'EMAIL_SEND_PORT' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'EMAIL.SEND.PORT') AS N'EMAIL_SEND_PORT_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'EMAIL.SEND.SERVER') AS N'EMAIL_SEND_SERVER' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'EMAIL.SEND.SERVER') AS N'EMAIL_SEND_SERVER_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'EMAIL.SEND.SSL.ON') AS N'EMAIL_SEND_SSL_ON' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'EMAIL.SEND.SSL.ON') AS N'EMAIL_SEND_SSL_ON_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'EMAIL.SEND.TIMEOUT') AS N'EMAIL_SEND_TIMEOUT'  -- added 2012/09/06\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'EMAIL.SEND.TIMEOUT') AS N'EMAIL_SEND_TIMEOUT_IsSet' -- added 2012/09/06\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.RECV.ALLOW.PARTIAL') AS N'FAX_RECV_ALLOW_PARTIAL' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.RECV.ALLOW.PARTIAL') AS N'FAX_RECV_ALLOW_PARTIAL_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.RECV.FORWARD.ATTACH_1') AS N'FAX_RECV_FORWARD_ATTACH_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.RECV.FORWARD.ATTACH_1') AS N'FAX_RECV_FORWARD_ATTACH_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.RECV.FORWARD.ATTACH.MAXBYTES_1') AS N'FAX_RECV_FORWARD_ATTACH_MAXBYTES_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.RECV.FORWARD.ATTACH.MAXBYTES_1') AS N'FAX_RECV_FORWARD_ATTACH_MAXBYTES_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.RECV.UNASSIGNED.USER') AS N'FAX_RECV_UNASSIGNED_USER' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.RECV.UNASSIGNED.USER') AS N'FAX_RECV_UNASSIGNED_USER_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.RECV.UNASSIGNED.USER.PAGE.VIEW') AS N'FAX_RECV_UNASSIGNED_USER_PAGE_VIEW' -- added 2011/12/05\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.RECV.UNASSIGNED.USER.PAGE.VIEW') AS N'FAX_RECV_UNASSIGNED_USER_PAGE_VIEW_IsSet' -- added 2011/12/05\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.DEFAULT.ADDR.TYPE') AS N'FAX_SEND_DEFAULT_ADDR_TYPE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.DEFAULT.ADDR.TYPE') AS N'FAX_SEND_DEFAULT_ADDR_TYPE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.DIAL.PREFIX') AS N'FAX_SEND_DIAL_PREFIX' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.DIAL.PREFIX') AS N'FAX_SEND_DIAL_PREFIX_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.DIAL.PREFIX.RULE') AS N'FAX_SEND_DIAL_PREFIX_RULE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.DIAL.PREFIX.RULE') AS N'FAX_SEND_DIAL_PREFIX_RULE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.DIAL.SUFFIX') AS N'FAX_SEND_DIAL_SUFFIX'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.DIAL.SUFFIX') AS N'FAX_SEND_DIAL_SUFFIX_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.DIAL.SUFFIX.RULE') AS N'FAX_SEND_DIAL_SUFFIX_RULE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.DIAL.SUFFIX.RULE') AS N'FAX_SEND_DIAL_SUFFIX_RULE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.LOCAL.CALLER.ID') AS N'FAX_SEND_LOCAL_CALLER_ID' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.LOCAL.CALLER.ID') AS N'FAX_SEND_LOCAL_CALLER_ID_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.LOCAL.CSID') AS N'FAX_SEND_LOCAL_CSID' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.LOCAL.CSID') AS N'FAX_SEND_LOCAL_CSID_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.LOCAL.NUMBER') AS N'FAX_SEND_LOCAL_NUMBER' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.LOCAL.NUMBER') AS N'FAX_SEND_LOCAL_NUMBER_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.NOTIFY.ATTACH.MAXBYTES_1') AS N'FAX_SEND_NOTIFY_ATTACH_MAXBYTES_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.NOTIFY.ATTACH.MAXBYTES_1') AS N'FAX_SEND_NOTIFY_ATTACH_MAXBYTES_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.NOTIFY.ATTACH_1') AS N'FAX_SEND_NOTIFY_ATTACH_1'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.NOTIFY.ATTACH_1') AS N'FAX_SEND_NOTIFY_ATTACH_1_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.PAGE.COUNT.LIMIT') AS N'FAX_SEND_PAGE_COUNT_LIMIT'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.PAGE.COUNT.LIMIT') AS N'FAX_SEND_PAGE_COUNT_LIMIT_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.TRANSACT.COUNT.LIMIT') AS N'FAX_SEND_TRANSACT_COUNT_LIMIT' -- added : 2012-06-04\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.TRANSACT.COUNT.LIMIT') AS N'FAX_SEND_TRANSACT_COUNT_LIMIT_IsSet' -- added : 2012-06-04\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.XMIT.COLOR') AS N'FAX_SEND_XMIT_COLOR' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.XMIT.COLOR') AS N'FAX_SEND_XMIT_COLOR_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.XMIT.HEADER') AS N'FAX_SEND_XMIT_HEADER' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.XMIT.HEADER') AS N'FAX_SEND_XMIT_HEADER_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.XMIT.FOOTER') AS N'FAX_SEND_XMIT_FOOTER' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.XMIT.FOOTER') AS N'FAX_SEND_XMIT_FOOTER_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.XMIT.PROTOCOL') AS N'FAX_SEND_XMIT_PROTOCOL' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.XMIT.PROTOCOL') AS N'FAX_SEND_XMIT_PROTOCOL_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.XMIT.RESO') AS N'FAX_SEND_XMIT_RESO' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.XMIT.RESO') AS N'FAX_SEND_XMIT_RESO_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.XMIT.SPEED') AS N'FAX_SEND_XMIT_SPEED'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.XMIT.SPEED') AS N'FAX_SEND_XMIT_SPEED_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FORWARD.CTRL.DOMAIN.ON') AS N'FORWARD_CTRL_DOMAIN_ON' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FORWARD.CTRL.DOMAIN.ON') AS N'FORWARD_CTRL_DOMAIN_ON_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FORWARD.CTRL.USER.ON') AS N'FORWARD_CTRL_USER_ON' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FORWARD.CTRL.USER.ON') AS N'FORWARD_CTRL_USER_ON_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FXC.HTTP.MODE') AS N'FXC_HTTP_MODE' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FXC.HTTP.MODE') AS N'FXC_HTTP_MODE_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FXC.PORT') AS N'FXC_PORT' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FXC.PORT') AS N'FXC_PORT_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FXC.SERVER') AS N'FXC_SERVER' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FXC.SERVER') AS N'FXC_SERVER_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'GENERAL.DELIVERY.FROM') AS N'GENERAL_DELIVERY_FROM'		\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'GENERAL.DELIVERY.FROM') AS N'GENERAL_DELIVERY_FROM_IsSet'		\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'GENERAL.NOTIFICATION.FROM') AS N'GENERAL_NOTIFICATION_FROM' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'GENERAL.NOTIFICATION.FROM') AS N'GENERAL_NOTIFICATION_FROM_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'GENERAL.PWD.SENDER.FROM') AS N'GENERAL_PWD_SENDER_FROM' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'GENERAL.PWD.SENDER.FROM') AS N'GENERAL_PWD_SENDER_FROM_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'QUEUE.PRIORITY') AS N'QUEUE_PRIORITY' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'QUEUE.PRIORITY') AS N'QUEUE_PRIORITY_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'QUEUE.PRIORITY.DECREMENT') AS N'QUEUE_PRIORITY_DECREMENT' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'QUEUE.PRIORITY.DECREMENT') AS N'QUEUE_PRIORITY_DECREMENT_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'QUEUE.PRIORITY.DECREMENT.LOW') AS N'QUEUE_PRIORITY_DECREMENT_LOW'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'QUEUE.PRIORITY.DECREMENT.LOW') AS N'QUEUE_PRIORITY_DECREMENT_LOW_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD.ON') AS N'RECV_CTRL_DOMAIN_FORWARD_ON' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD.ON') AS N'RECV_CTRL_DOMAIN_FORWARD_ON_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_1') AS N'RECV_CTRL_DOMAIN_FORWARD_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_1') AS N'RECV_CTRL_DOMAIN_FORWARD_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD.ATTACH_1') AS N'RECV_CTRL_DOMAIN_FORWARD_ATTACH_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD.ATTACH_1') AS N'RECV_CTRL_DOMAIN_FORWARD_ATTACH_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD.ATTACH.MAXBYTES_1') AS N'RECV_CTRL_DOMAIN_FORWARD_ATTACH_MAXBYTES_1'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD.ATTACH.MAXBYTES_1') AS N'RECV_CTRL_DOMAIN_FORWARD_ATTACH_MAXBYTES_1_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_2') AS N'RECV_CTRL_DOMAIN_FORWARD_2' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_2') AS N'RECV_CTRL_DOMAIN_FORWARD_2_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_3') AS N'RECV_CTRL_DOMAIN_FORWARD_3' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_3') AS N'RECV_CTRL_DOMAIN_FORWARD_3_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_4') AS N'RECV_CTRL_DOMAIN_FORWARD_4' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_4') AS N'RECV_CTRL_DOMAIN_FORWARD_4_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_5') AS N'RECV_CTRL_DOMAIN_FORWARD_5' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_5') AS N'RECV_CTRL_DOMAIN_FORWARD_5_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_6') AS N'RECV_CTRL_DOMAIN_FORWARD_6' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_6') AS N'RECV_CTRL_DOMAIN_FORWARD_6_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_7') AS N'RECV_CTRL_DOMAIN_FORWARD_7' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_7') AS N'RECV_CTRL_DOMAIN_FORWARD_7_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_9') AS N'RECV_CTRL_DOMAIN_FORWARD_9' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_9') AS N'RECV_CTRL_DOMAIN_FORWARD_9_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_11') AS N'RECV_CTRL_DOMAIN_FORWARD_11' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.DOMAIN.FORWARD_11') AS N'RECV_CTRL_DOMAIN_FORWARD_11_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD.ON') AS N'RECV_CTRL_USER_FORWARD_ON' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD.ON') AS N'RECV_CTRL_USER_FORWARD_ON_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_1') AS N'RECV_CTRL_USER_FORWARD_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_1') AS N'RECV_CTRL_USER_FORWARD_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD.ATTACH_1') AS N'RECV_CTRL_USER_FORWARD_ATTACH_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD.ATTACH_1') AS N'RECV_CTRL_USER_FORWARD_ATTACH_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD.ATTACH.MAXBYTES_1') AS N'RECV_CTRL_USER_FORWARD_ATTACH_MAXBYTES_1'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD.ATTACH.MAXBYTES_1') AS N'RECV_CTRL_USER_FORWARD_ATTACH_MAXBYTES_1_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_2') AS N'RECV_CTRL_USER_FORWARD_2' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_2') AS N'RECV_CTRL_USER_FORWARD_2_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_3') AS N'RECV_CTRL_USER_FORWARD_3' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_3') AS N'RECV_CTRL_USER_FORWARD_3_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_4') AS N'RECV_CTRL_USER_FORWARD_4' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_4') AS N'RECV_CTRL_USER_FORWARD_4_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_5') AS N'RECV_CTRL_USER_FORWARD_5' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_5') AS N'RECV_CTRL_USER_FORWARD_5_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_6') AS N'RECV_CTRL_USER_FORWARD_6' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_6') AS N'RECV_CTRL_USER_FORWARD_6_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_7') AS N'RECV_CTRL_USER_FORWARD_7' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_7') AS N'RECV_CTRL_USER_FORWARD_7_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_9') AS N'RECV_CTRL_USER_FORWARD_9' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_9') AS N'RECV_CTRL_USER_FORWARD_9_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_11') AS N'RECV_CTRL_USER_FORWARD_11' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RECV.CTRL.USER.FORWARD_11') AS N'RECV_CTRL_USER_FORWARD_11_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RENDER.EMAIL.ATTACHMENT.FORMAT') AS N'RENDER_EMAIL_ATTACHMENT_FORMAT' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RENDER.EMAIL.ATTACHMENT.FORMAT') AS N'RENDER_EMAIL_ATTACHMENT_FORMAT_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RENDER.INTERNAL') AS N'RENDER_INTERNAL' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RENDER.INTERNAL') AS N'RENDER_INTERNAL_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RENDER.DITHER.MODE') AS N'RENDER_DITHER_MODE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RENDER.DITHER.MODE') AS N'RENDER_DITHER_MODE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RENDER.OUTPUT.FILE.TYPE') AS N'RENDER_OUTPUT_FILE_TYPE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RENDER.OUTPUT.FILE.TYPE') AS N'RENDER_OUTPUT_FILE_TYPE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RENDER.OUTPUT.RESO') AS N'RENDER_OUTPUT_RESO'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RENDER.OUTPUT.RESO') AS N'RENDER_OUTPUT_RESO_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RENDER.PAGE.TYPE') AS N'RENDER_PAGE_TYPE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RENDER.PAGE.TYPE') AS N'RENDER_PAGE_TYPE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN.ON') AS N'SEND_CTRL_DOMAIN_ON' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN.ON') AS N'SEND_CTRL_DOMAIN_ON_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_1') AS N'SEND_CTRL_DOMAIN_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_1') AS N'SEND_CTRL_DOMAIN_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_2') AS N'SEND_CTRL_DOMAIN_2' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_2') AS N'SEND_CTRL_DOMAIN_2_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_2.COLOR') AS N'SEND_CTRL_DOMAIN_2_COLOR' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_2.COLOR') AS N'SEND_CTRL_DOMAIN_2_COLOR_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_2.INTL') AS N'SEND_CTRL_DOMAIN_2_INTL' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_2.INTL') AS N'SEND_CTRL_DOMAIN_2_INTL_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_3') AS N'SEND_CTRL_DOMAIN_3' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_3') AS N'SEND_CTRL_DOMAIN_3_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_4') AS N'SEND_CTRL_DOMAIN_4' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_4') AS N'SEND_CTRL_DOMAIN_4_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_5') AS N'SEND_CTRL_DOMAIN_5'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_5')AS N'SEND_CTRL_DOMAIN_5_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_6') AS N'SEND_CTRL_DOMAIN_6'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_6') AS N'SEND_CTRL_DOMAIN_6_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_7') AS N'SEND_CTRL_DOMAIN_7'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_7') AS N'SEND_CTRL_DOMAIN_7_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_9') AS N'SEND_CTRL_DOMAIN_9'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_9') AS N'SEND_CTRL_DOMAIN_9_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN_11') AS N'SEND_CTRL_DOMAIN_11'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN_11') AS N'SEND_CTRL_DOMAIN_11_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN.ATTACH.MAXBYTES_1') AS N'SEND_CTRL_DOMAIN_ATTACH_MAXBYTES_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN.ATTACH.MAXBYTES_1') AS N'SEND_CTRL_DOMAIN_ATTACH_MAXBYTES_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.DOMAIN.ATTACH_1') AS N'SEND_CTRL_DOMAIN_ATTACH_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.DOMAIN.ATTACH_1') AS N'SEND_CTRL_DOMAIN_ATTACH_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.TRACK.MAX') AS N'SEND_CTRL_TRACK_MAX' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.TRACK.MAX')AS N'SEND_CTRL_TRACK_MAX_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER.ON') AS N'SEND_CTRL_USER_ON'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER.ON') AS N'SEND_CTRL_USER_ON_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_1') AS N'SEND_CTRL_USER_1'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_1') AS N'SEND_CTRL_USER_1_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_2') AS N'SEND_CTRL_USER_2'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_2') AS N'SEND_CTRL_USER_2_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_2.COLOR') AS N'SEND_CTRL_USER_2_COLOR'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_2.COLOR') AS N'SEND_CTRL_USER_2_COLOR_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_2.INTL') AS N'SEND_CTRL_USER_2_INTL'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_2.INTL') AS N'SEND_CTRL_USER_2_INTL_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_3') AS N'SEND_CTRL_USER_3'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_3') AS N'SEND_CTRL_USER_3_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_4') AS N'SEND_CTRL_USER_4'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_4') AS N'SEND_CTRL_USER_4_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_5') AS N'SEND_CTRL_USER_5'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_5') AS N'SEND_CTRL_USER_5_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_6') AS N'SEND_CTRL_USER_6'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_6') AS N'SEND_CTRL_USER_6_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_7') AS N'SEND_CTRL_USER_7'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_7') AS N'SEND_CTRL_USER_7_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_9') AS N'SEND_CTRL_USER_9'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_9') AS N'SEND_CTRL_USER_9_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER_11') AS N'SEND_CTRL_USER_11'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER_11') AS N'SEND_CTRL_USER_11_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER.ATTACH.MAXBYTES_1') AS N'SEND_CTRL_USER_ATTACH_MAXBYTES_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER.ATTACH.MAXBYTES_1') AS N'SEND_CTRL_USER_ATTACH_MAXBYTES_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER.ATTACH_1') AS N'SEND_CTRL_USER_ATTACH_1'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER.ATTACH_1') AS N'SEND_CTRL_USER_ATTACH_1_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_1') AS N'SEND_XMIT_MX_ATTEMPT_1'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_1') AS N'SEND_XMIT_MX_ATTEMPT_1_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_2') AS N'SEND_XMIT_MX_ATTEMPT_2'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_2') AS N'SEND_XMIT_MX_ATTEMPT_2_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_3') AS N'SEND_XMIT_MX_ATTEMPT_3'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_3') AS N'SEND_XMIT_MX_ATTEMPT_3_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_4') AS N'SEND_XMIT_MX_ATTEMPT_4'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_4') AS N'SEND_XMIT_MX_ATTEMPT_4_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_5') AS N'SEND_XMIT_MX_ATTEMPT_5'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_5') AS N'SEND_XMIT_MX_ATTEMPT_5_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_6') AS N'SEND_XMIT_MX_ATTEMPT_6'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_6') AS N'SEND_XMIT_MX_ATTEMPT_6_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_7') AS N'SEND_XMIT_MX_ATTEMPT_7'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_7') AS N'SEND_XMIT_MX_ATTEMPT_7_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_9') AS N'SEND_XMIT_MX_ATTEMPT_9'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_9') AS N'SEND_XMIT_MX_ATTEMPT_9_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_11') AS N'SEND_XMIT_MX_ATTEMPT_11'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.MX_ATTEMPT_11') AS N'SEND_XMIT_MX_ATTEMPT_11_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RES_1') AS N'SEND_XMIT_RES_1' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RES_1') AS N'SEND_XMIT_RES_1_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RES_3') AS N'SEND_XMIT_RES_3'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RES_3') AS N'SEND_XMIT_RES_3_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_1') AS N'SEND_XMIT_RETRY_DELAY_1'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_1') AS N'SEND_XMIT_RETRY_DELAY_1_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_2') AS N'SEND_XMIT_RETRY_DELAY_2'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_2') AS N'SEND_XMIT_RETRY_DELAY_2_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_3') AS N'SEND_XMIT_RETRY_DELAY_3'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_3') AS N'SEND_XMIT_RETRY_DELAY_3_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_4') AS N'SEND_XMIT_RETRY_DELAY_4'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_4') AS N'SEND_XMIT_RETRY_DELAY_4_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_5') AS N'SEND_XMIT_RETRY_DELAY_5'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_5') AS N'SEND_XMIT_RETRY_DELAY_5_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_6') AS N'SEND_XMIT_RETRY_DELAY_6'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_6') AS N'SEND_XMIT_RETRY_DELAY_6_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_7') AS N'SEND_XMIT_RETRY_DELAY_7'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_7') AS N'SEND_XMIT_RETRY_DELAY_7_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_9') AS N'SEND_XMIT_RETRY_DELAY_9'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_9') AS N'SEND_XMIT_RETRY_DELAY_9_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_11') AS N'SEND_XMIT_RETRY_DELAY_11'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.XMIT.RETRY.DELAY_11') AS N'SEND_XMIT_RETRY_DELAY_11_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SUPPORT.ADDRESS') AS N'SUPPORT_ADDRESS'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SUPPORT.ADDRESS') AS N'SUPPORT_ADDRESS_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SUPPORT.COMPANY') AS N'SUPPORT_COMPANY'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SUPPORT.COMPANY') AS N'SUPPORT_COMPANY_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SUPPORT.EMAIL.FROM') AS N'SUPPORT_EMAIL_FROM'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SUPPORT.EMAIL.FROM') AS N'SUPPORT_EMAIL_FROM_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SUPPORT.PHONE') AS N'SUPPORT_PHONE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SUPPORT.PHONE') AS N'SUPPORT_PHONE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SUPPORT.REQUEST.EMAIL') AS N'SUPPORT_REQUEST_EMAIL'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SUPPORT.REQUEST.EMAIL') AS N'SUPPORT_REQUEST_EMAIL_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SUPPORT.REQUEST.URL') AS N'SUPPORT_REQUEST_URL'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SUPPORT.REQUEST.URL')AS N'SUPPORT_REQUEST_URL_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SUPPORT.WEBSITE') AS N'SUPPORT_WEBSITE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SUPPORT.WEBSITE') AS N'SUPPORT_WEBSITE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TELCO.DIAL.RULES.AREA.CODE') AS N'TELCO_DIAL_RULES_AREA_CODE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TELCO.DIAL.RULES.AREA.CODE') AS N'TELCO_DIAL_RULES_AREA_CODE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TELCO.DIAL.RULES.COUNTRY.CODE') AS N'TELCO_DIAL_RULES_COUNTRY_CODE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TELCO.DIAL.RULES.COUNTRY.CODE') AS N'TELCO_DIAL_RULES_COUNTRY_CODE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.DELIVERY') AS N'TEMPLATE_DELIVERY'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.DELIVERY') AS N'TEMPLATE_DELIVERY_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.AR') AS N'TEMPLATE_NOTIFY_AR'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.AR') AS N'TEMPLATE_NOTIFY_AR_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.ARF') AS N'TEMPLATE_NOTIFY_ARF'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.ARF') AS N'TEMPLATE_NOTIFY_ARF_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.ARS') AS N'TEMPLATE_NOTIFY_ARS'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.ARS') AS N'TEMPLATE_NOTIFY_ARS_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.MAR') AS N'TEMPLATE_NOTIFY_MAR'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.MAR') AS N'TEMPLATE_NOTIFY_MAR_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.MFR') AS N'TEMPLATE_NOTIFY_MFR'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.MFR') AS N'TEMPLATE_NOTIFY_MFR_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.MRF') AS N'TEMPLATE_NOTIFY_MRF'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.MRF') AS N'TEMPLATE_NOTIFY_MRF_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.MRS') AS N'TEMPLATE_NOTIFY_MRS'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.MRS') AS N'TEMPLATE_NOTIFY_MRS_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.MSF') AS N'TEMPLATE_NOTIFY_MSF'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.MSF') AS N'TEMPLATE_NOTIFY_MSF_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.MSS') AS N'TEMPLATE_NOTIFY_MSS'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.MSS') AS N'TEMPLATE_NOTIFY_MSS_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.RE') AS N'TEMPLATE_NOTIFY_RE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.RE') AS N'TEMPLATE_NOTIFY_RE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.RRF') AS N'TEMPLATE_NOTIFY_RRF'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.RRF') AS N'TEMPLATE_NOTIFY_RRF_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.RRS') AS N'TEMPLATE_NOTIFY_RRS'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.RRS') AS N'TEMPLATE_NOTIFY_RRS_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.SP') AS N'TEMPLATE_NOTIFY_SP'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.SP') AS N'TEMPLATE_NOTIFY_SP_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.PRINT.MSG') AS N'TEMPLATE_PRINT_MSG'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.PRINT.MSG') AS N'TEMPLATE_PRINT_MSG_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.MSB') AS N'TEMPLATE_NOTIFY_MSB' -- added 2012-02-29\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.MSB') AS N'TEMPLATE_NOTIFY_MSB_IsSet' -- added 2012-02-29\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.ADDRBOOK.EDIT') AS N'USER_ADDRBOOK_EDIT'		\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.ADDRBOOK.EDIT') AS N'USER_ADDRBOOK_EDIT_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.ADDRBOOK.EDIT.PRIV') AS N'USER_ADDRBOOK_EDIT_PRIV'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.ADDRBOOK.EDIT.PRIV') AS N'USER_ADDRBOOK_EDIT_PRIV_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.ADVANCED.EVENTS') AS N'USER_ADVANCED_EVENTS' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.ADVANCED.EVENTS') AS N'USER_ADVANCED_EVENTS_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.ADVANCED.SEND') AS N'USER_ADVANCED_SEND'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.ADVANCED.SEND') AS N'USER_ADVANCED_SEND_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.AUTO.LOGON') AS N'USER_AUTO_LOGON'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.AUTO.LOGON') AS N'USER_AUTO_LOGON_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.DEFAULT.COVER.PAGE') AS N'USER_DEFAULT_COVER_PAGE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.DEFAULT.COVER.PAGE') AS N'USER_DEFAULT_COVER_PAGE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.ASSIGN') AS N'USER_MSG_ASSIGN' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.ASSIGN') AS N'USER_MSG_ASSIGN_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.DELETE.PERMANENT.ALLOW') AS N'USER_MSG_DELETE_PERMANENT_ALLOW'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.DELETE.PERMANENT.ALLOW') AS N'USER_MSG_DELETE_PERMANENT_ALLOW_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.RECEIVE.FAIL') AS N'USER_MSG_RECEIVE_FAIL' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.RECEIVE.FAIL') AS N'USER_MSG_RECEIVE_FAIL_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.RECEIVE.SUCCESS') AS N'USER_MSG_RECEIVE_SUCCESS' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.RECEIVE.SUCCESS') AS N'USER_MSG_RECEIVE_SUCCESS_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.SEND.FAIL') AS N'USER_MSG_SEND_FAIL' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.SEND.FAIL') AS N'USER_MSG_SEND_FAIL_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.SEND.SUCCESS') AS N'USER_MSG_SEND_SUCCESS' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.SEND.SUCCESS') AS N'USER_MSG_SEND_SUCCESS_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.OPTION.SET') AS N'USER_OPTION_SET'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.OPTION.SET') AS N'USER_OPTION_SET_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.P.FOLDER.LEVEL.ALLOW') AS N'USER_P_FOLDER_LEVEL_ALLOW'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.P.FOLDER.LEVEL.ALLOW') AS N'USER_P_FOLDER_LEVEL_ALLOW_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.PREFER.PRINT.SAVE.FORMAT') AS N'USER_PREFER_PRINT_SAVE_FORMAT' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.PREFER.PRINT.SAVE.FORMAT') AS N'USER_PREFER_PRINT_SAVE_FORMAT_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.DEFAULT.GRID.PAGE.SIZE') AS N'USER_DEFAULT_GRID_PAGE_SIZE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.DEFAULT.GRID.PAGE.SIZE') AS N'USER_DEFAULT_GRID_PAGE_SIZE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.DEFAULT.GRID.REFRESH.INTERVAL') AS N'USER_DEFAULT_GRID_REFRESH_INTERVAL'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.DEFAULT.GRID.REFRESH.INTERVAL') AS N'USER_DEFAULT_GRID_REFRESH_INTERVAL_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.EXCHANGE.INTEGRATION.ENABLE') AS N'USER_EXCHANGE_INTEGRATION_ENABLE'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.EXCHANGE.INTEGRATION.ENABLE') AS N'USER_EXCHANGE_INTEGRATION_ENABLE_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.EXCHANGE.DOMAIN') AS N'USER_EXCHANGE_DOMAIN' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.EXCHANGE.DOMAIN') AS N'USER_EXCHANGE_DOMAIN_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.EXCHANGE.USERNAME') AS N'USER_EXCHANGE_USERNAME'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.EXCHANGE.USERNAME') AS N'USER_EXCHANGE_USERNAME_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.EXCHANGE.PASSWORD') AS N'USER_EXCHANGE_PASSWORD' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.EXCHANGE.PASSWORD') AS N'USER_EXCHANGE_PASSWORD_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.BROADCAST.ALLOW') AS N'USER_BROADCAST_ALLOW'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.BROADCAST.ALLOW') AS N'USER_BROADCAST_ALLOW_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.IB.SENDER.NAME.MATCH') AS N'USER_MSG_IB_SENDER_NAME_MATCH' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.IB.SENDER.NAME.MATCH') AS N'USER_MSG_IB_SENDER_NAME_MATCH_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.RAW.DIAL.RULE.ON') AS N'FAX_SEND_RAW_DIAL_RULE_ON'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.RAW.DIAL.RULE.ON') AS N'FAX_SEND_RAW_DIAL_RULE_ON_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'FAX.SEND.RAW.DIAL.RULE.INHERIT') AS N'FAX_SEND_RAW_DIAL_RULE_INHERIT' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'FAX.SEND.RAW.DIAL.RULE.INHERIT') AS N'FAX_SEND_RAW_DIAL_RULE_INHERIT_IsSet' \r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.DELEGATION.ALLOW') AS N'USER_DELEGATION_ALLOW'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.DELEGATION.ALLOW') AS N'USER_DELEGATION_ALLOW_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.HISTORY.VIEW.ALLOW') AS N'USER_MSG_HISTORY_VIEW_ALLOW'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.HISTORY.VIEW.ALLOW') AS N'USER_MSG_HISTORY_VIEW_ALLOW_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.AUTO.RESUME.ON') AS N'USER_MSG_AUTO_RESUME_ON' -- added 2011-10-19\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.AUTO.RESUME.ON') AS N'USER_MSG_AUTO_RESUME_ON_IsSet'\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'DOMAIN.EXCHANGE.INTEGRATION.ENABLE') AS N'DOMAIN_EXCHANGE_INTEGRATION_ENABLE' -- added 2012-02-28\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'DOMAIN.EXCHANGE.INTEGRATION.ENABLE') AS N'DOMAIN_EXCHANGE_INTEGRATION_ENABLE_IsSet' -- added 2012-02-28\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'DOMAIN.DELEGATION.ALLOW') AS N'DOMAIN_DELEGATION_ALLOW' -- added 2012-02-28\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'DOMAIN.DELEGATION.ALLOW') AS N'DOMAIN_DELEGATION_ALLOW_IsSet' -- added 2012-02-28\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'DOMAIN.OCR.ALLOW') AS N'DOMAIN_OCR_ALLOW' -- added 2012-09-11\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'DOMAIN.OCR.ALLOW') AS N'DOMAIN_OCR_ALLOW_IsSet' -- added 2012-09-11\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'DOMAIN.OCR.LANGUAGE') AS N'DOMAIN_OCR_LANGUAGE' -- added 2012-10-25\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'DOMAIN.OCR.LANGUAGE') AS N'DOMAIN_OCR_LANGUAGE_IsSet' -- added 2012-10-25\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'USER.MSG.SEND.BATCH') AS N'USER_MSG_SEND_BATCH' -- added 2012-02-29\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'USER.MSG.SEND.BATCH') AS N'USER_MSG_SEND_BATCH_IsSet' -- added 2012-02-29\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'RENDER.SKIP.BLANK') AS N'RENDER_SKIP_BLANK' -- added 2013-04-30\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'RENDER.SKIP.BLANK') AS N'RENDER_SKIP_BLANK_IsSet' -- added 2013-04-30\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'TEMPLATE.NOTIFY.RP') AS N'TEMPLATE_NOTIFY_RP' -- added 2014-01-24 by QX\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'TEMPLATE.NOTIFY.RP') AS N'TEMPLATE_NOTIFY_RP_IsSet' -- added 2014-01-24 by QX\r\n" +
            "		,dbo.fxfn_Domain_Cfg_get(a.xDomainID,N'SEND.CTRL.USER.XSACT_LIMIT') AS N'SEND_CTRL_USER_XSACT_LIMIT' -- added 2015-09-30 by QX\r\n" +
            "		,dbo.fxfn_Domain_Cfg_IsSet_get(a.xDomainID,N'SEND.CTRL.USER.XSACT_LIMIT') AS N'SEND_CTRL_USER_XSACT_LIMIT_IsSet' -- added 2015-09-30 by QX\r\n" +
            "	FROM dbo.fxtb_Domains a WITH (NOLOCK);" ;

            // Hands back the finished CREATE VIEW text; this method does not connect to a database
            // or run the script.
            return rtn_str;
        }
    }
}
