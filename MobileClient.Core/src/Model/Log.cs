/*
 * Declares Log, an internal model class whose only member is an empty constructor.
 */
namespace MobileClient.Core.Model
{
    class Log
    {
        public Log()
        { }
    }
}
