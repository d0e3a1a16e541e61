/*
 * Checks whether a weak reference still holds its target; a null reference throws
 * ArgumentNullException.
 */
using System;


namespace MobileClient.Core
{
	public static class WeakReferenceExtensions
	{
		public static bool IsAlive<T>(this WeakReference<T> reference)
			where T:class
		{
			if (reference == null)
			{
				throw new ArgumentNullException("reference");
			}
			T target;
			return reference.TryGetTarget(out target);
		}
	}
}
