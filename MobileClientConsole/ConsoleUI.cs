using System;
using System.Collections.Generic;
using System.IO;

namespace MobileClientConsole
{
	/// <summary>
	/// The console's screen and keyboard: writes lines, and hands each input line (on the main
	/// thread) to the oldest open question, or else to the shown screen.
	/// </summary>
	public class ConsoleUI
	{
		private readonly TextWriter output;
		private readonly MainThread mainThread;
		private readonly Queue<Action<string>> questions = new Queue<Action<string>>();

		/// <summary>
		/// The UI of this process; the services that InstanceFactory creates (message boxes, error
		/// notifications) write through it.
		/// </summary>
		public static ConsoleUI Current { get; private set; }

		public ConsoleUI(TextWriter output, MainThread mainThread)
		{
			if (output == null) throw new ArgumentNullException("output");
			if (mainThread == null) throw new ArgumentNullException("mainThread");

			this.output = output;
			this.mainThread = mainThread;
			Current = this;
		}

		public MainThread MainThread
		{
			get { return mainThread; }
		}

		/// <summary>
		/// Receives the input lines that answer no question.
		/// </summary>
		public ConsoleActionHandler ActionHandler { get; set; }

		public void WriteLine(string text)
		{
			lock (output)
			{
				output.WriteLine(text);
				output.Flush();
			}
		}

		/// <summary>
		/// Prints the question; the next input line that no earlier question takes goes to answer.
		/// </summary>
		public void Ask(string question, Action<string> answer)
		{
			if (answer == null) throw new ArgumentNullException("answer");

			lock (questions)
			{
				questions.Enqueue(answer);
			}
			WriteLine(question);
		}

		/// <summary>
		/// Runs on the main thread for each input line.
		/// </summary>
		public void HandleInput(string line)
		{
			Action<string> answer = null;
			lock (questions)
			{
				if (questions.Count > 0)
					answer = questions.Dequeue();
			}

			if (answer != null)
				answer(line);
			else if (ActionHandler != null)
				ActionHandler.HandleInput(line);
		}

		/// <summary>
		/// Ends the main loop.
		/// </summary>
		public void Quit()
		{
			mainThread.Stop();
		}
	}
}
