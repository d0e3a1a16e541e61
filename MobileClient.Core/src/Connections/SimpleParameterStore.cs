using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace MobileClient.Core.Connections
{
	/// <summary>
	/// Basic implementation of IParameterStore interface.
	/// </summary>
	public class SimpleParameterStore: IParameterStore
	{
		/// <summary>
		/// Position of the next unnamed value; only MultiParameter mode advances it, and
		/// ResetUnnamedParameterIndex sets it back to 0.
		/// </summary>
		private int nextUnnamedIndex = 0;

		/// <summary>
		/// Creates the single parameter parameter store with default value.
		/// </summary>
		/// <returns>The single parameter parameter store.</returns>
		/// <param name="value">Value.</param>
		public static SimpleParameterStore CreateSingleParameterStore (object value)
		{
			// SingleParameter mode never advances the index, so every positional request returns
			// this same value.
			return new SimpleParameterStore (ParameterMode.SingleParameter) { UnnamedParameters = { value } };
		}

		/// <summary>
		/// Creates the multi parameter parameter store with provided value.
		/// </summary>
		/// <returns>The multi parameter parameter store.</returns>
		/// <param name="values">Values.</param>
		public static SimpleParameterStore CreateMultiParameterStore(IEnumerable<object> values)
		{
			if (values == null)
			{
				throw new ArgumentNullException("values");
			}

			SimpleParameterStore result = new SimpleParameterStore (ParameterMode.MultiParameter);
			result.UnnamedParameters.AddRange (values);

			return result;
		}

		/// <summary>
		/// Unnamed parameters for procedures.
		/// </summary>
		/// <value>List of unnamed parameters.</value>
		public List<Object> UnnamedParameters { get; private set; }
		/// <summary>
		/// Named parameters for procedures.
		/// </summary>
		/// <value>Dictionary of named parameters.</value>
		public Dictionary<string, Object> NamedParameters { get; private set; }
		/// <summary>
		/// Value of unnamed parameter mode.
		/// </summary>
		/// <value>Current mode of unnamed parameters.</value>
		public ParameterMode UnnamedParameterMode { get; private set; }
		/// <summary>
		/// Fallback store.
		/// </summary>
		/// <value>Fallback parameter store.</value>
		public IParameterStore FallbackStore { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="MobileClient.Core.Connections.SimpleParameterStore"/> class.
		/// </summary>
		/// <param name="unnamedParameterMode">Unnamed parameter mode.</param>
		public SimpleParameterStore (ParameterMode unnamedParameterMode) : this(unnamedParameterMode, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MobileClient.Core.Connections.SimpleParameterStore"/> class.
		/// </summary>
		/// <param name="unnamedParameterMode">Unnamed parameter mode.</param>
		/// <param name="fallbackStore">Fallback store.</param>
		public SimpleParameterStore (ParameterMode unnamedParameterMode, IParameterStore fallbackStore)
		{
			this.UnnamedParameters = new List<object> ();
			// Names match without regard to case, so "_userid" and "_USERID" are one key and
			// setting either replaces the other.
			this.NamedParameters = new Dictionary<string, object> (StringComparer.OrdinalIgnoreCase);
			this.UnnamedParameterMode = unnamedParameterMode;
			this.FallbackStore = fallbackStore;
		}

		/// <summary>
		/// Resets the unnamed parameter index to initial value.
		/// </summary>
		public void ResetUnnamedParameterIndex ()
		{
			nextUnnamedIndex = 0;
		}

		/// <summary>
		/// Gets the next unnamed parameter.
		/// </summary>
		/// <returns>The next unnamed parameter.</returns>
		public object GetNextParameter ()
		{
			// Mode UseFallback, or every local value already handed out, defers to the fallback store,
			// which keeps its own index: with two local values, the third request takes the
			// fallback's next value.
			if (this.UnnamedParameterMode == ParameterMode.UseFallback || this.UnnamedParameters.Count <= nextUnnamedIndex)
			{
				if (this.FallbackStore != null)
				{
					return this.FallbackStore.GetNextParameter();
				}
				else
				{
					// Without a fallback, reading past the end throws rather than returning null.
					throw new Exception (string.Format ("Invalid unnamed parameter index: {0}", nextUnnamedIndex));
				}
			}

			object result = this.UnnamedParameters [nextUnnamedIndex];

			if (this.UnnamedParameterMode == ParameterMode.MultiParameter)
			{
				++nextUnnamedIndex;
			}

			return result;
		}

		/// <summary>
		/// Gets the next named parameter.
		/// </summary>
		/// <returns>The next named parameter.</returns>
		/// <param name="name">Name.</param>
		public object GetNextParameter (string name)
		{
			object result;
			// Only a missing name goes to the fallback; a name stored with a null value returns
			// null here.
			if (!this.NamedParameters.TryGetValue (name, out result))
			{
				if (this.FallbackStore != null)
				{
					return this.FallbackStore.GetNextParameter (name);
				}
				else
				{
					throw new Exception (string.Format ("Invalid parameter name: {0}", name));
				}
			}

			return result;
		}
	}
}
