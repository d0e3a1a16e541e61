/*
 * Looks up a service creator by service type among the creators a subclass supplies once at
 * construction; the first match wins and an unknown type throws DeveloperException.
 */
using MobileClient.Core.Exceptions;

namespace MobileClient.Core.Services
{
	/// <summary>
	/// Creator of services.
	/// </summary>
	public abstract class ServiceFactory
	{
		IServiceCreator[] _creators;

		protected abstract IServiceCreator[] GetCreators();

		public ServiceFactory()
		{
			_creators = GetCreators();
		}

		public IServiceCreator GetCreator(ServiceType type)
		{
			foreach (IServiceCreator creator in _creators)
			{
				if (creator.ServiceType == type)
				{
					return creator;
				}
			}
			throw new DeveloperException(string.Format("Unsupported service type: {0}", type));
		}
	}
}
