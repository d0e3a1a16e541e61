using System;

namespace MobileClient.Core.Tasks
{
    /// <summary>
    /// Snapshot of a background task's state passed to TaskCallback; HasProgress and HasStatusText
    /// say whether Progress and StatusText should be shown.
    /// </summary>
    public interface ITaskResult
    {
        /// <summary>
        /// Title.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Progress.
        /// </summary>
        double Progress { get; }

        /// <summary>
        /// Progress text
        /// </summary>
        string StatusText { get; }

        /// <summary>
        /// Has Progress
        /// </summary>
        bool HasProgress { get; }

        bool HasStatusText { get; }
    }
}
