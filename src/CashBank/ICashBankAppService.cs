/*
 * Cash and bank accounts: paged listing, branch and wallet account lists, creation, and the
 * movements of funding, branch deposits, card batch settlement and wallet cash-out.
 */
namespace RenneVel.GeneralLedger.CashBank
{
    public interface ICashBankAppService : IApplicationService
    {
        Task<ResultDto<PagedResultDto<CashBankAccountDto>>> GetListAsync(CashBankAccountGetListDto input);
        Task<ResultDto<List<CashBankAccountDto>>> GetBranchAccountsAsync();
        Task<ResultDto<CashBankAccountDto>> CreateAsync(CreateCashBankAccountDto input);
        /// <summary>
        /// Each movement call returns a ResultDto that carries no data.
        /// </summary>
        Task<ResultDto> FundAsync(FundCashBankAccountDto input);
        Task<ResultDto> DepositFromBranchAsync(DepositFromBranchDto input);
        Task<ResultDto> SettleCardBatchAsync(SettleCardBatchDto input);
        Task<ResultDto> CashOutWalletAsync(CashOutWalletDto input);
        Task<ResultDto<List<CashBankAccountDto>>> GetWalletAccountsAsync();
    }
}
