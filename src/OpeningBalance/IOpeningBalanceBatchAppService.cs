/*
 * Opening balance batches: paged listing and detail reads, role account and patient total lookups,
 * three ways to create a batch (trial-balance workbook, cutover zero, patient reconciliation), and
 * separate approve, post, reverse and discard calls, each taking the batch id.
 */
using Volo.Abp.Content;

namespace RenneVel.GeneralLedger.OpeningBalance;

public interface IOpeningBalanceBatchAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<OpeningBalanceBatchDto>>> GetListAsync(OpeningBalanceBatchGetListDto input);
    Task<ResultDto<OpeningBalanceBatchDetailDto>> GetAsync(Guid id);

    /// <summary>The role accounts an OB batch's lines may post to.</summary>
    Task<ResultDto<List<OpeningBalanceRoleAccountDto>>> GetRoleAccountsAsync();

    /// <summary>Nets each patient subtree at the cut-off date.</summary>
    Task<ResultDto<PatientSubtreeTotalsDto>> GetPatientTotalsAsync(DateTime cutoffDate);

    /// <summary>Imports a trial-balance workbook.</summary>
    Task<ResultDto<OpeningBalanceBatchDetailDto>> CreateTrialBalanceAsync(IRemoteStreamContent file, CreateTrialBalanceBatchDto input);

    /// <summary>
    /// Like the workbook import, this returns the batch detail dto rather than the summary dto.
    /// </summary>
    Task<ResultDto<OpeningBalanceBatchDetailDto>> CreateCutoverZeroAsync(CreateCutoverZeroBatchDto input);
    /// <summary>
    /// Also returns the detail dto, built from its own reconciliation input.
    /// </summary>
    Task<ResultDto<OpeningBalanceBatchDetailDto>> CreatePatientReconciliationAsync(CreatePatientReconciliationBatchDto input);

    /// <summary>
    /// Approve, post and reverse return the summary batch dto, not the detail dto.
    /// </summary>
    Task<ResultDto<OpeningBalanceBatchDto>> ApproveAsync(Guid id);
    Task<ResultDto<OpeningBalanceBatchDto>> PostAsync(Guid id);
    /// <summary>
    /// Reverse alone takes an input alongside the batch id.
    /// </summary>
    Task<ResultDto<OpeningBalanceBatchDto>> ReverseAsync(Guid id, ReverseOpeningBalanceBatchDto input);

    /// <summary>Discards a batch.</summary>
    Task<ResultDto> DiscardAsync(Guid id);
}
