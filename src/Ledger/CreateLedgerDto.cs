/*
 * Input shape combining an account's identity, names, types and currency with balance figures and
 * a single posting made of JournalId, RequestDate, Debit and Credit.
 */
using System;

namespace RenneVel.GeneralLedger.Ledger
{
    public sealed class CreateLedgerDto
    {
        public string Code { get; set; }
        /// <summary>
        /// DebitBalance, CreditBalance and Balance are separate inputs, and nothing here derives
        /// Balance from the other two.
        /// </summary>
        public decimal DebitBalance { get; set; }
        public decimal CreditBalance { get; set; }
        public Guid AccountId { get; set; }
        public string AccountCode { get; set; }
        public Guid? ParentId { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        public AccountDefaultTypeEnum DefaultType { get; set; }
        public AccountTypeEnum AccountType { get; set; }
        /// <summary>
        /// Currency is the only nullable field; the other strings have no initializer and start as
        /// null.
        /// </summary>
        public string? Currency { get; set; }
        public decimal Balance { get; set; }
        public Guid JournalId { get; set; }
        public DateTime RequestDate { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }
}
