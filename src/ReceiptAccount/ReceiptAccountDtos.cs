/*
 * Shapes for receipt accounts, in the shape of payment instruments: a full view with its
 * settlement account, a lookup of id and name, create and partial-update inputs, and a paged list
 * query.
 */
namespace RenneVel.GeneralLedger.ReceiptAccount;

public sealed class ReceiptAccountDto
{
    public Guid Id { get; set; }
    public string DisplayName { get; set; } = default!;
    public Guid SettlementAccountId { get; set; }
    public string? SettlementAccountName { get; set; }
    public bool IsActive { get; set; }
}

public sealed class ReceiptAccountLookupDto
{
    public Guid Id { get; set; }
    public string DisplayName { get; set; } = default!;
}

public sealed class CreateReceiptAccountDto
{
    public string DisplayName { get; set; } = default!;
    public Guid SettlementAccountId { get; set; }
}

public sealed class UpdateReceiptAccountDto
{
    public Guid Id { get; set; }
    public string? DisplayName { get; set; }
    public Guid? SettlementAccountId { get; set; }
    public bool? IsActive { get; set; }
}

public sealed class ReceiptAccountGetListDto : PagedAndSortedResultRequestDto
{
    public string? DisplayName { get; set; }
    public bool? IsActive { get; set; }
}
