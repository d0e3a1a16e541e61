/*
 * Named tasks: initial sync, reset configuration or recreate indices.
 */
namespace MobileClient.Core.Model
{
    public enum TaskName
    {
        InitialSync,
        ResetConfiguration,
        RecreateIndices
    }
}
