/*
 * Adds TotalCount to the picker list wrapper. The two-argument constructor passes the results to
 * the base constructor, which assigns them through the Results setter, and then stores the count.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.PagedResultToSelectTwo
{
    [Serializable]
    public class PagedResultSelectDto<T> : ListResultSelectTwoDto<T>, IPagedResultToSelect<T>
    {
        public long TotalCount { get; set; }

        public PagedResultSelectDto() { }

        public PagedResultSelectDto(long totalCount, IReadOnlyList<T> results)
            : base(results)
        {
            TotalCount = totalCount;
        }
    }
}
