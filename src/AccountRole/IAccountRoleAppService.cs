/*
 * Lists account roles and assigns a role through AssignAccountRoleInput.
 */
using FluentResults;

namespace RenneVel.GeneralLedger.AccountRole;

public interface IAccountRoleAppService : IApplicationService
{
    Task<ResultDto<List<AccountRoleDto>>> GetListAsync();
    Task<ResultDto<AccountRoleDto>> AssignAsync(AssignAccountRoleInput input);
}
