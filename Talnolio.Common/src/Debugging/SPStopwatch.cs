using System;
using System.Diagnostics;

namespace Talnolio.Common.Debugging
{
	/// <summary>
	/// Stopwatch whose measured time leaves out the spans between Pause and Resume, so that time
	/// spent in callbacks is not counted.
	/// </summary>
	public class SPStopwatch
	{
		private readonly Stopwatch stopwatch = new Stopwatch();


		/// <summary>
		/// Starts measuring from zero.
		/// </summary>
		public void Start()
		{
			stopwatch.Restart();
		}

		/// <summary>
		/// Stops measuring.
		/// </summary>
		public void Stop()
		{
			stopwatch.Stop();
		}

		/// <summary>
		/// Leaves the time from now until Resume out of the measurement.
		/// </summary>
		public void Pause()
		{
			stopwatch.Stop();
		}

		/// <summary>
		/// Continues measuring after Pause.
		/// </summary>
		public void Resume()
		{
			stopwatch.Start();
		}
	}
}
