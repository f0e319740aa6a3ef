/*
 * Holds the permission names as string constants, one nested static class per area. Each name is
 * built by appending a suffix to its area's Default, which itself extends GroupName; for example,
 * CashBank.Create resolves to 'GeneralLedger.CashBank.Create'. The definition provider registers
 * these names, and GetAll collects them by reflection. A constant added here therefore shows up in
 * GetAll at once, but it becomes a defined permission only once the provider adds it.
 */
using Volo.Abp.Reflection;

namespace RenneVel.GeneralLedger.Permissions
{
    public class GeneralLedgerPermissions
    {
        /// <summary>
        /// Must match the group name passed to AddGroup in the definition provider, which uses the
        /// literal 'GeneralLedger' rather than this constant.
        /// </summary>
        public const string GroupName = "GeneralLedger";

        public static class CashBank
        {
            /// <summary>
            /// Every area's Default is GroupName plus a dot and the area name, and its actions
            /// append one more segment. This keeps each action's name prefixed by its parent's
            /// name, mirroring the tree the provider builds.
            /// </summary>
            public const string Default = GroupName + ".CashBank";
            public const string Create = Default + ".Create";
            public const string Fund = Default + ".Fund";
            public const string Deposit = Default + ".Deposit";
            public const string Reconcile = Default + ".Reconcile";
        }

        public static class ChartOfAccounts
        {
            public const string Default = GroupName + ".ChartOfAccounts";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            /// <summary>Manage role → account mappings.</summary>
            public const string ManageRoles = Default + ".ManageRoles";
            /// <summary>Import role → account mappings.</summary>
            public const string Import = Default + ".Import";
        }

        public static class ExpenseCategories
        {
            public const string Default = GroupName + ".ExpenseCategories";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class Expenses
        {
            public const string Default = GroupName + ".Expenses";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class FixedAssetCategories
        {
            public const string Default = GroupName + ".FixedAssetCategories";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class FixedAssets
        {
            public const string Default = GroupName + ".FixedAssets";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// A permission name only; it has nothing to do with IDisposable.
            /// </summary>
            public const string Dispose = Default + ".Dispose";
            public const string RunDepreciation = Default + ".RunDepreciation";
            /// <summary>Import the asset register.</summary>
            public const string Import = Default + ".Import";
        }

        public static class Journals
        {
            public const string Default = GroupName + ".Journals";
            public const string Create = Default + ".Create";
            /// <summary>Manual post of an arbitrary balanced entry.</summary>
            public const string PostRaw = Default + ".PostRaw";
            /// <summary>Backfill postings.</summary>
            public const string Backfill = Default + ".Backfill";
        }

        public static class LedgerTransactions
        {
            /// <summary>
            /// Only a Default is declared here; this area has no action constants.
            /// </summary>
            public const string Default = GroupName + ".LedgerTransactions";
        }

        public static class OpeningBalances
        {
            public const string Default = GroupName + ".OpeningBalances";
            public const string Post = Default + ".Post";

            public static class Batches
            {
                /// <summary>
                /// Built from GroupName rather than OpeningBalances.Default, yet it gives the same
                /// string, 'GeneralLedger.OpeningBalances.Batches'. Batches.Post therefore reads
                /// 'GeneralLedger.OpeningBalances.Batches.Post', which is distinct from
                /// OpeningBalances.Post.
                /// </summary>
                public const string Default = GroupName + ".OpeningBalances.Batches";
                public const string Create = Default + ".Create";
                public const string Post = Default + ".Post";
                public const string Reverse = Default + ".Reverse";
                public const string Approve = Default + ".Approve";
            }
        }

        public static class Payables
        {
            public const string Default = GroupName + ".Payables";
            public const string Settle = Default + ".Settle";
            public const string ImportOpening = Default + ".ImportOpening";
        }

        public static class PaymentInstruments
        {
            public const string Default = GroupName + ".PaymentInstruments";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
        }

        public static class PeriodManagement
        {
            public const string Default = GroupName + ".PeriodManagement";
            public const string UnlockPosting = Default + ".UnlockPosting";
            /// <summary>Trigger the revenue-cutoff run.</summary>
            public const string RunRevenueCutoff = Default + ".RunRevenueCutoff";
        }

        public static class Posting
        {
            public const string Default = GroupName + ".Posting";
            public const string Post = Default + ".Post";
            /// <summary>Reverse a previously posted entry.</summary>
            public const string Reverse = Default + ".Reverse";
        }

        public static class Provisions
        {
            public const string Default = GroupName + ".Provisions";

            /// <summary>Compute or post the doubtful-claims allowance top-up.</summary>
            public const string PostDoubtfulClaims = Default + ".PostDoubtfulClaims";
        }

        public static class ReceiptAccounts
        {
            public const string Default = GroupName + ".ReceiptAccounts";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
        }

        public static class Reports
        {
            public const string Default = GroupName + ".Reports";
            public const string Revenue = Default + ".Revenue";
            public const string ProfitAndLoss = Default + ".ProfitAndLoss";
            public const string TrialBalance = Default + ".TrialBalance";
            public const string ArAging = Default + ".ArAging";
            public const string BankReconciliation = Default + ".BankReconciliation";
            public const string BalanceSheet = Default + ".BalanceSheet";
            public const string AccountTree = Default + ".AccountTree";
        }

        /// <summary>
        /// GetPublicConstantsRecursively walks this class and every nested class, including Batches
        /// inside OpeningBalances, and returns each public constant string. The result therefore
        /// holds every area's Default as well as its actions, and also GroupName, 'GeneralLedger',
        /// which names the group rather than a permission.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(GeneralLedgerPermissions));
        }
    }
}
