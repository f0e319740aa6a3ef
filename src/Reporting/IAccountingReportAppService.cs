/*
 * Declares the accounting report contract and the line keys of its revenue-to-cash report. Most
 * reports come in pairs: a Get method returns a ResultDto for display, and an Export method takes
 * the same input and returns IRemoteStreamContent for download. Aging and bank reconciliation have
 * no export, and the account tree takes no input.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace RenneVel.GeneralLedger.Reporting;

/// <summary>
/// The accounting reports and their exports.
/// </summary>
public interface IAccountingReportAppService : IApplicationService
{
    /// <summary>
    /// Returns revenue collections as paged lines, while GetRevenueCollectionsReportAsync takes the
    /// same input and returns the whole report DTO.
    /// </summary>
    Task<ResultDto<PagedResultDto<RevenueCollectionsLineDto>>> GetRevenueCollectionsAsync(GetRevenueCollectionsInput input);

    Task<ResultDto<RevenueCollectionsReportDto>> GetRevenueCollectionsReportAsync(GetRevenueCollectionsInput input);

    Task<IRemoteStreamContent> ExportRevenueCollectionsAsync(GetRevenueCollectionsInput input);

    Task<ResultDto<ProfitAndLossDto>> GetProfitAndLossAsync(GetProfitAndLossInput input);

    Task<IRemoteStreamContent> ExportProfitAndLossAsync(GetProfitAndLossInput input);

    Task<ResultDto<TrialBalanceDto>> GetTrialBalanceAsync(GetTrialBalanceInput input);

    Task<IRemoteStreamContent> ExportTrialBalanceAsync(GetTrialBalanceInput input);

    Task<ResultDto<BalanceSheetDto>> GetBalanceSheetAsync(GetBalanceSheetInput input);

    Task<IRemoteStreamContent> ExportBalanceSheetAsync(GetBalanceSheetInput input);

    Task<ResultDto<ArAgingReportDto>> GetInsuranceArAgingAsync(GetArAgingInput input);

    Task<ResultDto<BankReconciliationReportDto>> GetBankReconciliationAsync(GetBankReconciliationInput input);

    Task<ResultDto<AccountTreeDto>> GetAccountTreeAsync();

    Task<IRemoteStreamContent> ExportAccountTreeAsync();
}

/// <summary>
/// The revenue→cash report's line keys.
/// </summary>
public static class RevenueCollectionsLineKeys
{
    public const string GrossRevenue = "GrossRevenue";
    public const string Refunds = "Refunds";
    public const string Discount = "Discount";
    public const string ContractualAdjustment = "ContractualAdjustment";

    /// <summary>
    /// Net revenue and collections are kept apart from the four keys above. Each value is a plain
    /// string equal to its constant's name.
    /// </summary>
    public const string NetRevenue = "NetRevenue";
    public const string Collections = "Collections";
}
