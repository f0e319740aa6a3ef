/*
 * Lists recorded depreciation entries and starts a run summarized in RunDepreciationResultDto; the
 * run's asOf date is optional and may be null.
 */
using FluentResults;

namespace RenneVel.GeneralLedger.FixedAssets;

public interface IFixedAssetDepreciationAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<FixedAssetDepreciationDto>>> GetListAsync(FixedAssetDepreciationGetListDto input);

    /// <summary>
    /// Runs the due depreciation through <paramref name="asOf"/> and posts it.
    /// </summary>
    Task<ResultDto<RunDepreciationResultDto>> RunDueDepreciationAsync(DateTime? asOf = null);
}
