using System;

namespace RenneVel.GeneralLedger.Account
{
    /// <summary>
    /// Fields to create an account; DefaultType, AccountType and Balance are non-nullable, so
    /// omitted values take enum and decimal defaults.
    /// </summary>
    public sealed class CreateAccountDto
    {
        public string Code { get; set; }

        public Guid? ParentId { get; set; }

        public string ArabicName { get; set; }

        public string EnglishName { get; set; }

        public AccountDefaultTypeEnum DefaultType { get; set; }

        public AccountTypeEnum AccountType { get; set; }

        public decimal Balance { get; set; }
    }
}
