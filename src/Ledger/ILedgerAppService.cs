/*
 * Ledger access: read one by Guid or a paged filtered list, and create; no update or delete.
 */
namespace RenneVel.GeneralLedger.Ledger;

public interface ILedgerAppService : IApplicationService
{
    Task<ResultDto<LedgerDto>> GetAsync(Guid id);
    Task<ResultDto<PagedResultDto<LedgerDto>>> GetListAsync(LedgerGetListDto input);
    Task<ResultDto<LedgerDto>> CreateAsync(CreateLedgerDto input);
}
