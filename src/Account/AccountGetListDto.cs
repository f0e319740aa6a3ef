/*
 * Query input for a paged, sorted account list, adding optional nullable filters on code, parent,
 * names, types and balance.
 */
namespace RenneVel.GeneralLedger.Account;

public sealed class AccountGetListDto : PagedAndSortedResultRequestDto
{
    public string? Code { get; set; }
    public Guid? ParentId { get; set; }
    public string? ArabicName { get; set; }
    public string? EnglishName { get; set; }
    public AccountDefaultTypeEnum? DefaultType { get; set; }
    public AccountTypeEnum? AccountType { get; set; }
    /// <summary>
    /// BalanceFrom and BalanceTo are separately nullable, so either end of the balance range may be
    /// left unset.
    /// </summary>
    public decimal? BalanceFrom { get; set; }
    public decimal? BalanceTo { get; set; }
}
