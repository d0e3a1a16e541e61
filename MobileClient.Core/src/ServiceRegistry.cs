/*
 * Registers the services MobileClient.Core provides with InstanceFactory; at present this is a
 * single mapping of IErrorService to ErrorService, made through RegisterSingleton.
 */
using MobileClient.Core.ViewModels;
using MobileClient.Core.Fields;
using MobileClient.Core.Commands;
using MobileClient.Core.Data;
using MobileClient.Core.Model;
using MobileClient.Data;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Connections;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Controllers;
using MobileClient.Core.Services.Mvvm;
using System.Collections.Concurrent;
using MobileClient.Core.Scripting;
using System.Net.Http;
using Plugin.Connectivity;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using MobileClient.Core.Files;
using MobileClient.Core.Documents;
using MobileClient.Core.Messages;
using MobileClient.Data.Observable;
using Jint.Parser;
using Jint.Parser.Ast;
using MobileClient.Core.Extensions;
using Plugin.Connectivity.Abstractions;
using MobileClient.Core.Exceptions;

namespace MobileClient.Core
{
    public static class ServiceRegistry
    {
        /// <summary>Registers all services that are provided by MobileClient.Core.</summary>
        public static void RegisterServices()
        {
            InstanceFactory.RegisterSingleton<IErrorService, ErrorService>();
        }
    }
}
