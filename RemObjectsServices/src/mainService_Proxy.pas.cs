/*
 * Client-side proxy for the remote "mainService" interface of the "CrmclientServer" service, built
 * on DataAbstractService_Proxy. Its methods cover target records, entity search, queries,
 * calendar, messages, chunked file download and upload, and server information. Each method
 * follows one fixed sequence on the message from __GetMessage. It initializes the request with the
 * method name, writes inputs by name, finalizes, dispatches on __ClientChannel, then reads Result
 * and any out or ref values by name before clearing the message. The proxy keeps no state of its
 * own between calls, and the constructors only forward to the base. ComainService supplies static
 * Create overloads that hand the proxy back as ImainService.
 */
using System;
using RemObjects.DataAbstract.Server;
using RemObjects.SDK.Types;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace RemObjectsServices
{
    public class mainService_Proxy : DataAbstractService_Proxy, ImainService
    {
        public mainService_Proxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel)
        {
        }

        public mainService_Proxy(IMessage message, IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
        {
        }

        public mainService_Proxy(IRemoteService remoteService) : base(remoteService)
        {
        }

        public mainService_Proxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
        {
        }

        public mainService_Proxy(Uri uri) : base(uri)
        {
        }

        public mainService_Proxy(string url) : base(url)
        {
        }

        /// <summary>
        /// Default interface name. Outgoing requests take their name from
        /// __GetActiveInterfaceName(), which the interfaceName constructor overloads can change.
        /// </summary>
        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            return "mainService";
        }

        /// <summary>
        /// The IDs are written as UTF-8 but sParameters as a wide string. Each method's encodings
        /// must stay as they are to match what the server reads.
        /// </summary>
        public virtual bool target_delete(string idTargetID, string idEntityID, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            // The method name string is the only link to the server operation. Renaming the C#
            // method is harmless, but editing this string changes which remote operation is
            // called.
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "target_delete");
            __localMessage.WriteUtf8String("idTargetID", idTargetID);
            __localMessage.WriteUtf8String("idEntityID", idEntityID);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            // Result must be read before Clear. After Clear the response data is no longer in the
            // message.
            bool result = __localMessage.ReadBoolean("Result");
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Unlike target_delete, sParameters is sent UTF-8 here. The response carries a Binary
        /// result plus sDefinitions as a wide string and lstLinks as an array of records.
        /// </summary>
        public virtual Binary target_get_detail(string idTargetID, string idEntityID, string sParameters, out string sDefinitions, out TSearchResultRec[] lstLinks)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "target_get_detail");
            __localMessage.WriteUtf8String("idTargetID", idTargetID);
            __localMessage.WriteUtf8String("idEntityID", idEntityID);
            __localMessage.WriteUtf8String("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            // Complex types go through the general Read with an explicit type and
            // StreamingFormat.Default, then a cast. Only simple types have dedicated readers such
            // as ReadBoolean.
            Binary result = (Binary) __localMessage.Read("Result", typeof(Binary), StreamingFormat.Default);
            sDefinitions = __localMessage.ReadWideString("sDefinitions");
            lstLinks = (TSearchResultRec[]) __localMessage.Read("lstLinks", typeof(TSearchResultRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Same request as target_get_detail, except idTargetID is ref. The value is sent out and
        /// then overwritten with the idTargetID the server returns.
        /// </summary>
        public virtual Binary target_get_detail_new(ref string idTargetID, string idEntityID, string sParameters, out string sDefinitions, out TSearchResultRec[] lstLinks)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "target_get_detail_new");
            __localMessage.WriteUtf8String("idTargetID", idTargetID);
            __localMessage.WriteUtf8String("idEntityID", idEntityID);
            __localMessage.WriteUtf8String("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            Binary result = (Binary) __localMessage.Read("Result", typeof(Binary), StreamingFormat.Default);
            // For example, a caller passing "A" gets back whatever ID the response holds under
            // "idTargetID", and its variable now holds that value instead of "A".
            idTargetID = __localMessage.ReadUtf8String("idTargetID");
            sDefinitions = __localMessage.ReadWideString("sDefinitions");
            lstLinks = (TSearchResultRec[]) __localMessage.Read("lstLinks", typeof(TSearchResultRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// The name comes back as a wide string via ReadWideString, not UTF-8.
        /// </summary>
        public virtual string target_get_name(string idTargetID, string idEntityID, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "target_get_name");
            __localMessage.WriteUtf8String("idTargetID", idTargetID);
            __localMessage.WriteUtf8String("idEntityID", idEntityID);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            string result = __localMessage.ReadWideString("Result");
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Returns a single TAddressRec record, read with the general typed Read. The same pattern
        /// is used for the communication record below.
        /// </summary>
        public virtual TAddressRec target_get_address(string idTargetID, string idEntityID, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "target_get_address");
            __localMessage.WriteUtf8String("idTargetID", idTargetID);
            __localMessage.WriteUtf8String("idEntityID", idEntityID);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TAddressRec result = (TAddressRec) __localMessage.Read("Result", typeof(TAddressRec), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        public virtual TCommunicationRec target_get_communication(string idTargetID, string idEntityID, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "target_get_communication");
            __localMessage.WriteUtf8String("idTargetID", idTargetID);
            __localMessage.WriteUtf8String("idEntityID", idEntityID);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TCommunicationRec result = (TCommunicationRec) __localMessage.Read("Result", typeof(TCommunicationRec), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// The field to change is named by sFieldName. Its new value is sent as a variant, so any
        /// type WriteVariant can stream may be passed.
        /// </summary>
        public virtual bool target_update_field(string idTargetID, string idEntityID, string sFieldName, object vValue, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "target_update_field");
            __localMessage.WriteUtf8String("idTargetID", idTargetID);
            __localMessage.WriteUtf8String("idEntityID", idEntityID);
            __localMessage.WriteUtf8String("sFieldName", sFieldName);
            // WriteVariant carries the value's type along with it. This lets one method update
            // fields of differing types.
            __localMessage.WriteVariant("vValue", vValue);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            bool result = __localMessage.ReadBoolean("Result");
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// The search key is a wide string while sEntities goes UTF-8. The hits come back as a
        /// TSearchResultRec array.
        /// </summary>
        public virtual TSearchResultRec[] entities_search(string sSearchKey, string sEntities, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "entities_search");
            __localMessage.WriteWideString("sSearchKey", sSearchKey);
            __localMessage.WriteUtf8String("sEntities", sEntities);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TSearchResultRec[] result = (TSearchResultRec[]) __localMessage.Read("Result", typeof(TSearchResultRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Returns nothing directly. One chunk's bytes and a size come back through the out
        /// parameters, and the chunk is chosen by the Int32 sequence.
        /// </summary>
        public virtual void download_sequence(string filename, int sequence, out Binary filedata, out long filesize)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "download_sequence");
            __localMessage.WriteWideString("filename", filename);
            __localMessage.WriteInt32("sequence", sequence);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            filedata = (Binary) __localMessage.Read("filedata", typeof(Binary), StreamingFormat.Default);
            // filesize is read as Int64 while sequence is sent as Int32. The size value can
            // therefore exceed the int range even though chunk numbers cannot.
            filesize = __localMessage.ReadInt64("filesize");
            __localMessage.Clear();
        }

        /// <summary>
        /// Same as download_sequence, with an extra filepath sent as a wide string between filename
        /// and sequence.
        /// </summary>
        public virtual void download_sequenceWithDir(string filename, string filepath, int sequence, out Binary filedata, out long filesize)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "download_sequenceWithDir");
            __localMessage.WriteWideString("filename", filename);
            __localMessage.WriteWideString("filepath", filepath);
            __localMessage.WriteInt32("sequence", sequence);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            filedata = (Binary) __localMessage.Read("filedata", typeof(Binary), StreamingFormat.Default);
            filesize = __localMessage.ReadInt64("filesize");
            __localMessage.Clear();
        }

        /// <summary>
        /// Files here are addressed by media and entity IDs rather than by name. Result, the chunk
        /// bytes, the size and the file name all come back in the response.
        /// </summary>
        public virtual bool download_file(string idMediaID, string idEntityID, int sequence, out Binary filedata, out long filesize, out string filename)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "download_file");
            __localMessage.WriteUtf8String("idMediaID", idMediaID);
            __localMessage.WriteUtf8String("idEntityID", idEntityID);
            __localMessage.WriteInt32("sequence", sequence);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            bool result = __localMessage.ReadBoolean("Result");
            filedata = (Binary) __localMessage.Read("filedata", typeof(Binary), StreamingFormat.Default);
            filesize = __localMessage.ReadInt64("filesize");
            filename = __localMessage.ReadWideString("filename");
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Takes no parameters; the returned version string is read as UTF-8.
        /// </summary>
        public virtual string getNeededViewerVersion()
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getNeededViewerVersion");
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            string result = __localMessage.ReadUtf8String("Result");
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Same request shape as getServerTime in the login proxy, but sent to this interface under
        /// the method name "get_server_time".
        /// </summary>
        public virtual DateTime get_server_time()
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_server_time");
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            DateTime result = __localMessage.ReadDateTime("Result");
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Returns an opaque Binary for the given employee. Decoding the payload is left to the
        /// caller.
        /// </summary>
        public virtual Binary get_basic_data(string idEmployeeID, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_basic_data");
            __localMessage.WriteUtf8String("idEmployeeID", idEmployeeID);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            Binary result = (Binary) __localMessage.Read("Result", typeof(Binary), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// dtStartDate goes out through WriteDateTime. sSearchkey is UTF-8 and sParameters is wide.
        /// </summary>
        public virtual TCalendarRec[] get_calendar_data(string idEmployeeID, DateTime dtStartDate, string sSearchkey, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_calendar_data");
            __localMessage.WriteUtf8String("idEmployeeID", idEmployeeID);
            __localMessage.WriteDateTime("dtStartDate", dtStartDate);
            __localMessage.WriteUtf8String("sSearchkey", sSearchkey);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TCalendarRec[] result = (TCalendarRec[]) __localMessage.Read("Result", typeof(TCalendarRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Writes idEntityID before idTargetID, the reverse of the target_* methods. The server
        /// reads fields by name, and the outputs match those of target_get_detail.
        /// </summary>
        public virtual Binary get_detail_data(string idEntityID, string idTargetID, string idQueryID, string sParameters, out string sDefinitions, out TSearchResultRec[] lstLinks)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_detail_data");
            __localMessage.WriteUtf8String("idEntityID", idEntityID);
            __localMessage.WriteUtf8String("idTargetID", idTargetID);
            __localMessage.WriteUtf8String("idQueryID", idQueryID);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            Binary result = (Binary) __localMessage.Read("Result", typeof(Binary), StreamingFormat.Default);
            sDefinitions = __localMessage.ReadWideString("sDefinitions");
            lstLinks = (TSearchResultRec[]) __localMessage.Read("lstLinks", typeof(TSearchResultRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Same result type as getLoggedUsers on the login interface, requested here under
        /// "get_logged_users".
        /// </summary>
        public virtual TUserInfoRec[] get_logged_users()
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_logged_users");
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TUserInfoRec[] result = (TUserInfoRec[]) __localMessage.Read("Result", typeof(TUserInfoRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Takes no inputs and returns the whole TLookupRec array in one response.
        /// </summary>
        public virtual TLookupRec[] get_lookup_data()
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_lookup_data");
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TLookupRec[] result = (TLookupRec[]) __localMessage.Read("Result", typeof(TLookupRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Shares its three inputs with get_query_data_count below. The two differ only in
        /// returning the data as Binary versus an Int32 count.
        /// </summary>
        public virtual Binary get_query_data(string idQueryID, int MaxRecords, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_query_data");
            __localMessage.WriteUtf8String("idQueryID", idQueryID);
            __localMessage.WriteInt32("MaxRecords", MaxRecords);
            __localMessage.WriteUtf8String("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            Binary result = (Binary) __localMessage.Read("Result", typeof(Binary), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Result is read as Int32 through ReadInt32.
        /// </summary>
        public virtual int get_query_data_count(string idQueryID, int MaxRecords, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_query_data_count");
            __localMessage.WriteUtf8String("idQueryID", idQueryID);
            __localMessage.WriteInt32("MaxRecords", MaxRecords);
            __localMessage.WriteUtf8String("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            int result = __localMessage.ReadInt32("Result");
            __localMessage.Clear();
            return result;
        }

        public virtual Binary get_user_basic_data()
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_user_basic_data");
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            Binary result = (Binary) __localMessage.Read("Result", typeof(Binary), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// dtLastSync is sent as a DateTime next to the employee ID, and the matching messages come
        /// back as an array.
        /// </summary>
        public virtual TMessageRec[] get_messages(string idEmployeeID, DateTime dtLastSync)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_messages");
            __localMessage.WriteUtf8String("idEmployeeID", idEmployeeID);
            __localMessage.WriteDateTime("dtLastSync", dtLastSync);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TMessageRec[] result = (TMessageRec[]) __localMessage.Read("Result", typeof(TMessageRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Nothing is read from the response; the message is cleared straight after Dispatch.
        /// </summary>
        public virtual void send_message(string aMessageText, string aDestination)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "send_message");
            __localMessage.WriteWideString("aMessageText", aMessageText);
            __localMessage.WriteUtf8String("aDestination", aDestination);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            __localMessage.Clear();
        }

        /// <summary>
        /// Extends send_message with target and entity IDs, both UTF-8. Like send_message, it reads
        /// no result.
        /// </summary>
        public virtual void send_message_withtarget(string aMessageText, string aDestination, string aTargetID, string aEntityID)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "send_message_withtarget");
            __localMessage.WriteWideString("aMessageText", aMessageText);
            __localMessage.WriteUtf8String("aDestination", aDestination);
            __localMessage.WriteUtf8String("aTargetID", aTargetID);
            __localMessage.WriteUtf8String("aEntityID", aEntityID);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            __localMessage.Clear();
        }

        /// <summary>
        /// The proxy keeps no record of earlier chunks. Whether a chunk counts as first depends
        /// only on the isfirst value the caller passes on each call.
        /// </summary>
        public virtual void upload_filechunk(bool isfirst, string filename, Binary filedata)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "upload_filechunk");
            __localMessage.WriteBoolean("isfirst", isfirst);
            __localMessage.WriteWideString("filename", filename);
            // Binary content goes out through the general Write with an explicit type, mirroring
            // how Binary results are read.
            __localMessage.Write("filedata", filedata, typeof(Binary), StreamingFormat.Default);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            __localMessage.Clear();
        }

        /// <summary>
        /// Adds filepath and sParameters, both wide strings, ahead of the chunk data. Otherwise it
        /// matches upload_filechunk.
        /// </summary>
        public virtual void upload_filechunkWithDir(bool isfirst, string filename, string filepath, string sParameters, Binary filedata)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "upload_filechunkWithDir");
            __localMessage.WriteBoolean("isfirst", isfirst);
            __localMessage.WriteWideString("filename", filename);
            __localMessage.WriteWideString("filepath", filepath);
            __localMessage.WriteWideString("sParameters", sParameters);
            __localMessage.Write("filedata", filedata, typeof(Binary), StreamingFormat.Default);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            __localMessage.Clear();
        }

        /// <summary>
        /// All three strings are UTF-8, and the layout stream is written as Binary. The boolean
        /// Result is returned.
        /// </summary>
        public virtual bool upload_target_layout(string idEmployeeID, string pTargetName, string pParameters, Binary pStream)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "upload_target_layout");
            __localMessage.WriteUtf8String("idEmployeeID", idEmployeeID);
            __localMessage.WriteUtf8String("pTargetName", pTargetName);
            __localMessage.WriteUtf8String("pParameters", pParameters);
            __localMessage.Write("pStream", pStream, typeof(Binary), StreamingFormat.Default);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            bool result = __localMessage.ReadBoolean("Result");
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// Lookup by phone number, sent as UTF-8. It returns the same record array type as
        /// entities_search.
        /// </summary>
        public virtual TSearchResultRec[] get_targets_by_phonenumber(string sPhoneNumber)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_targets_by_phonenumber");
            __localMessage.WriteUtf8String("sPhoneNumber", sPhoneNumber);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TSearchResultRec[] result = (TSearchResultRec[]) __localMessage.Read("Result", typeof(TSearchResultRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }

        public virtual TSearchResultRec[] get_targets_by_email(string sEmail)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_targets_by_email");
            __localMessage.WriteUtf8String("sEmail", sEmail);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TSearchResultRec[] result = (TSearchResultRec[]) __localMessage.Read("Result", typeof(TSearchResultRec[]), StreamingFormat.Default);
            __localMessage.Clear();
            return result;
        }
    }

    /// <summary>
    /// Each static overload builds the proxy with the matching constructor and returns it typed as
    /// ImainService. No overload accepts an interfaceName.
    /// </summary>
    public class ComainService
    {
        public static ImainService Create(IMessage message, IClientChannel clientChannel)
        {
            return new mainService_Proxy(message, clientChannel);
        }

        public static ImainService Create(IRemoteService remoteService)
        {
            return new mainService_Proxy(remoteService);
        }

        public static ImainService Create(Uri uri)
        {
            return new mainService_Proxy(uri);
        }

        public static ImainService Create(string url)
        {
            return new mainService_Proxy(url);
        }
    }
}
