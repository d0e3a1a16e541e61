/*
 * Client-side proxy for the remote "loginService" interface of the "CrmclientServer" service. Each
 * method packs its arguments into a request message, sends it over the client channel and reads
 * the named results back from the same message. Message and channel handling are inherited from
 * SimpleLoginService_Proxy, and the six constructors only forward to the base. CologinService
 * builds a proxy through four Create overloads and returns it as IloginService. Every call runs in
 * the same order: get the message, initialize the request, write parameters, finalize, dispatch,
 * read results, clear.
 */
using System;
using RemObjects.DataAbstract.Server;
using RemObjects.SDK.Types;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace RemObjectsServices
{
    public class loginService_Proxy : SimpleLoginService_Proxy, IloginService
    {
        public loginService_Proxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel)
        {
        }

        public loginService_Proxy(IMessage message, IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
        {
        }

        public loginService_Proxy(IRemoteService remoteService) : base(remoteService)
        {
        }

        public loginService_Proxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
        {
        }

        public loginService_Proxy(Uri uri) : base(uri)
        {
        }

        public loginService_Proxy(string url) : base(url)
        {
        }

        /// <summary>
        /// Supplies the default interface name. Requests use __GetActiveInterfaceName() instead, so
        /// a name passed to the interfaceName constructors can take its place.
        /// </summary>
        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            return "loginService";
        }

        public virtual TUserInfoRec[] getLoggedUsers()
        {
            IMessage __localMessage = this.__GetMessage();
            // The service name, the interface name and the method name string identify the remote
            // call. The method name must match the server's operation exactly; a typo fails only
            // at runtime.
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getLoggedUsers");
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            TUserInfoRec[] result = (TUserInfoRec[]) __localMessage.Read("Result", typeof(TUserInfoRec[]), StreamingFormat.Default);
            // The result is copied into a local before Clear, because clearing the message
            // discards the response data it holds.
            __localMessage.Clear();
            return result;
        }

        public virtual DateTime getServerTime()
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getServerTime");
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            DateTime result = __localMessage.ReadDateTime("Result");
            __localMessage.Clear();
            return result;
        }

        /// <summary>
        /// All three out parameters are assigned from the response, after Result. Each is read by
        /// its field name, so reads are matched by name rather than by position.
        /// </summary>
        public virtual bool getServerInfo(out string sServerID, out string sVersion, out string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getServerInfo");
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            bool result = __localMessage.ReadBoolean("Result");
            sServerID = __localMessage.ReadUtf8String("sServerID");
            sVersion = __localMessage.ReadUtf8String("sVersion");
            sParameters = __localMessage.ReadUtf8String("sParameters");
            __localMessage.Clear();
            return result;
        }

        public virtual bool setMachineID(string idEmployeeID, string idMachineTypeID, string idMachineIdentifierID, string sParameters)
        {
            IMessage __localMessage = this.__GetMessage();
            __localMessage.InitializeRequestMessage((IChannel)this.__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "setMachineID");
            // All four strings go out UTF-8 encoded. Switching one to WriteWideString would change
            // the wire format the server decodes.
            __localMessage.WriteUtf8String("idEmployeeID", idEmployeeID);
            __localMessage.WriteUtf8String("idMachineTypeID", idMachineTypeID);
            __localMessage.WriteUtf8String("idMachineIdentifierID", idMachineIdentifierID);
            __localMessage.WriteUtf8String("sParameters", sParameters);
            __localMessage.FinalizeMessage();
            this.__ClientChannel.Dispatch(__localMessage);
            bool result = __localMessage.ReadBoolean("Result");
            __localMessage.Clear();
            return result;
        }
    }

    /// <summary>
    /// Each Create overload forwards to the proxy constructor with the same parameters. None of
    /// them takes an interfaceName, so proxies built here always run under the default
    /// "loginService" name.
    /// </summary>
    public class CologinService
    {
        public static IloginService Create(IMessage message, IClientChannel clientChannel)
        {
            return new loginService_Proxy(message, clientChannel);
        }

        public static IloginService Create(IRemoteService remoteService)
        {
            return new loginService_Proxy(remoteService);
        }

        public static IloginService Create(Uri uri)
        {
            return new loginService_Proxy(uri);
        }

        public static IloginService Create(string url)
        {
            return new loginService_Proxy(url);
        }
    }
}
