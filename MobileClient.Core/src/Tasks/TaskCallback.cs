/*
 * Delegate type for methods that take one ITaskResult and return nothing.
 */
namespace MobileClient.Core.Tasks
{
    public delegate void TaskCallback(ITaskResult taskResult);
}
