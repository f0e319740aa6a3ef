/*
 * Data shapes for the doubtful-claims allowance top-up. The input carries an optional as-of date
 * and four percentage rates, one per age band. The preview reports the target, current and
 * increment allowances with a breakdown per band, and the result repeats the three amounts plus
 * whether anything was posted.
 */
using System.Collections.Generic;

namespace RenneVel.GeneralLedger.Provisions
{
    public sealed class DoubtfulClaimsProvisionInput
    {
        /// <summary>
        /// Nullable here but a plain DateTime in the preview and result, so those two always carry
        /// a concrete date.
        /// </summary>
        public System.DateTime? AsOf { get; set; }

        public decimal CurrentRatePercent { get; set; }
        public decimal Days31To60RatePercent { get; set; }
        public decimal Days61To90RatePercent { get; set; }
        public decimal Over90RatePercent { get; set; }
    }

    public sealed class DoubtfulClaimsProvisionBucketDto
    {
        public string Bucket { get; set; } = string.Empty;
        public decimal Base { get; set; }
        public decimal RatePercent { get; set; }
        public decimal Provision { get; set; }
    }

    public sealed class DoubtfulClaimsProvisionPreviewDto
    {
        public System.DateTime AsOf { get; set; }
        public decimal TargetAllowance { get; set; }
        public decimal CurrentAllowance { get; set; }
        public decimal Increment { get; set; }
        public List<DoubtfulClaimsProvisionBucketDto> Buckets { get; set; } = new();
    }

    public sealed class DoubtfulClaimsProvisionResultDto
    {
        public System.DateTime AsOf { get; set; }
        public decimal TargetAllowance { get; set; }
        public decimal CurrentAllowance { get; set; }
        public decimal Increment { get; set; }

        /// <summary>
        /// True when an increment was actually posted.
        /// </summary>
        public bool Posted { get; set; }
    }
}
