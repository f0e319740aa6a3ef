/*
 * Declares the payment instrument contract: a paged list, a lookup of active instruments, a fetch
 * by id, and create and update, each answer wrapped in ResultDto. Settlement accounts are queried
 * for one instrument type at a time, which the caller must supply as a PaymentInstrumentTypeEnum.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
namespace RenneVel.GeneralLedger.PaymentInstrument;

public interface IPaymentInstrumentAppService:IApplicationService
{
    public Task<ResultDto<PagedResultDto<PaymentInstrumentDto>>> GetListAsync(PaymentInstrumentGetListDto input);
    public Task<ResultDto<List<PaymentInstrumentLookupDto>>> GetActiveAsync();

    public Task<ResultDto<PaymentInstrumentDto>> GetAsync(Guid id);

    public Task<ResultDto<List<SettlementAccountDto>>> GetSettlementAccountsAsync(PaymentInstrumentTypeEnum instrumentType);

    public Task<ResultDto<PaymentInstrumentDto>> CreateAsync(CreatePaymentInstrumentDto input);

    public Task<ResultDto<PaymentInstrumentDto>> UpdateAsync(UpdatePaymentInstrumentDto input);
    
}
