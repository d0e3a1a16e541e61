/*
 * Logs a user in through the remote login service and then registers the current device for that
 * user. LoginAsync first runs the Begin/End login pair as a task, and EndLogin_Ex turns a refused
 * login into a UserException. It then sends the machine type, the machine identifier and a
 * parameter string with language and version data under the returned UserID. Finally it maps the
 * server's user record to the core UserInfo type.
 */
#pragma warning disable 1591

namespace RemObjectsServices {
    using System;
    using System.Threading.Tasks;
    using MobileClient.Core.Services;
    using Core = MobileClient.Core;
    
    
    /// <summary>
    /// Es wird das Interface ILoginService implementiert, das sich um den gesamten Authentifizierungsprozess kümmert.
    /// </summary>
    public class LoginService : loginService_AsyncProxy, MobileClient.Core.Services.ILoginService {

        public LoginService(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        public LoginService(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        /// <summary>
        /// Es wird ein Login-Versuch gestartet.
        /// </summary>
        public async Task<UserInfo> LoginAsync(string username, string password) {
            // Task.Factory.FromAsync wraps the BeginLogin/EndLogin_Ex pair in a task. An exception
            // thrown in EndLogin_Ex surfaces when this line is awaited, so the device registration
            // below runs only after a successful login.
            var info = await System.Threading.Tasks.Task.Factory.FromAsync(BeginLogin, EndLogin_Ex, username, password, null); 
                
            var language = ""; 

            // With ForceEnglish set, the code comes from the current UI culture, such as "en".
            // Otherwise it comes from the app's language manager.
            if(Core.CompatibilitySettings.ForceEnglish) {
                language = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName; 
            } else {
                language = Core.ApplicationManager.LanguageManager.CurrentLanguageCode; 
            }

            var clientVersion = Core.ApplicationManager.OSManager.ClientVersion;
            var osVersion = Core.ApplicationManager.OSManager.OsVersion;
            // Builds semicolon-separated key=value pairs, e.g.
            // "language=de;client_version=…;client_osversion=…". The receiver has to parse this
            // exact format.
            var paramString = $"language={language};client_version={clientVersion};client_osversion={osVersion}";

            // Needs the UserID from the login result, so it cannot run before the login. A failure
            // here fails LoginAsync as a whole, even though the login itself succeeded.
            await setMachineIDAsync(info.UserID, Core.ApplicationManager.OSManager.GetMachineType(), Core.ApplicationManager.OSManager.GetMachineIdentifier(), paramString);

              // UserData is copied to an array only when present, so a null value from the server
              // stays null.
              return new Core.Services.UserInfo { 
                  Attributes = info.Attributes, 
                  Privileges = info.Privileges, 
                  SessionID = info.SessionID, 
                  UserData = info.UserData != null ? info.UserData.ToArray() : null, 
                  UserID = info.UserID 
              };
        }

        /// <summary>
        /// Converts the boolean result of EndLogin into an exception, so a rejected login never
        /// returns a null user to the FromAsync task.
        /// </summary>
        private RemObjects.DataAbstract.Server.UserInfo EndLogin_Ex(IAsyncResult asyncResult) {
            RemObjects.DataAbstract.Server.UserInfo userInfo;

            if(base.EndLogin(asyncResult, out userInfo)) {
                return userInfo;
            } else {
                throw new Core.Exceptions.UserException(Core.Resources.CoreResources.LoginError);
            }

        }
    }
}
#pragma warning restore 1591
