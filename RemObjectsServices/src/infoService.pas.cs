/*
 * Resolves a product key to server connection details and turns the server's license error codes
 * into client exceptions. GetServerInfoAsync has two paths. A key containing a dot is used
 * directly as the server address, with fixed placeholder values and no remote call. Any other key
 * is sent to the remote getServerInfo call along with the machine identifier, type and name and
 * the user name. Known error strings become developer or license exceptions, and only a reply with
 * no error fills the returned ServerInfo.
 */
#pragma warning disable 1591

namespace RemObjectsServices {
    using System;
    using System.Threading.Tasks;
    using MobileClient.Core.Services;
    using Core = MobileClient.Core;
    
    
    /// <summary>
    /// Es wird das Interface IInfoService implementiert, das zu einem ProductKey die Serverinformationen liefert und die Lizenz prüft.
    /// </summary>
    public class InfoService : infoService_AsyncProxy, MobileClient.Core.Services.IInfoService {

        public InfoService(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        public InfoService(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }

        public async Task<ServerInfo> GetServerInfoAsync(string productKey, string username) {
              ServerInfo info = new ServerInfo();
        
              // Any key containing a dot counts as a direct address, so a key like "abc.def" also
              // skips the license check.
              if(productKey.Contains(".")){
                 info.ServerUrl = productKey;
                 info.ValidUntil = new DateTime(2025, 1, 1);
                 info.DatabaseName = "db";
                 info.ApplicationName = "MobilePro (IP)";
              } else{
                  // Sends the key together with the device data, so the server can check the
                  // license per device. The last argument is passed as null.
                  var r = await this.getServerInfoAsync(productKey, Core.ApplicationManager.OSManager.GetMachineIdentifier(), Core.ApplicationManager.OSManager.GetMachineType(), Core.ApplicationManager.OSManager.GetMachineName(), username, null); 
                  
                  // The availability check runs before the error codes, so an "unavailable" reply
                  // always raises InfoServiceUnavailableException, whatever sError holds.
                  if(String.Equals(r.sServerInfo, "unavailable")) {
                      throw new Core.Services.InfoServiceUnavailableException();
                  }

                  // These three codes report a request the client built incompletely, so they
                  // raise DeveloperException rather than a license error shown to the user.
                  if(String.Equals(r.sError, "noproductkeygiven")) {
                      throw new Core.Exceptions.DeveloperException("Der Client hat keinen ProductKey gesendet");
                  }

                  if(String.Equals(r.sError, "nomachineidgiven")) {
                      throw new Core.Exceptions.DeveloperException("Der Client hat keinen MachineIdentifier gesendet");
                  }

                  if(String.Equals(r.sError, "nomachinetypegiven" )) {
                      throw new Core.Exceptions.DeveloperException("Der Client hat keinen MachineType gesendet");
                  }

                  // Each license code maps to a localized resource text. "machineblacklisted" and
                  // "machineblacklistedforproductkey" share the same message.
                  if(String.Equals(r.sError, "machineblacklisted" )) {
                      throw new Core.Services.InfoServiceLicenseException(Core.Resources.CoreResources.InfoServerDeviceBlacklisted);
                  }

                  if(String.Equals(r.sError, "productkeyinvalid")) {
                      throw new Core.Services.InfoServiceLicenseException(Core.Resources.CoreResources.InfoServerProductKeyInvalid);
                  }

                  if(String.Equals(r.sError, "productkeyinvalidforthismachinetype")) {
                      throw new Core.Services.InfoServiceLicenseException(Core.Resources.CoreResources.InfoServerInvalidDeviceType);
                  }

                  if(String.Equals(r.sError, "productkeyexpired")) {
                      throw new Core.Services.InfoServiceLicenseException(Core.Resources.CoreResources.InfoServerProductKeyExpired);
                  }

                  if(String.Equals(r.sError, "noserver")) {
                      throw new Core.Services.InfoServiceLicenseException(Core.Resources.CoreResources.InfoServerNoServer);
                  }

                  if(String.Equals(r.sError, "machineblacklistedforproductkey")) {
                      throw new Core.Services.InfoServiceLicenseException(Core.Resources.CoreResources.InfoServerDeviceBlacklisted);
                  }

                  if(String.Equals(r.sError, "nomachinesleft")) {
                      throw new Core.Services.InfoServiceLicenseException(Core.Resources.CoreResources.InfoServerNoLicense);
                  }

                  // Any non-empty code not matched above still fails, with the raw code in the
                  // message. Fields are copied only when sError is null or empty.
                  if(!String.IsNullOrEmpty(r.sError)) {
                      throw new Core.Exceptions.DeveloperException("Unknown InfoService response: " + r.sError);
                  }

                  info.ApplicationName = r.sApplicationName;
                  info.DatabaseName = r.sDatabaseName;
                  info.ServerUrl = r.sServerUrl;
                  info.ValidUntil = r.dtValidUntil;
              }

              return info;
        }
    }
}
#pragma warning restore 1591
