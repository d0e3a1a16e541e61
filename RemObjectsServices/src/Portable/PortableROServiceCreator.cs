/*
 * Creates client services for a server URI, each with a new binary message and an HTTP channel
 * with a long timeout. Login and report services are built directly. Main and sync services go
 * through CreateService, which can log in first through the login manager and hooks the channel so
 * that a later login request is answered by logging in again. Data services throw
 * NotSupportedException.
 */
using System;
using RemObjects.SDK;
using MobileClient.Core.Services;
using MobileClient.Core.Exceptions;

namespace RemObjectsServices.Portable
{
    public class PortableROServiceCreator : IServiceCreator
    {
        static PortableROServiceCreator()
        {
            RemObjectsUtils.RegisterTypes();
        }

        public ILoginService CreateLoginService(Uri uri)
        {
            return new LoginService(CreateMessage(uri), CreateChannel(uri));
        }

        public IDataService CreateDataService(Uri uri)
        {
            throw new NotSupportedException();
        }

        public IReportService CreateReportService(Uri uri)
        {
            return new ReportService(CreateMessage(uri), CreateChannel(uri));
        }

        public IMainService CreateMainService(Uri uri, MobileClient.Core.LoginManager loginManager)
        {
            return new MainService(CreateService(uri, loginManager, true));
        }

        public ISyncService CreateSyncService(Uri uri, MobileClient.Core.LoginManager loginManager)
        {
            return new SyncService(CreateService(uri, loginManager, true));
        }

        public ServiceType ServiceType
        {
            get { return MobileClient.Core.Services.ServiceType.RemObjects; }
        }

        /// <summary>
        /// With a null loginManager, no login happens and no handler is attached, so the service is
        /// returned with a bare channel.
        /// </summary>
        private IRemoteService CreateService(Uri uri, MobileClient.Core.LoginManager loginManager, bool login)
        {
            var message = CreateMessage(uri);
            var channel = CreateChannel(uri);

            if (loginManager != null)
            {
                if (login)
                {
                    // The login service gets its own channel but shares the message object that
                    // the returned RemoteService will use.
                    loginManager.Login(new LoginService(message, CreateChannel(uri)));
                }

                // The handler logs in again whenever the channel raises OnLoginNeeded, such as
                // when the server asks for a login on a later call.
                channel.OnLoginNeeded += (s, e) =>
                    {
                        try
                        {
                            loginManager.Login(new LoginService(message, CreateChannel(uri)));
                            e.LoginSuccessful = true;
                        } 
                        catch
                        {
                            // Any exception from Login is swallowed and reported only as
                            // LoginSuccessful being false.
                            e.LoginSuccessful = false;
                        }
                    };
            }

            return new RemoteService() { Message = message, Channel = channel };
        }

        private Message CreateMessage(Uri uri)
        {
            return new BinMessage();
        }

        private ClientChannel CreateChannel(Uri uri)
        {
            return new WinInetHttpClientChannel()
            {
                TargetUrl = uri.ToString(),
                Timeout = 20 * 60 //20 Minutes
            };
        }
    }
}
