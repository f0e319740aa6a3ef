/*
 * Same shape as the expense service for expense categories: paged list, single read, create,
 * update with a separate id, and delete returning a data-less ResultDto.
 */
using FluentResults;

namespace RenneVel.GeneralLedger.Expense;

public interface IExpenseCategoryAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<ExpenseCategoryDto>>> GetListAsync(ExpenseCategoryGetListDto input);
    Task<ResultDto<ExpenseCategoryDto>> GetAsync(Guid id);
    Task<ResultDto<ExpenseCategoryDto>> CreateAsync(CreateExpenseCategoryDto input);
    Task<ResultDto<ExpenseCategoryDto>> UpdateAsync(Guid id, UpdateExpenseCategoryDto input);
    Task<ResultDto> DeleteAsync(Guid id);
}
