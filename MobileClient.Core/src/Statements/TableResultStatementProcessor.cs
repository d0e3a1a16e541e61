/*
 * Turns a database query result into a DataTable built from the reader; JavaScript results are
 * rejected with NotSupportedException, so only query statements can use this processor.
 */
using System;
using Jint.Native;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Statements
{
  public class TableResultStatementProcessor : ResultStatementProcessor<DataTable>
  {
    public TableResultStatementProcessor(Statement statement, ViewController controller) : base(statement, controller)
    {
    }

    protected override DataTable ProcessResultQuery(IDataReader reader)
    {
      return new DataTable(reader);
    }

    protected override DataTable ProcessResultJavaScript(JsValue value)
    {
      // A JavaScript statement here raises an exception rather than yielding an empty table.
      throw new NotSupportedException("JavaScript statements are not supported for this event type");
    }
  }
}
