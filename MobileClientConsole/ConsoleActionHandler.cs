using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MobileClient.Core;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Documents;
using MobileClient.Core.Tasks;
using MobileClient.Core.UICommands;
using MvvmBase.DataBinding;

namespace MobileClientConsole
{
	/// <summary>
	/// Shows controllers as text screens on a back stack. The top screen is printed with its
	/// caption, its numbered content and its commands, and printed again (through
	/// MvvmBase.DataBinding) when the properties it shows change. The user types a number (open
	/// or edit that entry), a command word (a unique prefix is enough, "word N" for an entry,
	/// "word TEXT" for a text) or "back".
	/// </summary>
	public class ConsoleActionHandler : ActionHandlerBase
	{
		private readonly ConsoleUI ui;
		private readonly MainThread mainThread;
		private readonly List<Controller> stack = new List<Controller>();

		/// <summary>
		/// What each dashboard container shows (the last controller shown into it), per dashboard.
		/// </summary>
		private readonly System.Runtime.CompilerServices.ConditionalWeakTable<DashboardController, Dictionary<string, List<Controller>>> containers = new System.Runtime.CompilerServices.ConditionalWeakTable<DashboardController, Dictionary<string, List<Controller>>>();

		/// <summary>
		/// Controllers shown inside the top screen (Screen.Children).
		/// </summary>
		private readonly List<Controller> shownChildren = new List<Controller>();

		/// <summary>
		/// Bindings on the shown controller; replaced when another controller comes to the top.
		/// </summary>
		private BindingManager<Controller> bindings;
		private DataController loadingController;
		private Screen screen;
		private string lastPaint;
		private int repaintPending;

		public ConsoleActionHandler(ConsoleUI ui)
		{
			if (ui == null) throw new ArgumentNullException("ui");

			this.ui = ui;
			this.mainThread = ui.MainThread;
			ui.ActionHandler = this;
		}

		/// <summary>
		/// The shown controller, or null.
		/// </summary>
		public Controller Top
		{
			get { return stack.Count > 0 ? stack[stack.Count - 1] : null; }
		}

		#region IActionHandler

		/// <summary>
		/// Registers the handler with the controller at once (callers wait for it), and shows it
		/// on the main thread. A progress screen (TaskController) gives way to the next screen, and
		/// an app's main view becomes the first screen.
		/// </summary>
		public override void ShowController(Controller controller)
		{
			if (controller == null) throw new ArgumentNullException("controller");

			controller.ActionHandler = this;
			OnMainThread(() =>
			{
				var top = Top;
				if (top != null)
				{
					top.OnHide();
					if (top is TaskController)
						stack.Remove(top);
				}
				if (controller is MainController && controller.ParentController == null)
				{
					foreach (var item in stack)
						item.OnHide();
					stack.Clear();
				}
				stack.Remove(controller);
				stack.Add(controller);
				Activate(controller);
			});
		}

		/// <summary>
		/// The controller goes into the container of the nearest dashboard above it that has one;
		/// the screens above that dashboard close, and the dashboard screen lists the container
		/// with what it shows now. Without such a dashboard it gets a screen of its own.
		/// </summary>
		public override void ShowController(Controller controller, string dashboardContainer)
		{
			if (controller == null) throw new ArgumentNullException("controller");
			if (dashboardContainer == null)
			{
				ShowController(controller);
				return;
			}

			controller.ActionHandler = this;
			OnMainThread(() =>
			{
				var dashboard = FindDashboard(controller, dashboardContainer);
				if (dashboard == null)
				{
					ShowController(controller);
					return;
				}
				GetContainer(dashboard, dashboardContainer).Add(controller);
				if (stack.Contains(dashboard) && Top != dashboard)
				{
					while (Top != dashboard)
					{
						var top = Top;
						stack.Remove(top);
						top.OnHide();
					}
					Activate(dashboard);
				}
				else
					RequestRepaint();
			});
		}

		/// <summary>
		/// The controller shown last into the container of the dashboard, or null.
		/// </summary>
		public Controller GetContainerController(DashboardController dashboard, string dashboardContainer)
		{
			var container = GetContainer(dashboard, dashboardContainer);
			return container.Count > 0 ? container[container.Count - 1] : null;
		}

		private List<Controller> GetContainer(DashboardController dashboard, string dashboardContainer)
		{
			var byName = containers.GetValue(dashboard, item => new Dictionary<string, List<Controller>>(StringComparer.OrdinalIgnoreCase));
			List<Controller> container;
			if (!byName.TryGetValue(dashboardContainer, out container))
				byName[dashboardContainer] = container = new List<Controller>();
			return container;
		}

		private static DashboardController FindDashboard(Controller controller, string dashboardContainer)
		{
			for (var item = controller.ParentController; item != null; item = item.ParentController)
			{
				var dashboard = item as DashboardController;
				if (dashboard != null && dashboard.MvvmHasDashboardContainer(dashboardContainer))
					return dashboard;
			}
			return null;
		}

		public override void HideController(Controller controller, string dashboardContainer)
		{
			if (controller == null) throw new ArgumentNullException("controller");

			OnMainThread(() =>
			{
				if (controller == Top)
				{
					Pop();
				}
				else if (stack.Remove(controller))
				{
					controller.OnHide();
				}
				var dashboard = dashboardContainer == null ? null : FindDashboard(controller, dashboardContainer);
				if (dashboard != null && GetContainer(dashboard, dashboardContainer).Remove(controller))
				{
					controller.OnHide();
					RequestRepaint();
				}
			});
		}

		/// <summary>
		/// Leaving the last screen leaves the program, as leaving the phone app's last screen.
		/// </summary>
		public override void GoBack()
		{
			OnMainThread(Pop);
		}

		/// <summary>
		/// Prints the task's title and its progress while it runs. The screen goes away by itself
		/// when the task ends (unless CompatibilitySettings.DisableAutoHideBlockingTask, where the
		/// caller shows the error and hides it), and a failure is shown here.
		/// </summary>
		public override async Task ShowBlockingTaskAsync(Task task, ITaskResult taskResult)
		{
			if (task == null) throw new ArgumentNullException("task");

			var progress = new BindingManager<ITaskResult>(taskResult);
			string last = null;
			Action print = () =>
			{
				string text = ProgressText(taskResult);
				if (text != null && text != Interlocked.Exchange(ref last, text))
					ui.WriteLine("  " + text);
			};
			ui.WriteLine(string.Format("... {0}", taskResult != null ? taskResult.Title : ""));
			var progressBinding = progress.AddPropertyChangedBinding("Progress", print);
			var statusBinding = progress.AddPropertyChangedBinding("StatusText", print);

			try
			{
				await task;
			}
			catch (Exception ex)
			{
				if (!CompatibilitySettings.DisableAutoHideBlockingTask)
					await ServiceLocator.ErrorService.ShowExceptionAsync(ex);
			}
			finally
			{
				progress.RemoveBinding(progressBinding);
				progress.RemoveBinding(statusBinding);
			}
		}

		public override Task HideBlockingTaskAsync()
		{
			return Task.CompletedTask;
		}

		/// <summary>
		/// A console opens no documents; it names the file that a phone would open, and prints the
		/// first lines of a text document as the phone's viewer would show them.
		/// </summary>
		public override void ShowDocument(Document document)
		{
			if (document == null) throw new ArgumentNullException("document");

			ui.WriteLine(string.Format("[document] {0}", document.FilePath));
			if (document.MimeType.StartsWith("text/", StringComparison.Ordinal) && System.IO.File.Exists(document.FilePath))
			{
				var lines = System.IO.File.ReadAllLines(document.FilePath);
				foreach (var line in lines.Take(10))
					ui.WriteLine("| " + line);
				if (lines.Length > 10)
					ui.WriteLine(string.Format("| ({0} more lines)", lines.Length - 10));
			}
		}

		public override void ShowDocumentForControllerId(Document doc, string p)
		{
			ShowDocument(doc);
		}

		public override void ShowDocumentForControllerId(Document doc, string p, ViewController viewcontroller)
		{
			ShowDocument(doc);
		}

		/// <summary>
		/// This machine has no camera: the photo is an image file whose path the user types; an
		/// empty answer or a missing file takes no photo, so the completion is not called.
		/// </summary>
		public override void TakePhoto(Action<byte[]> completion, FileshareImageType imageExtensionType, float maxImageSizeInMB, PhotoInputSourceType inputSourceType)
		{
			ui.Ask("[device] no camera: image file of the photo:", path =>
			{
				path = (path ?? "").Trim();
				if (path.Length == 0 || !System.IO.File.Exists(path))
				{
					ui.WriteLine("[device] no photo taken");
					return;
				}
				completion(System.IO.File.ReadAllBytes(path));
			});
		}

		#endregion

		#region Screens

		private void OnMainThread(Action action)
		{
			if (mainThread.IsCurrent)
				action();
			else
				mainThread.Post(action);
		}

		private void Pop()
		{
			var top = Top;
			if (top == null)
				return;

			stack.RemoveAt(stack.Count - 1);
			top.OnHide();

			if (Top == null)
			{
				Deactivate();
				ui.Quit();
				return;
			}
			Activate(Top);
		}

		/// <summary>
		/// Shows the controller and binds its screen. A data controller starts its first load
		/// itself when it is shown (OnShow).
		/// </summary>
		private void Activate(Controller controller)
		{
			Deactivate();
			controller.OnShow();

			var dataController = controller as DataController;
			if (dataController != null)
			{
				loadingController = dataController;
				dataController.DataLoadedEvent += DataLoaded;
			}

			lastPaint = null;
			screen = Screens.Build(controller);
			ShowChildren();
			bindings = new BindingManager<Controller>(controller);
			foreach (var path in screen.Watch.Concat(new[] { "CaptionRow1", "CaptionRow2", Controller.ButtonsProperty }).Distinct())
				bindings.AddPropertyChangedBinding(path, RequestRepaint);
			RequestRepaint();
		}

		private void Deactivate()
		{
			if (loadingController != null)
			{
				loadingController.DataLoadedEvent -= DataLoaded;
				loadingController = null;
			}
			bindings = null;
			foreach (var child in shownChildren)
			{
				child.PropertyChanged -= ChildChanged;
				child.OnHide();
			}
			shownChildren.Clear();
		}

		/// <summary>
		/// Shows the controllers inside the screen (a data controller loads when shown) and prints
		/// the screen again when one of them changes or when the screen's pending work ends.
		/// </summary>
		private void ShowChildren()
		{
			foreach (var child in screen.Children.Distinct().Except(shownChildren).ToList())
			{
				child.ActionHandler = this;
				child.PropertyChanged += ChildChanged;
				child.OnShow();
				shownChildren.Add(child);
			}
			foreach (var task in screen.Pending)
				task.ContinueWith(item => RequestRepaint());
		}

		private void ChildChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			RequestRepaint();
		}

		private void DataLoaded(object sender, EventArgs e)
		{
			RequestRepaint();
		}

		/// <summary>
		/// Any thread; the screen is printed once on the main thread for all requests until then.
		/// </summary>
		public void RequestRepaint()
		{
			if (Interlocked.Exchange(ref repaintPending, 1) == 0)
				mainThread.Post(Repaint);
		}

		private void Repaint()
		{
			Interlocked.Exchange(ref repaintPending, 0);

			var top = Top;
			if (top == null)
				return;

			screen = Screens.Build(top);
			ShowChildren();
			string text = screen.Render();
			if (text != lastPaint)
			{
				lastPaint = text;
				ui.WriteLine(text);
			}
		}

		private static string ProgressText(ITaskResult taskResult)
		{
			if (taskResult == null)
				return null;

			var parts = new List<string>();
			if (taskResult.HasProgress)
				parts.Add(string.Format("{0:0}%", taskResult.Progress * 100));
			if (taskResult.HasStatusText && !string.IsNullOrEmpty(taskResult.StatusText))
				parts.Add(taskResult.StatusText);
			return parts.Count > 0 ? string.Join(" ", parts) : null;
		}

		#endregion

		#region Input

		/// <summary>
		/// Runs on the main thread for an input line that answers no question.
		/// </summary>
		public void HandleInput(string line)
		{
			line = (line ?? "").Trim();
			int space = line.IndexOf(' ');
			string word = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
			string rest = space < 0 ? null : line.Substring(space + 1).Trim();

			var top = Top;
			if (word == "quit" || word == "exit")
			{
				ui.Quit();
				return;
			}
			if (top == null || screen == null)
			{
				ui.WriteLine("(no screen shown; quit ends the program)");
				return;
			}
			if (word == "")
			{
				lastPaint = null;
				RequestRepaint();
				return;
			}
			if (word == "back")
			{
				top.GoBackCommand.Execute();
				return;
			}

			int number;
			if (int.TryParse(word, out number))
			{
				if (number < 1 || number > screen.Items.Count)
				{
					ui.WriteLine(string.Format("(no entry {0})", number));
					return;
				}
				Open(screen.Items[number - 1], rest);
				return;
			}

			var matches = screen.Commands.Where(item => item.Word == word).ToList();
			if (matches.Count == 0)
				matches = screen.Commands.Where(item => item.Word.StartsWith(word, StringComparison.Ordinal)).ToList();
			if (matches.Count != 1)
			{
				ui.WriteLine(matches.Count == 0
					? string.Format("(unknown input: {0})", line)
					: string.Format("({0} could be {1})", word, string.Join(", ", matches.Select(item => item.Word))));
				return;
			}

			var command = matches[0];
			object parameter = null;
			if (command.ParameterType == typeof(string))
			{
				parameter = rest;
			}
			else if (command.ParameterType != null)
			{
				if (!int.TryParse(rest, out number) || number < 1 || number > screen.Items.Count || !command.ParameterType.IsInstanceOfType(screen.Items[number - 1].Value))
				{
					ui.WriteLine(string.Format("({0} needs an entry number)", command.Word));
					return;
				}
				parameter = screen.Items[number - 1].Value;
			}

			if (!command.Command.CanExecute(parameter))
			{
				ui.WriteLine(string.Format("({0} is not possible now)", command.Word));
				return;
			}
			command.Command.Execute(parameter);
		}

		private void Open(ScreenItem item, string text)
		{
			if (item.Edit != null)
			{
				if (text != null)
					item.Edit(text);
				else
					ui.Ask(item.Label + ":", item.Edit);
				return;
			}

			var command = screen.DefaultCommand;
			if (command == null || !command.CanExecute(item.Value))
			{
				ui.WriteLine("(nothing to open)");
				return;
			}
			command.Execute(item.Value);
		}

		#endregion
	}
}
