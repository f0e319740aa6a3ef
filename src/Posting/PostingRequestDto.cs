/*
 * Request shapes for posting a ledger entry by rule key and for reversing one by its source
 * reference. Each posting line names its account by role or by id and carries its own amounts and
 * optional dimensions.
 */
using System;
using System.Collections.Generic;
using RenneVel.GeneralLedger.Journal;

namespace RenneVel.GeneralLedger.Posting
{
    public sealed class PostingRequestDto
    {
        /// <summary>Caller-defined rule identifier (e.g. <c>PaymentCollected</c>).</summary>
        public string RuleKey { get; set; } = string.Empty;

        public DateTime Date { get; set; }

        /// <summary>Stable source-document reference (e.g. a payment id).</summary>
        public string ReferenceId { get; set; } = string.Empty;

        /// <summary>Default branch applied to lines that do not specify their own.</summary>
        public Guid? BranchId { get; set; }

        /// <summary>
        /// Defaults to Automatic, so a request that omits it is tagged as an automatic entry.
        /// </summary>
        public EntryTypeEnum EntryType { get; set; } = EntryTypeEnum.Automatic;

        /// <summary>Logical lines of the entry.</summary>
        public List<PostingLineDto> Lines { get; set; } = new();
    }

    public sealed class PostingLineDto
    {
        /// <summary>Account role identifier.</summary>
        public string? RoleIdentifier { get; set; }

        /// <summary>Optional direct account id.</summary>
        public Guid? AccountId { get; set; }

        /// <summary>
        /// Debit and Credit are separate non-nullable decimals, so a side that is left unset reads
        /// as zero.
        /// </summary>
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public Guid? BranchId { get; set; }

        /// <summary>
        /// PartyType and PartyId are both nullable, so a line may carry no party at all.
        /// </summary>
        public JournalPartyType? PartyType { get; set; }
        public Guid? PartyId { get; set; }
        public string? PartyName { get; set; }

        public DateTime? ServiceMonth { get; set; }
        public string? Notes { get; set; }

        /// <summary>
        /// When true, the line is posted to the head-office branch instead of its own branch.
        /// </summary>
        public bool UseHeadOfficeBranch { get; set; }

        /// <summary>
        /// When true, the line keeps both its branch and party.
        /// </summary>
        public bool KeepDimensions { get; set; }
    }

    /// <summary>
    /// Holds no lines and no rule key. The entry to reverse is named only through ReferenceId,
    /// which matches the field of the same name on PostingRequestDto.
    /// </summary>
    public sealed class ReversePostingRequestDto
    {
        public string ReferenceId { get; set; } = string.Empty;
        public DateTime Date { get; set; }
        public string Reason { get; set; } = string.Empty;

        /// <summary>
        /// When true, the reversal keeps each original line's branch and party.
        /// </summary>
        public bool KeepDimensions { get; set; }
    }
}
