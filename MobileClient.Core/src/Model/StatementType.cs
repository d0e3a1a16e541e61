/*
 * Lists the kinds of statement: a query or JavaScript.
 */
namespace MobileClient.Core.Model
{
    public enum StatementType
    {
        Query,
        JavaScript,
        /// <summary>
        /// Sql shares Query's value, so the two compare equal.
        /// </summary>
        Sql = Query
    }
}
