/*
 * Declares LookUp, an internal model class whose only member is an empty constructor.
 */
namespace MobileClient.Core.Model
{
    class LookUp
    {
        public LookUp()
        { }
    }
}
