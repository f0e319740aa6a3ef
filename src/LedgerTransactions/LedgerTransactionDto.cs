/*
 * Read row for a single ledger posting line, showing its account, debit, credit, entry and
 * transaction types and journal status. The file also holds the paged filter used to list such
 * rows.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.LedgerTransactions
{
    public sealed class LedgerTransactionDto
    {
        public Guid Id { get; set; }

        public DateTime RequestDate { get; set; }

        public DateTime CreationTime { get; set; }

        public Guid AccountId { get; set; }

        /// <summary>
        /// AccountCode, AccountName, ReferenceId and Notes have no initializer, so they stay null
        /// unless filled.
        /// </summary>
        public string AccountCode { get; set; }

        public string AccountName { get; set; }

        public decimal Debit { get; set; }

        public decimal Credit { get; set; }

        public EntryTypeEnum EntryType { get; set; }

        public TransactionTypeEnum TransactionType { get; set; }

        public JournalStatusEnum Status { get; set; }

        public string ReferenceId { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Nullable, so a line with no linked order leaves it null.
        /// </summary>
        public Guid? OrderId { get; set; }
    }

    public sealed class LedgerTransactionGetListDto : PagedAndSortedResultRequestDto
    {
        public Guid? AccountId { get; set; }

        public EntryTypeEnum? EntryType { get; set; }

        public TransactionTypeEnum? TransactionType { get; set; }

        public JournalStatusEnum? Status { get; set; }
        /// <summary>
        /// ReferenceId is a plain string, while the other criteria are nullable value types; either
        /// RequestDate bound may be left null.
        /// </summary>
        public string ReferenceId { get; set; }
        public DateTime? RequestDateFrom { get; set; }

        public DateTime? RequestDateTo { get; set; }
    }
}
