/*
 * Read-only paged listing of ledger transactions, filtered by LedgerTransactionGetListDto.
 */
namespace RenneVel.GeneralLedger.LedgerTransactions;

public interface ILedgerTransactionAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<LedgerTransactionDto>>> GetListAsync(LedgerTransactionGetListDto input);
}
