/*
 * The paged counterpart of IListResultToSelect: the results plus the count of the whole set.
 */
namespace RenneVel.GeneralLedger.PagedResultToSelectTwo;

public interface IPagedResultToSelect<T> : IListResultToSelect<T>
{
    long TotalCount { get; set; }
}
