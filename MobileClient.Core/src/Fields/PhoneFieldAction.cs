/*
 * Phone actions; Choice is an alias sharing All's value.
 */
namespace MobileClient.Core.Fields
{
    public enum PhoneFieldAction
    {
        All,
        Call,
        SMS,
        Choice = All
    }
}
