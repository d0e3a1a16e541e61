/*
 * Runs a SQL statement and returns the first column of every row as DatabaseValues, in reader
 * order. Statements of the JavaScript type are rejected with NotSupportedException.
 */
using System;
using Jint.Native;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Core.Scripting;
using MobileClient.Data;
using System.Collections.Generic;

namespace MobileClient.Core.Statements
{
	/// <summary>
	/// A <see cref="StatementProcessor{TResult}"/> used to execute queries that return a set of values.
	/// </summary>
	public class MultiResultStatementProcessor : ResultStatementProcessor<StatementValue[]>
	{
		public MultiResultStatementProcessor (Statement statement, ViewController controller) : base(statement, controller )
        {
			
		}

		protected override StatementValue[] ProcessResultQuery (IDataReader reader)
		{
			var values = new List<StatementValue>();
			while (reader.Read()) {
				// Only column 0 is read and any other columns are ignored. A query with no rows
				// gives an empty array.
				values.Add (new DatabaseValue(reader[0]));
			}
			return values.ToArray();
		}

		protected override StatementValue[] ProcessResultJavaScript (JsValue value)
		{
			// The base class has already executed the script by the time this is called, so any
			// side effects of the script have taken place before the exception.
			throw new NotSupportedException ("JavaScript statements are not supported for this event type");
		}


	}
}
