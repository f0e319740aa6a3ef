/*
 * Read model, list filter and settlement request for accounts-payable items. PayableDto holds
 * Amount, AmountSettled and Outstanding as three independent values. Nothing here computes one
 * from the others, so whatever fills the DTO must set each one.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.Payables;

/// <summary>One accounts-payable item, read-model shape.</summary>
public sealed class PayableDto
{
    public Guid Id { get; set; }
    public decimal Amount { get; set; }
    public decimal AmountSettled { get; set; }
    public decimal Outstanding { get; set; }
    public PayableStatusEnum Status { get; set; }
    public DateTime PayableDate { get; set; }
    public DateTime? DueDate { get; set; }
    public PayableOriginEnum OriginType { get; set; }
    public Guid? OriginId { get; set; }
    public Guid? CategoryId { get; set; }
    public string? CategoryName { get; set; }
    public Guid? SupplierId { get; set; }
    public string? SupplierName { get; set; }
    public string? Memo { get; set; }
    public Guid? BranchId { get; set; }
}

/// <summary>List filter. Inherits paging/sorting from PagedAndSortedResultRequestDto.</summary>
public sealed class PayableGetListDto : PagedAndSortedResultRequestDto
{
    public PayableStatusEnum? Status { get; set; }
    public Guid? SupplierId { get; set; }
    public Guid? CategoryId { get; set; }
    public Guid? BranchId { get; set; }
    public DateTime? PayableDateFrom { get; set; }
    public DateTime? PayableDateTo { get; set; }
    /// <summary>
    /// Nullable, so null, false and true are three distinct filter inputs; the other criteria are
    /// also nullable and leave a condition unset when null.
    /// </summary>
    public bool? OutstandingOnly { get; set; }
}

public sealed class SettlePayableDto
{
    public decimal Amount { get; set; }
    /// <summary>
    /// A non-nullable Guid, so an omitted account arrives as Guid.Empty rather than null; Amount
    /// likewise has no range check here.
    /// </summary>
    public Guid CashBankAccountId { get; set; }
    public DateTime SettlementDate { get; set; }
    public string? Notes { get; set; }
}
