/*
 * Sends a bug report or feedback for an application with a message and log files. Each call
 * returns a string asynchronously.
 */
using System;
using System.Threading.Tasks;
using MobileClient.Core.Model;

namespace MobileClient.Core.Services
{
    public interface IReportService : IService
    {
        Task<String> SendBugReportAsync(MCApplication app, String message, LogFile[] logFiles);
        Task<String> SendFeedbackAsync(MCApplication app, String message, LogFile[] logFiles);
    }
}
