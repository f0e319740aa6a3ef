/*
 * Fixed assets: paged list, read, create, update, and disposal, which takes its own input and
 * returns the asset dto.
 */
using FluentResults;

namespace RenneVel.GeneralLedger.FixedAssets;

public interface IFixedAssetAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<FixedAssetDto>>> GetListAsync(FixedAssetGetListDto input);
    Task<ResultDto<FixedAssetDto>> GetAsync(Guid id);
    Task<ResultDto<FixedAssetDto>> CreateAsync(CreateFixedAssetDto input);
    Task<ResultDto<FixedAssetDto>> UpdateAsync(Guid id, UpdateFixedAssetDto input);
    Task<ResultDto<FixedAssetDto>> DisposeAsync(Guid id, DisposeFixedAssetDto input);
}

/// <summary>
/// Import issue severity; values start at 1, so 0 is not a named member.
/// </summary>
public enum FixedAssetImportSeverityEnum : byte
{
    Error = 1,
    Warning = 2
}
