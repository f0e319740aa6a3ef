/*
 * Shapes for account types, keyed by int: the read DTO, the one input used for creation, and the
 * paged list query.
 */
namespace RenneVel.GeneralLedger.AccountType;

public sealed class AccountTypeDto
{
    public int Id { get; set; }
    public string Name { get; set; } = default!;
}

public sealed class CreateUpdateAccountTypeDto
{
    public string Name { get; set; } = default!;
}

public sealed class AccountTypeGetListDto : PagedAndSortedResultRequestDto
{
    public string? Name { get; set; }
}
