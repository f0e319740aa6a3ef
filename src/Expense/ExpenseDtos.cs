/*
 * Contracts for reading, creating, updating and listing expenses. SettlementType decides which
 * reference group applies: the cash or bank account for a cash settlement, or the supplier,
 * payable and due date for a supplier settlement on credit. The read DTO adds the journal the
 * expense posts through, with its status and voucher number. Create and update take the same
 * editable fields, with optional cheque details recorded on the header.
 */
using System;

namespace RenneVel.GeneralLedger.Expense;

/// <summary>One expense, as the lookup page presents it.</summary>
public sealed class ExpenseDto
{
    public Guid Id { get; set; }
    public decimal Amount { get; set; }
    public DateTime ExpenseDate { get; set; }

    public Guid CategoryId { get; set; }
    public string CategoryName { get; set; }

    /// <summary>
    /// Selects which of the nullable reference groups below is filled.
    /// </summary>
    public ExpenseSettlementTypeEnum SettlementType { get; set; }

    // Cash settlement only — null for an on-credit expense.
    public Guid? CashBankAccountId { get; set; }
    public string CashBankAccountName { get; set; }
    public string CashBankAccountCode { get; set; }

    // Supplier settlement only — null otherwise.
    public Guid? SupplierId { get; set; }
    public string SupplierName { get; set; }
    /// <summary>
    /// Ties a supplier-settled expense to its payable; null for cash settlement.
    /// </summary>
    public Guid? PayableId { get; set; }
    public DateTime? DueDate { get; set; }

    public string Payee { get; set; }
    public string Memo { get; set; }
    public Guid? BranchId { get; set; }

    /// <summary>
    /// Not nullable, unlike the settlement references, so every expense read names a journal.
    /// </summary>
    public Guid JournalId { get; set; }
    public JournalStatusEnum JournalStatus { get; set; }
    public string VoucherNo { get; set; }

    // Optional cheque capture.
    public string ChequeNumber { get; set; }
    public DateTime? ChequeDate { get; set; }
    public string ChequeBankName { get; set; }
}

public sealed class CreateExpenseDto
{
    public decimal Amount { get; set; }
    public DateTime ExpenseDate { get; set; }

    public Guid CategoryId { get; set; }

    /// <summary>
    /// Chooses whether CashBankAccountId or the supplier fields must be supplied.
    /// </summary>
    public ExpenseSettlementTypeEnum SettlementType { get; set; }
    public Guid? CashBankAccountId { get; set; }

    // Supplier settlement only.
    public Guid? SupplierId { get; set; }

    // Optional display name for a supplier-settled expense.
    public string SupplierName { get; set; }

    /// <summary>On-credit expenses only — the payable age runs from it.</summary>
    public DateTime? DueDate { get; set; }

    public string Payee { get; set; }
    public string Memo { get; set; }
    public Guid? BranchId { get; set; }

    // Optional header cheque capture for cheque settlements.
    public string ChequeNumber { get; set; }
    public DateTime? ChequeDate { get; set; }
    public string ChequeBankName { get; set; }
}

/// <summary>
/// Mirrors CreateExpenseDto field for field and carries no Id, so the target expense has to be
/// identified outside this body.
/// </summary>
public sealed class UpdateExpenseDto
{
    public decimal Amount { get; set; }
    public DateTime ExpenseDate { get; set; }

    public Guid CategoryId { get; set; }

    public ExpenseSettlementTypeEnum SettlementType { get; set; }
    public Guid? CashBankAccountId { get; set; }

    /// <summary>
    /// The same supplier-only rules as on create apply to these three fields.
    /// </summary>
    public Guid? SupplierId { get; set; }
    public string SupplierName { get; set; }
    public DateTime? DueDate { get; set; }

    public string Payee { get; set; }
    public string Memo { get; set; }
    public Guid? BranchId { get; set; }

    // Optional header cheque capture for cheque settlements.
    public string ChequeNumber { get; set; }
    public DateTime? ChequeDate { get; set; }
    public string ChequeBankName { get; set; }
}

/// <summary>Filtered and sorted on the server.</summary>
public sealed class ExpenseGetListDto : Volo.Abp.Application.Dtos.PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Every filter is nullable; the From/To pairs bound a range on date and on amount.
    /// </summary>
    public Guid? CategoryId { get; set; }
    public Guid? CashBankAccountId { get; set; }
    public Guid? BranchId { get; set; }
    public DateTime? ExpenseDateFrom { get; set; }
    public DateTime? ExpenseDateTo { get; set; }
    public decimal? AmountFrom { get; set; }
    public decimal? AmountTo { get; set; }
    public string Payee { get; set; }
}
