/*
 * Seven id prefix kinds, including display-text variants for title, subtitle and date.
 */
namespace MobileClient.Core
{
    public enum ExtendedInfoIdPrefixes
    {
        DisplayText,
        Value,
        Selected,
        FieldCaption,
        DisplayTextTitle,
        DisplayTextSubtitle,
        DisplayTextDate,
    }
}
