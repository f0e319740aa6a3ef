using System;
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.Account
{
    /// <summary>
    /// Search filters for a paged, sorted account list; paging and sorting come from the ABP base
    /// request, and nullable filter fields let a caller leave a criterion unset.
    /// </summary>
    public sealed class AccountGetListDto : PagedAndSortedResultRequestDto
    {
        public string Code { get; set; }

        public Guid? ParentId { get; set; }

        public string ArabicName { get; set; }

        public string EnglishName { get; set; }

        public AccountDefaultTypeEnum? DefaultType { get; set; }

        public AccountTypeEnum? AccountType { get; set; }

        /// <summary>
        /// BalanceFrom and BalanceTo bound a balance range.
        /// </summary>
        public decimal? BalanceFrom { get; set; }

        public decimal? BalanceTo { get; set; }
    }
}
