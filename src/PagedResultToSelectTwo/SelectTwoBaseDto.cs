/*
 * Picker items built on an abstract base that holds only Id. Nested variants fix the id type to a
 * value type, string or Guid, and SelectTwoDto adds Text plus the Disabled and Selected flags.
 */
namespace RenneVel.GeneralLedger.PagedResultToSelectTwo
{
    public abstract class SelectTwoBaseDto<TId>
    {
        public TId Id { get; set; }


        public SelectTwoBaseDto(TId id)
        {
            this.Id = id;
        }

        #region nested classes

        public class StructDto<T> : SelectTwoBaseDto<T> where T : struct
        {
            /// <summary>
            /// new T() gives the type's default value, so a parameterless StructDto&lt;Guid&gt;
            /// starts with Id Guid.Empty and a StructDto&lt;int&gt; starts with 0.
            /// </summary>
            public StructDto() : base(new T())
            {

            }
        }

        public class StringDto : SelectTwoBaseDto<string>
        {
            public StringDto(string id) : base(id)
            {

            }
        }

        public class GuidDto : SelectTwoBaseDto<System.Guid>
        {
            public GuidDto(System.Guid id) : base(id)
            {

            }
        }

        #endregion
    }

    public class SelectTwoDto<TId> : SelectTwoBaseDto<TId>
    {
        public string Text { get; set; }
        /// <summary>
        /// Nullable, so null leaves the flag unset rather than false.
        /// </summary>
        public bool? Disabled { get; set; }
        public bool? Selected { get; set; }

        public SelectTwoDto(TId id) : base(id)
        {
        }
    }
}
