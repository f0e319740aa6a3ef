/*
 * Expenses keyed by Guid: paged list, read, create, update with the id passed separately, and
 * delete returning a ResultDto without data.
 */
using FluentResults;

namespace RenneVel.GeneralLedger.Expense;

public interface IExpenseAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<ExpenseDto>>> GetListAsync(ExpenseGetListDto input);
    Task<ResultDto<ExpenseDto>> GetAsync(Guid id);
    Task<ResultDto<ExpenseDto>> CreateAsync(CreateExpenseDto input);
    Task<ResultDto<ExpenseDto>> UpdateAsync(Guid id, UpdateExpenseDto input);
    Task<ResultDto> DeleteAsync(Guid id);
}
