/*
 * Constant error codes for account validation, each shaped GeneralLedger:Account:Reason; the
 * contract tests expect account node validation to report them as messages.
 */
namespace RenneVel.GeneralLedger.DomainShared;

public static class GeneralLedgerDomainErrorCodes
{
    public static class AccountErrorCodes
    {
        public const string AccountCodeRequired = "GeneralLedger:Account:CodeRequired";
        public const string AccountEnglishNameRequired = "GeneralLedger:Account:EnglishNameRequired";
        public const string AccountArabicNameRequired = "GeneralLedger:Account:ArabicNameRequired";
    }
}
