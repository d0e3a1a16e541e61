/*
 * Static shortcuts for the error, error-notification and message-box services, each resolved
 * through InstanceFactory on every read, so sharing depends on how the interface was registered,
 * and access throws if it wasn't.
 */
using MobileClient.Core.Services;
using MobileClient.Core.Services.Mvvm;
using MobileClient.Core.Services.Mvvm.Platform;

namespace MobileClient.Core
{
    public static class ServiceLocator
    {
        public static IErrorService ErrorService
        {
            get { return InstanceFactory.GetInstance<IErrorService>(); }
        }

        public static IErrorNotificationService ErrorNotificationService
        {
            get { return InstanceFactory.GetInstance<IErrorNotificationService>(); }
        }

        public static IMessageBoxService MessageBoxService
        {
            get { return InstanceFactory.GetInstance<IMessageBoxService>(); }
        }
    }
}
