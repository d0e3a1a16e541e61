/*
 * Web controller that adds a public ResponseReceived callback to WebController; it has no
 * behaviour of its own beyond passing its constructor arguments to the base.
 */
#nullable disable
using System;
using System.Net.Http;
using System.Net.Http.Headers;

using Newtonsoft.Json;

using Dropbox.Api;

using MobileClient.Data;
using MobileClient.Core.UICommands;
using MobileClient.Core.Resources;
using MobileClient.Core.ViewModels.Fields;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.Controllers
{
	/// <summary>
	/// Web controller impl.
	/// </summary>
	public class DropboxWebController : WebController
	{
		/// <summary>
		/// A public delegate field, not an event, so any holder can replace or invoke it; nothing
		/// in this class invokes it.
		/// </summary>
		public Action<Uri> ResponseReceived;

		/// <summary>
		/// Internal, so only this assembly can create one; the parent field defaults to null when
		/// left out.
		/// </summary>
		internal DropboxWebController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField = null) :
			base(view, appManager, parentController, parentField)
		{
		}
	}
}
