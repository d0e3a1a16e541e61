using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Dropbox.Api.Files;
using MobileClient.Core;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Files;
using MobileClient.Core.UICommands;
using MobileClient.Data;

namespace MobileClientConsole
{
	/// <summary>
	/// Screens of favourites, recents, shortcuts, bookmarks/about/log/login, documents, fileshare
	/// and the settings' way to them.
	/// </summary>
	public static partial class Screens
	{
		/// <summary>
		/// Controllers whose screen has done its one-time start (load, fetch, subscription).
		/// </summary>
		private static readonly ConditionalWeakTable<Controller, object> started = new ConditionalWeakTable<Controller, object>();
		private static readonly ConditionalWeakTable<Controller, object> fetched = new ConditionalWeakTable<Controller, object>();

		/// <summary>
		/// True the first time it is asked for the controller.
		/// </summary>
		private static bool FirstShow(Controller controller)
		{
			lock (started)
			{
				object value;
				if (started.TryGetValue(controller, out value))
					return false;
				started.Add(controller, null);
				return true;
			}
		}

		private static void RequestRepaint()
		{
			var ui = ConsoleUI.Current;
			if (ui != null && ui.ActionHandler != null)
				ui.ActionHandler.RequestRepaint();
		}

		private static ScreenCommand Word(Controller controller, string word, Action action)
		{
			return new ScreenCommand { Word = word, Command = new CoreUICommand(controller, c => action()) };
		}

		private static ScreenCommand TextWord(Controller controller, string word, Action<string> action)
		{
			return new ScreenCommand { Word = word, Command = new CoreUICommand<string>(controller, (c, p) => action(p)), ParameterType = typeof(string) };
		}

		#region Favourites, recents, shortcuts

		private static void Favorites(FavoritesController controller, Screen screen)
		{
			screen.Watch = new[] { FavoritesController.ItemsProperty };
			screen.DefaultCommand = controller.ItemSelectedCommand;
			if (controller.Items == null)
				return;
			foreach (var item in controller.Items)
				screen.Items.Add(new ScreenItem { Text = item.Favorite.Name, Value = item });
		}

		private static void Recents(RecentsController controller, Screen screen)
		{
			screen.Watch = new[] { RecentsController.ItemsProperty };
			screen.DefaultCommand = controller.ItemSelectedCommand;
			if (controller.Items == null)
				return;
			foreach (var item in controller.Items)
				screen.Items.Add(new ScreenItem
				{
					Text = string.Format("{0} ({1})", item.Recent.Name, item.Recent.Created.HasValue ? item.Recent.Created.Value.ToString("yyyy-MM-dd HH:mm:ss") : "-"),
					Value = item,
				});
		}

		/// <summary>
		/// The shortcut's fields, run with the row it was opened for.
		/// </summary>
		private static void Shortcut(ShortcutController controller, Screen screen)
		{
			screen.Watch = new[] { DataController.TableProperty };
			screen.DefaultCommand = controller.FieldSelectedCommand;
			foreach (var field in controller.Fields)
				screen.Items.Add(new ScreenItem { Text = field.GetCaption(controller.Row), Value = field });
		}

		/// <summary>
		/// Bookmarks, about and login hold their caption only; the log screen lists the app's log
		/// files and sends them with a bug report or feedback.
		/// </summary>
		private static void Log(LogController controller, Screen screen)
		{
			var appManager = controller.AppManager;
			foreach (var file in appManager.Logger.GetFiles())
			{
				var path = ApplicationManager.OSManager.GetAppPath(appManager.Application, ApplicationPath.Logs, file.FileName);
				screen.Items.Add(new ScreenItem
				{
					Text = string.Format("{0} ({1:yyyy-MM-dd HH:mm:ss}, {2} bytes)", file.FileName, file.CreationDate, File.Exists(path) ? new FileInfo(path).Length : 0),
					Value = file,
				});
			}
			// The app manager's (obsolete) report calls are the code's only way to the report server.
			screen.Commands.Add(TextWord(controller, "sendbugreport", text => appManager.SendBugReport(text)));
			screen.Commands.Add(TextWord(controller, "sendfeedback", text => appManager.SendFeedback(text)));
		}

		/// <summary>
		/// The phone's settings page leads to the log, about, bookmarks and login screens.
		/// </summary>
		private static void SettingsPages(SettingsController controller, Screen screen)
		{
			screen.Commands.Add(Word(controller, "log", () => controller.ActionHandler.ShowController(new LogController(controller.AppManager, controller, null))));
			screen.Commands.Add(Word(controller, "about", () => controller.ActionHandler.ShowController(new AboutController(controller.AppManager, controller, null))));
			screen.Commands.Add(Word(controller, "bookmarks", () => controller.ActionHandler.ShowController(new BookmarkController(controller.AppManager, controller, null))));
			screen.Commands.Add(Word(controller, "login", () => controller.ActionHandler.ShowController(new LoginController(controller.AppManager, controller, null))));
		}

		#endregion

		#region Documents

		/// <summary>
		/// The list of documents; cached ones are marked, and deleting one removes its cached file.
		/// </summary>
		private static void DocumentList(DocumentListController controller, Screen screen)
		{
			ListView(controller, screen);
			if (FirstShow(controller))
				controller.DocumentsChanged += (s, e) => RequestRepaint();
			foreach (var item in screen.Items)
			{
				var row = item.Value as DataRow;
				if (row != null && controller.DocumentExists(row))
					item.Text += " (cached)";
			}
			screen.Commands.Add(new ScreenCommand { Word = "deletedocument", Command = controller.DeleteDocumentCommand, ParameterType = typeof(DataRow) });
		}

		/// <summary>
		/// Loads the document when first shown (as the phone's preview does) and shows a text
		/// document's first lines; reload loads it again from its source.
		/// </summary>
		private static void DocumentPreview(DocumentPreviewController controller, Screen screen)
		{
			screen.Watch = new[] { "IsLoading" };
			if (FirstShow(controller))
				Load(controller, false);

			var document = controller.Document;
			if (controller.IsLoading)
			{
				screen.Lines.Add("(loading)");
			}
			else if (controller.AppManager.DocumentManager.DocumentExists(document))
			{
				screen.Lines.Add(string.Format("{0} ({1} bytes)", document.FilePath, new FileInfo(document.FilePath).Length));
				if (document.MimeType.StartsWith("text/", StringComparison.Ordinal))
					screen.Lines.AddRange(File.ReadLines(document.FilePath).Take(3).Select(line => "| " + line));
			}
			else
			{
				screen.Lines.Add("(not loaded)");
			}
			screen.Commands.Add(Word(controller, "reload", () => Load(controller, true)));
			// Mail is offered for the document types the list allows (exportabledoctypes).
			controller.SendDocumentMailCommand.IsVisible = controller.CanExportByMail();
		}

		private static async void Load(DocumentPreviewController controller, bool forceReload)
		{
			try
			{
				await Task.Run(() => controller.LoadDocumentAsync(forceReload));
			}
			catch (Exception ex)
			{
				controller.AppManager.ErrorService.ShowException(ex);
			}
			RequestRepaint();
		}

		#endregion

		#region Fileshare

		/// <summary>
		/// The Dropbox folder (fetched when shown with a token) and the app's local documents.
		/// </summary>
		private static void Fileshare(FileshareController controller, Screen screen)
		{
			screen.Watch = new[] { DataController.TableProperty };
			if (FirstShow(controller))
				controller.ResultsChanged = result => RequestRepaint();
			// Shown with data and a token (also back from the sign-in): the folder is fetched once.
			if (controller.IsDataLoaded && controller.DropboxResult == null && ApplicationManager.SecurityManager.ValueForKey("dropbox" + controller.AppManager.Application.ProductKey) != "")
			{
				lock (fetched)
				{
					object value;
					if (!fetched.TryGetValue(controller, out value))
					{
						fetched.Add(controller, null);
						FetchFolder(controller);
					}
				}
			}

			var open = new CoreUICommand<object>(controller, (c, p) =>
			{
				if (p is Metadata)
					controller.Get((Metadata)p);
				else
					controller.Get((FileSystemElement)p);
			}, (c, p) => p != null);
			screen.DefaultCommand = open;

			screen.Lines.Add(controller.Sections[0] + (controller.DropboxResult == null ? " (not fetched)" : ""));
			int dropboxCount = 0;
			if (controller.DropboxResult != null)
			{
				foreach (var entry in controller.DropboxResult.Entries)
				{
					screen.Items.Add(new ScreenItem { Text = entry.IsFolder ? entry.PathDisplay + "/" : entry.PathDisplay, Value = entry });
					dropboxCount++;
				}
			}
			foreach (var path in controller.DirectoryContents)
			{
				screen.Items.Add(new ScreenItem
				{
					Text = controller.Sections[1] + ": " + Path.GetFileName(path) + (Directory.Exists(path) ? "/" : ""),
					Value = Directory.Exists(path) ? null : new FileSystemFile(path),
				});
			}
			screen.Lines.Add(string.Format("{0} Dropbox entries, {1} local", dropboxCount, controller.DirectoryContents.Count));
			screen.Commands.Add(Word(controller, "refresh", () => FetchFolder(controller)));
		}

		private static async void FetchFolder(FileshareController controller)
		{
			try
			{
				await Task.Run(() => controller.FetchFolderContentsAsync());
			}
			catch (Exception ex)
			{
				controller.AppManager.ErrorService.ShowException(ex);
			}
		}

		/// <summary>
		/// The sign-in page: a console has no browser, so the user opens the address, signs in, and
		/// types the address the browser was sent back to (redirect URL with the token).
		/// </summary>
		private static void DropboxSignIn(DropboxWebController controller, Screen screen)
		{
			screen.Lines.Add("Sign in at: " + controller.Url);
			screen.Lines.Add("then type: redirect URL-THE-BROWSER-WAS-SENT-TO");
			screen.Commands.Add(TextWord(controller, "redirect", text =>
			{
				Uri uri;
				if (!Uri.TryCreate((text ?? "").Trim(), UriKind.Absolute, out uri))
				{
					ConsoleUI.Current.WriteLine("(redirect needs an absolute URL)");
					return;
				}
				if (controller.ResponseReceived != null)
					controller.ResponseReceived(uri);
			}));
		}

		#endregion
	}
}
