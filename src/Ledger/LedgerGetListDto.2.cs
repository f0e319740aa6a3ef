using System;
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.Ledger;

/// <summary>
/// Paging and sorting come from the base type; each filter here may be null.
/// </summary>
public sealed class LedgerGetListDto : PagedAndSortedResultRequestDto
{
    public Guid? LedgerId { get; set; }
    public string? Code { get; set; }
    public Guid? AccountId { get; set; }
    public Guid? JournalId { get; set; }
    public decimal? DebitBalanceFrom { get; set; }
    public decimal? DebitBalanceTo { get; set; }
    public decimal? CreditBalanceFrom { get; set; }
    public decimal? CreditBalanceTo { get; set; }
}
