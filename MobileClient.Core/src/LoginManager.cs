/*
 * Logs in through an ILoginService using the username and password stored on the current
 * application, and blocks until the service answers.
 */
using MobileClient.Core.Model;
using MobileClient.Core.Services;
using System;

namespace MobileClient.Core
{
	public class LoginManager
	{
		private ApplicationManager appManager;
		private bool queryCredential;

		public LoginManager(ApplicationManager appManager, bool queryCredential)
		{
			this.appManager = appManager;
			this.queryCredential = queryCredential;
		}

		/// <summary>
		/// Login method. Throws exceptions.
		/// </summary>
		public UserInfo Login(ILoginService loginService)
		{
			if (loginService == null) throw new ArgumentNullException("loginService");

			string user = appManager.Application.Username;
			string pwd = appManager.Application.Password;

			if (appManager.Application.AppType == ApplicationType.Dynamics && appManager.Application.CustomServerUrl != "")
				user = string.Format("{0},{1}", user, appManager.Application.CustomServerUrl);

			// Reading Result blocks the calling thread until the login task finishes; a failed
			// login surfaces as an AggregateException.
			return loginService.LoginAsync(user, pwd).Result;
		}
	}
}
