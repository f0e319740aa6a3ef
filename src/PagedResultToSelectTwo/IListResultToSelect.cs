/*
 * Exposes a settable read-only list of results of any type T.
 */
namespace RenneVel.GeneralLedger.PagedResultToSelectTwo;

public interface IListResultToSelect<T>
{
    IReadOnlyList<T> Results { get; set; }
}
