namespace RenneVel.GeneralLedger.PagedResultToSelectTwo;

public class SelectTwoDto<TId> : SelectTwoBaseDto<TId>
{
    public string Text { get; set; }
    /// <summary>
    /// Null leaves the flag unset, which is distinct from false.
    /// </summary>
    public bool? Disabled { get; set; }
    public bool? Selected { get; set; }

    public SelectTwoDto(TId id) : base(id) => Id = id;
}
