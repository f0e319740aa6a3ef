using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.PagedResultToSelectTwo;

[Serializable]
public class PagedResultSelectDto<T> : ListResultSelectTwoDto<T>, IPagedResultToSelect<T>
{
    /// <summary>
    /// Total count of Items.
    /// </summary>
    public long TotalCount { get; set; }

    public PagedResultSelectDto()
    {}

    public PagedResultSelectDto(long totalCount, IReadOnlyList<T> results)
        : base(results)
    {
        // TotalCount counts the whole set, so it can exceed Results.Count.
        TotalCount = totalCount;
    }
}
