namespace RenneVel.GeneralLedger.DomainShared;

public static class GeneralLedgerDomainErrorCodes
{
    public static class AccountErrorCodes
    {
        public const string AccountArabicNameRequired = "GeneralLedger:Account:ArabicNameRequired";
    }
}
