/*
 * Input for adding one node to the account tree, taken by the hierarchy service's create-node
 * call; its Required checks run through standard data-annotation validation.
 */
using System.ComponentModel.DataAnnotations;
using static RenneVel.GeneralLedger.DomainShared.GeneralLedgerDomainErrorCodes;

namespace RenneVel.GeneralLedger.Account;

public sealed class CreateAccountNodeInput
{
    /// <summary>
    /// Nullable, so a node may be sent without a parent.
    /// </summary>
    public Guid? ParentId { get; set; }

    /// <summary>
    /// A failed check reports the shared error code constant as its message, not literal text.
    /// </summary>
    [Required(ErrorMessage = AccountErrorCodes.AccountCodeRequired)]
    public string Code { get; set; } = default!;

    [Required(ErrorMessage = AccountErrorCodes.AccountEnglishNameRequired)]
    public string EnglishName { get; set; } = default!;

    [Required(ErrorMessage = AccountErrorCodes.AccountArabicNameRequired)]
    public string ArabicName { get; set; } = default!;

    public AccountTypeEnum AccountType { get; set; }

    public AccountDefaultTypeEnum DefaultType { get; set; }

    /// <summary>
    /// Defaults to true, so a node is postable unless the caller sends false.
    /// </summary>
    public bool IsPostable { get; set; } = true;
}
