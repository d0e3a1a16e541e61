namespace MobileClient.Core.Fields.Editors
{
    /// <summary>
    /// Marks editors whose values come from another view (ID and lookup editors).
    /// </summary>
    public interface ILinkedEditor : IEditor
    {
    }
}
