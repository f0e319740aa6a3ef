/*
 * Receipt account contracts cover a paged list, a fetch by id, an active lookup, and create and
 * update, each reply wrapped in ResultDto.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;


namespace RenneVel.GeneralLedger.ReceiptAccount;

public interface IReceiptAccountAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<ReceiptAccountDto>>> GetListAsync(ReceiptAccountGetListDto input);

    Task<ResultDto<ReceiptAccountDto>> GetAsync(Guid id);

    Task<ResultDto<List<ReceiptAccountLookupDto>>> GetActiveLookupAsync();

    /// <summary>
    /// Returns SettlementAccountDto from the payment instrument namespace and takes no filter.
    /// </summary>
    Task<ResultDto<List<RenneVel.GeneralLedger.PaymentInstrument.SettlementAccountDto>>> GetPostableAccountsAsync();
    
    Task<ResultDto<ReceiptAccountDto>> CreateAsync(CreateReceiptAccountDto input);

    Task<ResultDto<ReceiptAccountDto>> UpdateAsync(UpdateReceiptAccountDto input);
}
