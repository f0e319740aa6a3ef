/*
 * Shapes for payment instruments: a full view with its settlement account, and a slimmer lookup
 * without the account or the active flag. There is also a small account view for picking a
 * settlement account, create and partial-update inputs, and a paged, filterable list query.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace RenneVel.GeneralLedger.PaymentInstrument
{
    public sealed class PaymentInstrumentDto
    {
        public Guid Id { get; set; }
        public PaymentInstrumentTypeEnum InstrumentType { get; set; }
        public string DisplayName { get; set; } = default!;
        public string? Handle { get; set; }
        public Guid SettlementAccountId { get; set; }
        public string? SettlementAccountName { get; set; }
        public bool IsActive { get; set; }
        public bool RequireProof { get; set; }
    }

    public sealed class PaymentInstrumentLookupDto
    {
        public Guid Id { get; set; }
        public PaymentInstrumentTypeEnum InstrumentType { get; set; }
        public string DisplayName { get; set; } = default!;
        public string? Handle { get; set; }
        public bool RequireProof { get; set; }
    }

    public sealed class SettlementAccountDto
    {
        public Guid Id { get; set; }
        public string Code { get; set; } = default!;
        public string Name { get; set; } = default!;
    }

    public sealed class CreatePaymentInstrumentDto
    {
        public PaymentInstrumentTypeEnum InstrumentType { get; set; }

        public string DisplayName { get; set; } = default!;

        public string? Handle { get; set; }

        public Guid SettlementAccountId { get; set; }

        /// <summary>
        /// Defaults to true, so a create request that leaves it out asks for proof.
        /// </summary>
        public bool RequireProof { get; set; } = true;
    }

    public sealed class UpdatePaymentInstrumentDto
    {
        /// <summary>
        /// Id is the only required value. Every other field is nullable, so a caller can send just
        /// the fields it sets.
        /// </summary>
        public Guid Id { get; set; }
        public string? DisplayName { get; set; }
        public string? Handle { get; set; }
        public Guid? SettlementAccountId { get; set; }
        public bool? RequireProof { get; set; }
        public bool? IsActive { get; set; }
    }

    /// <summary>
    /// Inherits paging and sorting inputs from ABP's PagedAndSortedResultRequestDto, and the three
    /// nullable filters add optional narrowing on top.
    /// </summary>
    public sealed class PaymentInstrumentGetListDto : PagedAndSortedResultRequestDto
    {
        public string? DisplayName { get; set; }
        public PaymentInstrumentTypeEnum? InstrumentType { get; set; }
        public bool? IsActive { get; set; }
    }
}
