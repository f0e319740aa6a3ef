/*
 * Inputs and results of the accounting reports. Period reports take a From/To range, point-in-time
 * reports an AsOfDate; each may be narrowed to one branch.
 */
namespace RenneVel.GeneralLedger.Reporting;

public sealed class GetRevenueCollectionsInput : PagedAndSortedResultRequestDto
{
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public Guid? BranchId { get; set; }
}

/// <summary>
/// One line of the revenue→cash report; Key is one of <see cref="RevenueCollectionsLineKeys"/>.
/// </summary>
public sealed class RevenueCollectionsLineDto
{
    public string Key { get; set; } = string.Empty;
    public decimal Amount { get; set; }
}

public sealed class RevenueCollectionsReportDto
{
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public List<RevenueCollectionsLineDto> Lines { get; set; } = new();
}

public sealed class GetProfitAndLossInput
{
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public Guid? BranchId { get; set; }
}

public sealed class GetTrialBalanceInput
{
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public Guid? BranchId { get; set; }
}

public sealed class GetBalanceSheetInput
{
    public DateTime AsOfDate { get; set; }
    public Guid? BranchId { get; set; }
}

/// <summary>
/// One account's figures in the profit and loss, trial balance and balance sheet reports.
/// </summary>
public sealed class ReportAccountLineDto
{
    public Guid AccountId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string? Name { get; set; }
    public AccountTypeEnum AccountType { get; set; }
    public decimal Debit { get; set; }
    public decimal Credit { get; set; }
    public decimal Balance { get; set; }
}

public sealed class ProfitAndLossDto
{
    public List<ReportAccountLineDto> Lines { get; set; } = new();
    public decimal NetProfit { get; set; }
}

public sealed class TrialBalanceDto
{
    public List<ReportAccountLineDto> Lines { get; set; } = new();
    public decimal TotalDebit { get; set; }
    public decimal TotalCredit { get; set; }
}

public sealed class BalanceSheetDto
{
    public DateTime AsOfDate { get; set; }
    public List<ReportAccountLineDto> Lines { get; set; } = new();
}

public sealed class GetArAgingInput
{
    public DateTime AsOfDate { get; set; }
    public Guid? BranchId { get; set; }
}

/// <summary>
/// What one party owes, split by days past due.
/// </summary>
public sealed class ArAgingLineDto
{
    public Guid? PartyId { get; set; }
    public string? PartyName { get; set; }
    public decimal Current { get; set; }
    public decimal Days31To60 { get; set; }
    public decimal Days61To90 { get; set; }
    public decimal Over90 { get; set; }
    public decimal Total { get; set; }
}

public sealed class ArAgingReportDto
{
    public DateTime AsOfDate { get; set; }
    public List<ArAgingLineDto> Lines { get; set; } = new();
}

public sealed class GetBankReconciliationInput
{
    public Guid AccountId { get; set; }
    public DateTime AsOfDate { get; set; }
    public decimal StatementBalance { get; set; }
}

public sealed class BankReconciliationReportDto
{
    public Guid AccountId { get; set; }
    public DateTime AsOfDate { get; set; }
    public decimal BookBalance { get; set; }
    public decimal StatementBalance { get; set; }
    public decimal Difference { get; set; }
}

/// <summary>
/// The whole chart as a tree: top-level accounts, each holding its children by ParentId.
/// </summary>
public sealed class AccountTreeDto
{
    public List<AccountTreeNodeDto> Roots { get; set; } = new();
}

public sealed class AccountTreeNodeDto
{
    public Guid Id { get; set; }
    public Guid? ParentId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string ArabicName { get; set; } = string.Empty;
    public string EnglishName { get; set; } = string.Empty;
    public AccountTypeEnum AccountType { get; set; }
    public AccountDefaultTypeEnum DefaultType { get; set; }
    public bool IsPostable { get; set; }
    public List<AccountTreeNodeDto> Children { get; set; } = new();
}
