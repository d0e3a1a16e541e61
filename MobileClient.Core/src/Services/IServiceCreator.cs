/*
 * Factory for services bound to a URI; the main and sync services also receive the LoginManager.
 * ServiceType reports which of the two enum kinds the creator stands for.
 */
using System;

namespace MobileClient.Core.Services
{
    public interface IServiceCreator
    {
        ILoginService CreateLoginService(Uri uri);
        IDataService CreateDataService(Uri uri);
        IReportService CreateReportService(Uri uri);
        IMainService CreateMainService(Uri uri, LoginManager loginManager);
        ISyncService CreateSyncService(Uri uri, LoginManager loginManager);

        ServiceType ServiceType { get; }
    }

    public enum ServiceType
    {
        RemObjects,
        SOAP,
    }
}
