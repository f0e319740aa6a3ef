/*
 * A revenue account map ties a revenue key to the account it posts to; saving takes the same pair.
 */
namespace RenneVel.GeneralLedger.RevenueMapping;

public sealed class RevenueAccountMapDto
{
    public Guid Id { get; set; }
    public string RevenueKey { get; set; } = default!;
    public Guid AccountId { get; set; }
}

public sealed class SaveRevenueAccountMapInput
{
    public string RevenueKey { get; set; } = default!;
    public Guid AccountId { get; set; }
}
