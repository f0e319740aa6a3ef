/*
 * Lists revenue account maps, saves one from SaveRevenueAccountMapInput, and deletes one by id,
 * returning a bare ResultDto on delete.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.RevenueMapping;

public interface IRevenueAccountMapAppService : IApplicationService
{
    Task<ResultDto<List<RevenueAccountMapDto>>> GetListAsync();

    Task<ResultDto<RevenueAccountMapDto>> SaveAsync(SaveRevenueAccountMapInput input);

    Task<ResultDto> DeleteAsync(Guid id);
}
