namespace MobileClient.Core.Tasks {
    /// <summary>
    /// Model holding the result of a task
    /// </summary>
    public class TaskResult : ITaskResult, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Name of the task this result originated from
        /// </summary>
        public string Title { get; private set; }
        /// <summary>
        /// Fixed at construction; the Progress and StatusText setters accept values whatever these
        /// flags say.
        /// </summary>
        public bool HasProgress { get; private set; }
        public bool HasStatusText { get; private set; }

        public TaskResult(string title, bool hasProgress, bool hasStatusText)
        {
            this.Title = title;
            this.HasProgress = hasProgress;
            this.HasStatusText = hasStatusText;
        }
        
        #region "IProgress" implementation

        private double progress;
        /// <summary>
        /// Progress of the task
        /// </summary>
        public double Progress { get { return this.progress; } set { if (this.progress == value) return; this.progress = value; this.OnPropertyChanged (nameof (this.Progress)); } }
        private string statusText;
        /// <summary>
        /// The human-readable description of the current task state
        /// </summary>
        public string StatusText { get { return this.statusText; } set { if (this.statusText == value) return; this.statusText = value; this.OnPropertyChanged (nameof (this.StatusText)); } }

        #region "INotifyPropertyChanged" implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged (string propertyName)
        {
            // With no subscribers nothing is raised.
            if (this.PropertyChanged != null)
                this.PropertyChanged (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName));
        }
        #endregion
        #endregion
    }
}
