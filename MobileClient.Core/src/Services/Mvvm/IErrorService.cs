/*
 * Error service that formats title, text and detail from an exception and creates per-application
 * sessions. It is itself a session.
 */
using System;

namespace MobileClient.Core.Services.Mvvm
{
    public interface IErrorService : IErrorServiceSession
    {
        String GetTitle(Exception exception);
        String GetText(Exception exception);
        String GetDetail(Exception exception);

        IErrorServiceSession CreateAppSession(ApplicationManager appManager);
    }
}
