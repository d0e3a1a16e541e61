/*
 * Connection contract: Execute runs command text and returns an Int32, Query returns a reader,
 * both with optional parameters, and Dialect is exposed.
 */
using System;

namespace MobileClient.Core.Connections
{
    public interface IConnection : IDisposable
    {
        IConnectionDialect Dialect { get; }
        
        Int32 Execute(String commandText, IParameterStore parameters = null);

        MobileClient.Data.IDataReader Query(String commandText, IParameterStore parameters = null);

        void CloseConnection();
    }
}
