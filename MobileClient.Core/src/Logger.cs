/*
 * Writes timestamped text lines to log files in the application's Logs folder and records each
 * file in the local database. The constructor resumes the last recorded file if it still exists on
 * disk, or otherwise starts a new one. WriteMessage rolls to a new file once the current one
 * reaches the size limit. Each roll creates the file, saves its LogFile record and then removes
 * files and records beyond the retention count. A lock shared by writers serialises the size
 * check, the roll and the append.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Talnolio.Common;
using MobileClient.Core.Connections;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Extensions;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Model;

namespace MobileClient.Core
{
  public class Logger
  {
    /// <summary>
    /// Size limit of 51200 bytes. It is checked before each write, so a file can exceed it by the
    /// length of the message that crosses it.
    /// </summary>
    private const int maxFileSize = 50 * 1024;
    /// <summary>
    /// Number of log file records kept after each roll.
    /// </summary>
    private const int maxFileCache = 3;
    private ApplicationManager appManager;

    private LogFile currentFile;
    private object syncObject = new object();

    public Logger(ApplicationManager appManager)
    {
      if (appManager == null)
        throw new ArgumentNullException("appManager");

      this.appManager = appManager;

      ApplicationManager.OSManager.CreateDirectory(ApplicationManager.OSManager.GetAppPath(appManager.Application, ApplicationPath.Logs));

      using (IConnection connection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
      {
        var files = new LinkedList<LogFile>(new GetLogFilesCommand().GetLogFiles(connection, appManager.Application.ID));

        this.currentFile = files.LastOrDefault();
      }

      // A new file is started when nothing is recorded, the record has no name or its file has
      // gone from disk, so currentFile is never null when WriteMessage first runs.
      if (this.currentFile == null || this.currentFile.FileName == null || !ApplicationManager.OSManager.FileExists(this.GetFilePath(this.currentFile.FileName)))
        this.CycleFile();
      
      WriteMessage("Logger initialized: {0}".FormatWith(appManager.Application.ID));
    }

    private string GetFilePath(string fileName)
    {
      if (fileName == null)
        throw new ArgumentNullException("fileName");

      return ApplicationManager.OSManager.GetAppPath(this.appManager.Application, ApplicationPath.Logs, fileName);
    }

    private void ProcessInternalException(string message, Exception exception)
    {
    }

    /// <summary>
    /// Creates the next log file, saves its record and trims old ones.
    /// </summary>
    private void CycleFile()
    {
      var now = DateTime.Now;

      int index = 0;
      string fileName;
      // Names follow "date.time.N.log" with N counting up from 1 until no file with that name
      // exists, so two rolls within the same second get distinct names.
      do
      {
        index++;
        fileName = "{0}.{1}.{2}.log".FormatWith(now.ToString("yyyy-MM-dd"), now.ToString("HH-mm-ss"), index);
      }
      while (ApplicationManager.OSManager.FileExists(this.GetFilePath(fileName)));

      // Creates the file empty and closes it at once, so the size check in WriteMessage finds it
      // on disk.
      ApplicationManager.OSManager.OpenFile(this.GetFilePath(fileName), FileMode.Create, FileAccess.Write).Dispose();

      using (IConnection connection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
      {
        this.currentFile = new LogFile();
        this.currentFile.FileName = fileName;
        this.currentFile.CreationDate = now;

        this.currentFile.Save(connection, this.appManager.Application.ID);

        // Every entry after the last three in the order GetLogFiles returns them is removed. The
        // database record is deleted even when deleting the file on disk failed.
        foreach (var oldFile in new GetLogFilesCommand().GetLogFiles(connection, this.appManager.Application.ID).Reverse().Skip(maxFileCache))
        {
          try
          {
            ApplicationManager.OSManager.DeleteFile(this.GetFilePath(oldFile.FileName));
          }
          catch (Exception exception)
          {
            this.ProcessInternalException("Unable to delete log file \"{0}\"".FormatWith(oldFile.FileName), exception);
          }

          new DeleteLogFileCommand().DeleteLogFile(connection, this.appManager.Application.ID, oldFile.FileName);
        }
      }
    }

    /// <summary>
    /// The size check and the roll happen inside the lock, so concurrent callers cannot both start
    /// a new file. Any exception raised while sizing, rolling or appending is caught and passed to
    /// ProcessInternalException, so a failed write does not reach the caller.
    /// </summary>
    public void WriteMessage(string message)
    {
      try
      {
        lock (this.syncObject)
        {
          if (ApplicationManager.OSManager.FileSize(this.GetFilePath(this.currentFile.FileName)) >= maxFileSize)
            this.CycleFile();

          using (Stream stream = ApplicationManager.OSManager.OpenFile(this.GetFilePath(this.currentFile.FileName), FileMode.Append, FileAccess.Write))
          using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
            writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message);
        }
      }
      catch (Exception exception)
      {
        this.ProcessInternalException("Logging failed", exception);
      }
    }

    /// <summary>
    /// Returns the LogFile records kept in the local database, not the contents of the files.
    /// </summary>
    public LogFile[] GetFiles()
    {
      using (IConnection connection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
        return new GetLogFilesCommand().GetLogFiles(connection, this.appManager.Application.ID);
    }
  }
}
