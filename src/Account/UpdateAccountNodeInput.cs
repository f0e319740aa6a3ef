/*
 * Input for editing an account tree node, sent to the hierarchy service's update-node call with
 * the node id; unlike the create input it has no AccountType.
 */
using System.ComponentModel.DataAnnotations;
using static RenneVel.GeneralLedger.DomainShared.GeneralLedgerDomainErrorCodes;

namespace RenneVel.GeneralLedger.Account;

public sealed class UpdateAccountNodeInput
{
    public Guid? ParentId { get; set; }

    [Required(ErrorMessage = AccountErrorCodes.AccountCodeRequired)]
    public string Code { get; set; } = default!;

    [Required(ErrorMessage = AccountErrorCodes.AccountEnglishNameRequired)]
    public string EnglishName { get; set; } = default!;

    [Required(ErrorMessage = AccountErrorCodes.AccountArabicNameRequired)]
    public string ArabicName { get; set; } = default!;

    public AccountDefaultTypeEnum DefaultType { get; set; }

    /// <summary>
    /// Defaults to true, so an update that leaves this out sends true.
    /// </summary>
    public bool IsPostable { get; set; } = true;
}
