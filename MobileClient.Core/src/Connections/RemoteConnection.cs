/*
 * Serves queries by forwarding them to a remote service instead of a local database. Query splits
 * the command text into a query name and an optional parameter template. It fills the template's
 * parameter tokens with URI-escaped values from the parameter store, then blocks on the service's
 * QueryDataAsync result. The dialect leaves lookup strings unchanged, so command text reaches
 * Query exactly as it was looked up.
 */
using System;
using System.Linq;
using System.Text;
using MobileClient.Data;
using MobileClient.Core.CommandParsing;
using MobileClient.Core.Services;
using Talnolio.Common;

namespace MobileClient.Core.Connections
{
	public class RemoteConnection : IConnection
	{
		public RemoteConnection(ApplicationManager appManager)
		{
			if (appManager == null)
			{
				throw new ArgumentNullException("appManager");
			}

			this.appManager = appManager;
		}

		private ApplicationManager appManager;
		private IConnectionDialect dialect = new RemoteConnectionDialect();
		public IConnectionDialect Dialect
		{
			get
			{
				return dialect;
			}
		}

		public int Execute(string commandText, IParameterStore parameters)
		{
			throw new NotImplementedException();
		}

		public MobileClient.Data.IDataReader Query(string commandText, IParameterStore parameters)
		{
			// A new main service, with its own LoginManager, is created on every Query call from
			// the application's server URL.
			var mainService = appManager.ServiceFactory.GetCreator(ServiceType.RemObjects).CreateMainService(
				new Uri(appManager.Application.ServerUrl),
				new LoginManager(appManager, false)
			);

			string name = null;
			string parameter = null;

			// The first part is used as the remote query name and the second, if present, as the
			// parameter template, such as the search suffix built by
			// RemoteConnectionDialect.GetSearchCommandText.
			var commandParts = commandText.SplitExt(";", 2);

			name = commandParts[0];
			if (commandParts.Length >= 2)
			{
				parameter = commandParts[1];
			}

			if (parameter != null)
			{
				var tokens = CommandTokenizer.Parse(parameter);
				var builder = new StringBuilder();

				foreach (var token in tokens)
				{
					if (token is TextCommandToken)
					{
						// Just append plain text
						builder.Append(token.ToString());
					}
					else if (token is ParameterCommandToken)
					{
						var parameterToken = (ParameterCommandToken)token;
						string parameterName = parameterToken.ParameterName;
						// Named tokens take the next value for that name and unnamed tokens take
						// the next value in order. A null value is written as an empty string.
						var value = parameterName != null ? parameters.GetNextParameter(parameterName) : parameters.GetNextParameter();
						builder.Append(Uri.EscapeDataString(value != null ? value.ToString() : ""));
					}
				}

				parameter = builder.ToString();
			}

			// Result waits synchronously, so the calling thread is blocked until the remote query
			// completes, and failures arrive wrapped in an AggregateException.
			return mainService.QueryDataAsync(name, parameter).Result;
		}

		public void CloseConnection()
		{
		}

		public void Dispose()
		{
			CloseConnection();
		}
	}
}
