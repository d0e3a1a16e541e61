/*
 * Hands out parameter values one by one, either next in order or by name.
 */
using System;

namespace MobileClient.Core.Connections
{
    public interface IParameterStore
    {
        Object GetNextParameter();
        Object GetNextParameter(String name);
    }

    public enum ParameterMode
    {
        UseFallback,
        SingleParameter,
        MultiParameter,
        /// <summary>
        /// Unnamed has the same value as MultiParameter.
        /// </summary>
        Unnamed = MultiParameter,
    }
}
