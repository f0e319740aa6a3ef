/*
 * Serializable list wrapper for picker results. The Results getter creates and stores an empty
 * List<T> when the backing field is null, so reads never return null, even after Results is set to
 * null.
 */
using System;
using System.Collections.Generic;

namespace RenneVel.GeneralLedger.PagedResultToSelectTwo
{
    [Serializable]
    public class ListResultSelectTwoDto<T> : IListResultToSelect<T>
    {
        private IReadOnlyList<T> _results;

        public IReadOnlyList<T> Results
        {
            get { return _results ?? (_results = new List<T>()); }
            set { _results = value; }
        }

        public ListResultSelectTwoDto()
        {

        }

        public ListResultSelectTwoDto(IReadOnlyList<T> results)
        {
            Results = results;
        }

    }
}
