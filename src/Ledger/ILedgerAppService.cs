/*
 * Read-only ledger access: one by Guid, or a paged filtered list.
 */
namespace RenneVel.GeneralLedger.Ledger;

public interface ILedgerAppService : IApplicationService
{
    Task<ResultDto<LedgerDto>> GetAsync(Guid id);
    Task<ResultDto<PagedResultDto<LedgerDto>>> GetListAsync(LedgerGetListDto input);
}
