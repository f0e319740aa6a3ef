/*
 * Carries the filters for a paged, sorted ledger listing; ABP's base request adds skip count, page
 * size and sorting.
 */
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.Ledger;

public sealed class LedgerGetListDto : PagedAndSortedResultRequestDto
{
    public Guid? LedgerId { get; set; }
    public string? Code { get; set; }
    public Guid? AccountId { get; set; }
    public Guid? JournalId { get; set; }
    /// <summary>
    /// Balances are bounded by From/To pairs, and each side is nullable on its own.
    /// </summary>
    public decimal? DebitBalanceFrom { get; set; }
    public decimal? DebitBalanceTo { get; set; }
    public decimal? CreditBalanceFrom { get; set; }
    public decimal? CreditBalanceTo { get; set; }
}
