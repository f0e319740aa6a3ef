using System.Collections.Generic;

namespace RenneVel.GeneralLedger.PagedResultToSelectTwo;

/// <summary>
/// Lets a paged or list result expose its items for conversion to drop-down entries.
/// </summary>
public interface IListResultToSelect<T>
{
    IReadOnlyList<T> Results { get; set; }

}
