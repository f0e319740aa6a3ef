using System;
using System.Collections.Generic;

namespace RenneVel.GeneralLedger.PagedResultToSelectTwo;

[Serializable]
public class ListResultSelectTwoDto<T> : IListResultToSelect<T>
{
    /// <summary>
    /// List of items in this page.
    /// </summary>
    private IReadOnlyList<T> _results;
    public IReadOnlyList<T> Results
    {
        // Never returns null: an unset or null list becomes an empty list on first read.
        get => _results ??= new List<T>();
        set => _results = value;
    }

    /// <summary>
    /// Creates a new <see cref="ListResultSelectTwoDto{T}"/> object.
    /// </summary>
    public ListResultSelectTwoDto()
    {

    }

    /// <summary>
    /// Creates a new <see cref="ListResultSelectTwoDto{T}"/> object.
    /// </summary>
    /// <param name="results">List of items in this page</param>
    public ListResultSelectTwoDto(IReadOnlyList<T> results)
    {
        // Passing null is allowed; the getter then yields an empty list.
        Results = results;
    }
}
