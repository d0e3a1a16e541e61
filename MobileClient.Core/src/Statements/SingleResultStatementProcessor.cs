/*
 * Turns a statement's result into one value: a database query yields the first column of the first
 * row, and a JavaScript statement yields its evaluated value wrapped as is. An empty reader or an
 * undefined JavaScript value raises a ConfigurationException.
 */
using Jint.Native;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Statements
{
  public class SingleResultStatementProcessor : ResultStatementProcessor<StatementValue>
  {
    public SingleResultStatementProcessor(Statement statement, ViewController controller) : base(statement, controller)
    {
    }

    protected override StatementValue ProcessResultQuery(IDataReader reader)
    {
      if (!reader.Read())
        throw new ConfigurationException("Unable to execute the statement: No data returned");

      // Only the first column of the current row is read; other columns and later rows are
      // ignored.
      return new DatabaseValue(reader[0]);
    }

    protected override StatementValue ProcessResultJavaScript(JsValue value)
    {
      if (value.IsUndefined())
        throw new ConfigurationException("Unable to execute the statement: No data returned");

      return new JavaScriptValue(value);
    }
  }
}
