/*
 * Input for the flat account service's create call; only the two names carry Required checks with
 * literal messages, and among the account inputs it alone includes a Balance.
 */
using System.ComponentModel.DataAnnotations;

namespace RenneVel.GeneralLedger.Account;

public sealed class CreateAccountDto
{
    public string Code { get; set; } = default!;

    public Guid? ParentId { get; set; }

    [Required(ErrorMessage = "Arabic Name is required.")]
    public string ArabicName { get; set; } = default!;

    [Required(ErrorMessage = "English Name is required.")]
    public string EnglishName { get; set; } = default!;

    public AccountDefaultTypeEnum DefaultType { get; set; }

    public AccountTypeEnum AccountType { get; set; }
    public decimal Balance { get; set; }
}
