using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace RenneVel.GeneralLedger.Ledger;

/// <summary>
/// Ledger entries can be read and created here; no update or delete is offered.
/// </summary>
public interface ILedgerAppService :
    IApplicationService
{
    Task<ResultDto<LedgerDto>> GetAsync(Guid id);

    Task<ResultDto<PagedResultDto<LedgerDto>>> GetListAsync(LedgerGetListDto input);

    /// <returns><see cref="LedgerDto"/></returns>
    Task<ResultDto<LedgerDto>> CreateAsync(CreateLedgerDto input);
}
