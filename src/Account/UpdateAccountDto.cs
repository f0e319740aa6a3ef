/*
 * Input for the flat account service's update call, passed with the account id; it matches the
 * create input's fields, including Code, ParentId and AccountType, but has no Balance.
 */
using System.ComponentModel.DataAnnotations;

namespace RenneVel.GeneralLedger.Account;

public sealed class UpdateAccountDto
{
    public string Code { get; set; } = default!;

    public Guid? ParentId { get; set; }

    [Required(ErrorMessage = "Arabic Name is required.")]
    public string ArabicName { get; set; } = default!;

    [Required(ErrorMessage = "English Name is required.")]
    public string EnglishName { get; set; } = default!;

    public AccountDefaultTypeEnum DefaultType { get; set; }

    public AccountTypeEnum AccountType { get; set; }
}
