/*
 * Declares the payables contract: a paged, filtered list, a fetch by id, and settlement of one
 * payable, each reply wrapped in ResultDto.
 */
#nullable enable
using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.Payables;

public interface IPayableAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<PayableDto>>> GetListAsync(PayableGetListDto input);

    Task<ResultDto<PayableDto>> GetAsync(Guid id);

    Task<ResultDto<PayableDto>> SettleAsync(Guid id, SettlePayableDto input);
}
