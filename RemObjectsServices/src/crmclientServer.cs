/*
 * Client-side proxies that turn local method calls into remote requests for two server interfaces,
 * adminService and syncService, both sent under the service name CrmclientServer. Every call
 * follows the same sequence on a message obtained from __GetMessage: set up the request with the
 * channel, service name, active interface name and operation name; write each input under its wire
 * name; finalize; dispatch through __ClientChannel; read Result and any out or ref values back
 * from that same message; then clear it. The proxy classes declare no fields, so session,
 * transaction and token state lives on the server or in values the caller passes back in.
 * CoadminService and CosyncService are factories that return the proxies typed as their
 * interfaces.
 */
using System;

namespace RemObjectsServices
{
    /// <summary>
    /// Proxy for the adminService interface; every public operation is virtual, so a subclass can
    /// override one to intercept or log a call without changing how the others reach the wire.
    /// </summary>
    public class adminService_Proxy : RemObjects.DataAbstract.Server.DataAbstractService_Proxy, IadminService
    {
        /// <summary>
        /// The constructors add nothing of their own and only forward their arguments to the base
        /// proxy, which owns the message and channel every operation later uses.
        /// </summary>
        public adminService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : base(message, clientChannel)
        {

        }

        /// <summary>
        /// Overloads that take interfaceName pass it to the base, letting one proxy class address a
        /// server interface registered under a name other than the one __GetInterfaceName returns.
        /// </summary>
        public adminService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
        {

        }

        public adminService_Proxy(RemObjects.SDK.IRemoteService remoteService) : base(remoteService)
        {

        }

        public adminService_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
        {

        }

        public adminService_Proxy(System.Uri uri) : base(uri)
        {

        }

        public adminService_Proxy(string url) : base(url)
        {

        }

        /// <summary>
        /// Identifiers that begin with an underscore break the CLS naming rules, so without this
        /// attribute a protected override with such a name would draw a compliance warning in a
        /// CLS-compliant assembly.
        /// </summary>
        [System.CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            // The string must match the server's interface name exactly; changing it sends every
            // request to a different, or a missing, interface.
            return "adminService";
        }

        /// <summary>
        /// Takes no arguments, so the request carries only its routing header; the array type is
        /// passed to Read so the response is deserialized into TUserInfoRec elements.
        /// </summary>
        public virtual TUserInfoRec[] getActiveSessionInfo()
        {
            // The message is the container for both directions: inputs are written into it before
            // Dispatch, and outputs are read from it afterwards.
            var message = __GetMessage();
            // The first three strings route the call: service name, interface name, then operation
            // name, which must match the server operation's spelling, including underscores and
            // case.
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getActiveSessionInfo");
            // Finalizing closes the request body, so every Write has to come before this line; a
            // write placed after it would not be part of what is sent.
            message.FinalizeMessage();
            // Outputs are read from the same message straight after this returns, so by the time
            // Dispatch comes back the message must already hold the server's response.
            __ClientChannel.Dispatch(message);
            // "Result" is the wire name of the return value; the cast only succeeds when the
            // server's declared return type is deserialized as this array type.
            var __result = (TUserInfoRec[])message.Read("Result", typeof(TUserInfoRec[]), RemObjects.SDK.StreamingFormat.Default);
            // Clearing happens only after every output has been copied into a local, because the
            // reads depend on the response data still being in the message.
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Parameterless operations like this and importHostProperties differ only in operation
        /// name, and report back only the boolean the server returns.
        /// </summary>
        public virtual bool updateFieldProperties()
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "updateFieldProperties");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            message.Clear();
            return __result;

        }

        public virtual bool importHostProperties()
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "importHostProperties");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Same shape as restart_service: one UTF-8 string goes out and one boolean comes back, and
        /// the proxy passes pParameters through as given without checking its contents.
        /// </summary>
        public virtual bool reload_schema(string pParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "reload_schema");
            // The wire name "pParameters" is what the server matches on, so renaming the C#
            // parameter is harmless while changing this string breaks the call.
            message.WriteUtf8String("pParameters", pParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            message.Clear();
            return __result;

        }

        public virtual bool restart_service(string pParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "restart_service");
            message.WriteUtf8String("pParameters", pParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// The proxy forwards MaxRecords unchanged and checks no range; any limit, including zero
        /// or a negative value, is applied by the server.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary get_query_data(int MaxRecords, string pQuery, string pParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_query_data");
            message.WriteInt32("MaxRecords", MaxRecords);
            // Queries and their parameters go out as wide strings here while other operations use
            // UTF-8; the write method has to stay in step with the type the server declares for
            // each parameter.
            message.WriteWideString("pQuery", pQuery);
            message.WriteWideString("pParameters", pParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            // The result comes back as an opaque Binary payload; decoding it into rows is left to
            // the caller.
            var __result = (RemObjects.SDK.Types.Binary)message.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Unlike get_query_data it sends no row limit, only the query text and a parameter string,
        /// both written as wide strings.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary get_query_data_ng(string sQuery, string jsonParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_query_data_ng");
            message.WriteWideString("sQuery", sQuery);
            message.WriteWideString("jsonParameters", jsonParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (RemObjects.SDK.Types.Binary)message.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        /// <summary>
        /// This and the other get_*_info operations return arrays of TValueRec; they differ only in
        /// operation name and in which identifying strings they write before pParameters.
        /// </summary>
        public virtual TValueRec[] get_server_info(string pParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_server_info");
            message.WriteUtf8String("pParameters", pParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TValueRec[])message.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        public virtual TValueRec[] get_session_info(string pParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_session_info");
            message.WriteUtf8String("pParameters", pParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TValueRec[])message.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        public virtual TValueRec[] get_userslist_info(string pParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_userslist_info");
            message.WriteUtf8String("pParameters", pParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TValueRec[])message.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        /// <summary>
        /// pUserID is written before pParameters; the server reads each value by its wire name, so
        /// the two strings have to keep their names.
        /// </summary>
        public virtual TValueRec[] get_user_info(string pUserID, string pParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_user_info");
            message.WriteUtf8String("pUserID", pUserID);
            message.WriteUtf8String("pParameters", pParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TValueRec[])message.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        public virtual TValueRec[] get_schema_info(string pParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_schema_info");
            message.WriteUtf8String("pParameters", pParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TValueRec[])message.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Same pattern as get_user_info, with the table name as the identifying argument written
        /// ahead of pParameters.
        /// </summary>
        public virtual TValueRec[] get_schema_table_info(string pTableName, string pParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_schema_table_info");
            message.WriteUtf8String("pTableName", pTableName);
            message.WriteUtf8String("pParameters", pParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TValueRec[])message.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

    }

    /// <summary>
    /// Factory whose Create overloads build an adminService_Proxy and return it as IadminService,
    /// so callers hold only the interface.
    /// </summary>
    public class CoadminService
    {
        /// <summary>
        /// None of the Create overloads takes an interface name; to address a differently named
        /// interface, construct adminService_Proxy directly with one of its interfaceName
        /// constructors.
        /// </summary>
        public static IadminService Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel)
        {
            return new adminService_Proxy(message, clientChannel);
        }

        public static IadminService Create(RemObjects.SDK.IRemoteService remoteService)
        {
            return new adminService_Proxy(remoteService);
        }

        public static IadminService Create(System.Uri uri)
        {
            return new adminService_Proxy(uri);
        }

        public static IadminService Create(string url)
        {
            return new adminService_Proxy(url);
        }
    }

    /// <summary>
    /// Proxy for the syncService interface; it uses the same request sequence as adminService_Proxy
    /// and differs only in interface name and operations.
    /// </summary>
    public class syncService_Proxy : RemObjects.DataAbstract.Server.DataAbstractService_Proxy, IsyncService
    {
        public syncService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : base(message, clientChannel)
        {

        }

        public syncService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
        {

        }

        public syncService_Proxy(RemObjects.SDK.IRemoteService remoteService) : base(remoteService)
        {

        }

        public syncService_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
        {

        }

        public syncService_Proxy(System.Uri uri) : base(uri)
        {

        }

        public syncService_Proxy(string url) : base(url)
        {

        }

        /// <summary>
        /// The same CLS exemption as in adminService_Proxy, needed because the overridden name
        /// begins with underscores.
        /// </summary>
        [System.CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            // Because the two proxies send different interface names, the get_query_data operation
            // defined in both is routed to two separate server operations with different
            // parameters.
            return "syncService";
        }

        /// <summary>
        /// The DateTime comes back through ReadDateTime; any conversion to local time is left to
        /// the caller.
        /// </summary>
        public virtual DateTime get_server_time()
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_server_time");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadDateTime("Result");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// dtLastSync is a ref parameter: its current value is sent with the request, and the
        /// caller's variable is then overwritten with the value the server returns.
        /// </summary>
        public virtual TMessageRec[] get_messages(string idEmployeeID, ref DateTime dtLastSync)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_messages");
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            // The caller's current dtLastSync goes out here; the same variable is replaced after
            // Dispatch returns.
            message.WriteDateTime("dtLastSync", dtLastSync);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TMessageRec[])message.Read("Result", typeof(TMessageRec[]), RemObjects.SDK.StreamingFormat.Default);
            // After this assignment the caller holds the server's dtLastSync, for example to pass
            // straight into the next get_messages call; the proxy itself stores nothing between
            // calls.
            dtLastSync = message.ReadDateTime("dtLastSync");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// The three identifying strings go out as UTF-8 while sQuery and sParameters go out as
        /// wide strings, and the reply is read back as a wide string.
        /// </summary>
        public virtual string get_query_string(string idEmployeeID, string idMachineID, string sType, string sQuery, string sParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_query_string");
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            message.WriteUtf8String("sType", sType);
            // Keep these two as wide strings; switching them to UTF-8 would no longer match how
            // the server declares them.
            message.WriteWideString("sQuery", sQuery);
            message.WriteWideString("sParameters", sParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadWideString("Result");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Here the query is named by idQueryID rather than sent as text, and sParameters is
        /// written as UTF-8, unlike the wide-string parameters of adminService's get_query_data.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary get_query_data(string idQueryID, int MaxRecords, string sParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_query_data");
            message.WriteUtf8String("idQueryID", idQueryID);
            message.WriteInt32("MaxRecords", MaxRecords);
            message.WriteUtf8String("sParameters", sParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (RemObjects.SDK.Types.Binary)message.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Sends employee, machine and type identifiers and deserializes the reply as an array of
        /// TItemRec.
        /// </summary>
        public virtual TItemRec[] get_item_list(string idEmployeeID, string idMachineID, string sType)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_item_list");
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            message.WriteUtf8String("sType", sType);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TItemRec[])message.Read("Result", typeof(TItemRec[]), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        /// <summary>
        /// The message body and parameters are wide strings, and the server's reply is read back as
        /// a UTF-8 string.
        /// </summary>
        public virtual string send_message(string idEmployeeID, string idMachineID, string sType, string sMessage, string sParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "send_message");
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            message.WriteUtf8String("sType", sType);
            message.WriteWideString("sMessage", sMessage);
            message.WriteWideString("sParameters", sParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadUtf8String("Result");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Returns the server's boolean verdict and also fills sMessage; both are read from the
        /// response, Result first.
        /// </summary>
        public virtual bool is_sync_allowed(string idEmployeeID, string idMachineID, out string sMessage)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "is_sync_allowed");
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            // C# requires an out parameter to be assigned before the method returns normally, and
            // here that is done only from the response.
            sMessage = message.ReadUtf8String("sMessage");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Returns nothing, so no Result is read, yet the call still makes the full Dispatch round
        /// trip before the message is cleared.
        /// </summary>
        public virtual void sync_finished(string sStatus, string sParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "sync_finished");
            message.WriteUtf8String("sStatus", sStatus);
            message.WriteUtf8String("sParameters", sParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();

        }

        /// <summary>
        /// Returns the boolean the server reports for sParameters; the proxy attaches no meaning to
        /// the flag.
        /// </summary>
        public virtual bool sync_start(string sParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "sync_start");
            message.WriteUtf8String("sParameters", sParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Sends employee and machine identifiers and deserializes the reply as an array of
        /// TSyncObjectRec.
        /// </summary>
        public virtual TSyncObjectRec[] get_syncobject_list(string idEmployeeID, string idMachineID)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_syncobject_list");
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TSyncObjectRec[])message.Read("Result", typeof(TSyncObjectRec[]), RemObjects.SDK.StreamingFormat.Default);
            message.Clear();
            return __result;

        }

        /// <summary>
        /// The field list comes back as a single UTF-8 string, not an array; parsing it is left to
        /// the caller.
        /// </summary>
        public virtual string get_syncobject_fields(string sTableName)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_syncobject_fields");
            message.WriteUtf8String("sTableName", sTableName);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadUtf8String("Result");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// The sync object id is written as a 64-bit integer, and dtLastSyncDate is an out
        /// parameter read from the response after the Binary result.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary get_syncobject_table(long idSyncObjectID, string idEmployeeID, string idMachineID, out DateTime dtLastSyncDate)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_syncobject_table");
            message.WriteInt64("idSyncObjectID", idSyncObjectID);
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (RemObjects.SDK.Types.Binary)message.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
            // Being an out parameter, dtLastSyncDate sends nothing with the request; its only
            // source is the server's reply.
            dtLastSyncDate = message.ReadDateTime("dtLastSyncDate");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Besides the payload, this returns a token id and a readiness flag; the token is the
        /// input that get_syncobject_dataisready and get_syncobject_data take.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary get_syncobject_table_token(long idSyncObjectID, string idEmployeeID, string idMachineID, out string idTokenID, out bool bDataisReady, out DateTime dtLastSyncDate)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_syncobject_table_token");
            message.WriteInt64("idSyncObjectID", idSyncObjectID);
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (RemObjects.SDK.Types.Binary)message.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
            idTokenID = message.ReadUtf8String("idTokenID");
            // The wire name is "bDataisReady" with a lowercase i, while
            // get_syncobject_changestable_token reads "bDataIsReady"; each spelling has to match
            // its own server operation.
            bDataisReady = message.ReadBoolean("bDataisReady");
            dtLastSyncDate = message.ReadDateTime("dtLastSyncDate");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Combines the token outputs with change tracking: dtLastSync is sent and then replaced,
        /// and deleted entries come back as a string array.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary get_syncobject_changestable_token(long idSyncObjectID, string idEmployeeID, string idMachineID, out string idTokenID, out bool bDataIsReady, out string[] arDeletedEntries, ref DateTime dtLastSync)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_syncobject_changestable_token");
            message.WriteInt64("idSyncObjectID", idSyncObjectID);
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            // Sent as the starting point for the changes; it is overwritten from the reply only
            // after all the other outputs are read.
            message.WriteDateTime("dtLastSync", dtLastSync);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (RemObjects.SDK.Types.Binary)message.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
            idTokenID = message.ReadUtf8String("idTokenID");
            bDataIsReady = message.ReadBoolean("bDataIsReady");
            // Array elements are read in Utf8String format, while the Binary result above uses the
            // default format; the format has to match how the server streams each value.
            arDeletedEntries = (string[])message.Read("arDeletedEntries", typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
            dtLastSync = message.ReadDateTime("dtLastSync");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Takes a token from one of the *_token operations, returns the server's readiness flag
        /// and also reports iWaitTime, which a caller can use between repeated checks.
        /// </summary>
        public virtual bool get_syncobject_dataisready(string idTokenID, out int iWaitTime)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_syncobject_dataisready");
            message.WriteUtf8String("idTokenID", idTokenID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            // The proxy passes iWaitTime through as received, without checking its sign or scale.
            iWaitTime = message.ReadInt32("iWaitTime");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Fetches a block of data for a token; iMaxRows is sent unchanged, and a caller can keep
        /// calling while bMoreDataAvailable comes back true.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary get_syncobject_data(string idTokenID, int iMaxRows, out int iTotalSentRows, out int iTotalRows, out bool bMoreDataAvailable)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_syncobject_data");
            message.WriteUtf8String("idTokenID", idTokenID);
            // The proxy does not compare iMaxRows with the counts returned below; any relation
            // among iMaxRows, iTotalSentRows and iTotalRows is set by the server.
            message.WriteInt32("iMaxRows", iMaxRows);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (RemObjects.SDK.Types.Binary)message.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
            iTotalSentRows = message.ReadInt32("iTotalSentRows");
            iTotalRows = message.ReadInt32("iTotalRows");
            // All three out values are read in sequence after Result and before Clear, which wipes
            // the message they are read from.
            bMoreDataAvailable = message.ReadBoolean("bMoreDataAvailable");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Non-token version of the changes query: deleted entries arrive as one UTF-8 string
        /// instead of the string[] returned by get_syncobject_changestable_token.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary get_syncobject_changestable(long idSyncObjectID, string idEmployeeID, string idMachineID, ref DateTime dtLastSync, out string sDeletedEntries)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_syncobject_changestable");
            message.WriteInt64("idSyncObjectID", idSyncObjectID);
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            message.WriteDateTime("dtLastSync", dtLastSync);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (RemObjects.SDK.Types.Binary)message.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
            dtLastSync = message.ReadDateTime("dtLastSync");
            // This is read after the updated dtLastSync; both come from the response, so the
            // caller's dtLastSync already holds the server's value when the method returns.
            sDeletedEntries = message.ReadUtf8String("sDeletedEntries");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// The ref dtLastSync is written between the machine id and sParameters, and replaced from
        /// the reply after the TValueRec array is read.
        /// </summary>
        public virtual TValueRec[] get_syncobject_changescount(string idEmployeeID, string idMachineID, ref DateTime dtLastSync, string sParameters)
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_syncobject_changescount");
            message.WriteUtf8String("idEmployeeID", idEmployeeID);
            message.WriteUtf8String("idMachineID", idMachineID);
            message.WriteDateTime("dtLastSync", dtLastSync);
            message.WriteUtf8String("sParameters", sParameters);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = (TValueRec[])message.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
            dtLastSync = message.ReadDateTime("dtLastSync");
            message.Clear();
            return __result;

        }

        /// <summary>
        /// Each transaction operation sends only its name and returns the server's boolean; the
        /// proxy keeps no transaction state, so pairing start with commit or rollback is up to the
        /// caller and the server.
        /// </summary>
        public virtual bool transaction_start()
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "transaction_start");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            message.Clear();
            return __result;

        }

        public virtual bool transaction_commit()
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "transaction_commit");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            message.Clear();
            return __result;

        }

        public virtual bool transaction_rollback()
        {
            var message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "transaction_rollback");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            var __result = message.ReadBoolean("Result");
            message.Clear();
            return __result;

        }

    }

    /// <summary>
    /// Factory matching CoadminService, returning syncService_Proxy instances typed as
    /// IsyncService.
    /// </summary>
    public class CosyncService
    {
        public static IsyncService Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel)
        {
            return new syncService_Proxy(message, clientChannel);
        }

        public static IsyncService Create(RemObjects.SDK.IRemoteService remoteService)
        {
            return new syncService_Proxy(remoteService);
        }

        public static IsyncService Create(System.Uri uri)
        {
            return new syncService_Proxy(uri);
        }

        /// <summary>
        /// The string overload forwards the URL unchanged to the proxy constructor, which passes it
        /// to the base proxy.
        /// </summary>
        public static IsyncService Create(string url)
        {
            return new syncService_Proxy(url);
        }
    }
}
