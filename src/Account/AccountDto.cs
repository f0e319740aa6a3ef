/*
 * Read shape of an account: its id plus the fields of CreateAccountDto.
 */
namespace RenneVel.GeneralLedger.Account;

public sealed class AccountDto
{
    public Guid Id { get; set; }
    public string Code { get; set; } = default!;
    public Guid? ParentId { get; set; }
    public string ArabicName { get; set; } = default!;
    public string EnglishName { get; set; } = default!;
    public AccountDefaultTypeEnum DefaultType { get; set; }
    public AccountTypeEnum AccountType { get; set; }
    public decimal Balance { get; set; }
}
