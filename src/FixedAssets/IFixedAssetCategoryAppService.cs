/*
 * Fixed asset categories keyed by Guid, with the same list, read, create, update and delete shape
 * as expense categories; delete returns a data-less ResultDto.
 */
using FluentResults;

namespace RenneVel.GeneralLedger.FixedAssets;

public interface IFixedAssetCategoryAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<FixedAssetCategoryDto>>> GetListAsync(FixedAssetCategoryGetListDto input);
    Task<ResultDto<FixedAssetCategoryDto>> GetAsync(Guid id);
    Task<ResultDto<FixedAssetCategoryDto>> CreateAsync(CreateFixedAssetCategoryDto input);
    Task<ResultDto<FixedAssetCategoryDto>> UpdateAsync(Guid id, UpdateFixedAssetCategoryDto input);
    Task<ResultDto> DeleteAsync(Guid id);
}
