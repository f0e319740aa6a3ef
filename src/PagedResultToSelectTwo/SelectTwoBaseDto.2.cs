using System;

namespace RenneVel.GeneralLedger.PagedResultToSelectTwo;

public abstract class SelectTwoBaseDto<TId>
{
    public TId Id { get; set; }

    public SelectTwoBaseDto(TId id) => Id = id;

    public class StructDto<T> : SelectTwoBaseDto<T> where T : struct
    {
        /// <summary>
        /// Id starts at the type's default, for example zero for int, and is assigned later.
        /// </summary>
        public StructDto() : base(default)
        {
        }
    }

    public class StringDto : SelectTwoBaseDto<string>
    {
        public StringDto(string id):base(id)
        {
        }
    }

    public class GuidDto : SelectTwoBaseDto<Guid>
    {
        public GuidDto(Guid id):base(id)
        {
        }
    }
}
