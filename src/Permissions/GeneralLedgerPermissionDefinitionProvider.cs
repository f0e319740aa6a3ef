/*
 * Registers the module's permission tree with ABP. One group holds a top-level permission per
 * area, each area's actions are added as its children, and opening-balance batches sit one level
 * deeper as grandchildren. Every name comes from the constants in GeneralLedgerPermissions, and
 * every display name comes from the L helper, which ties the key to GeneralLedgerResource. ABP
 * calls Define while it builds its permission definitions, so a constant becomes a grantable
 * permission only once a line here adds it. Each entry is marked enabled and usable on both the
 * host and tenant sides.
 */
using RenneVel.GeneralLedger.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace RenneVel.GeneralLedger.Permissions
{
    /// <summary>
    /// ABP picks up subclasses of PermissionDefinitionProvider by convention. This one keeps no
    /// state of its own, and all of its work happens inside Define.
    /// </summary>
    public class GeneralLedgerPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Each AddPermission or AddChild call returns the new definition, which is why every
        /// parent is held in a local before its children are added to it. ABP rejects a permission
        /// name that is defined twice, so each constant may be added only once across the whole
        /// tree.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // Single permission group spanning the GL module endpoints.
            var gl = context.AddGroup(name: "GeneralLedger", displayName: L("Permission:GeneralLedger"));

            // Cash & Bank
            var cash = gl.AddPermission(name: GeneralLedgerPermissions.CashBank.Default, displayName: L("Permission:CashBank"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Every child repeats MultiTenancySides.Both and isEnabled: true. Narrowing a side to
            // Tenant or Host would hide that grant from users on the other side, and isEnabled:
            // false would make checks for it fail whatever is granted.
            cash.AddChild(name: GeneralLedgerPermissions.CashBank.Create, displayName: L("Permission:CashBankCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Fund and Deposit are distinct names, 'GeneralLedger.CashBank.Fund' and
            // 'GeneralLedger.CashBank.Deposit', so each is checked and granted through its own
            // constant.
            cash.AddChild(name: GeneralLedgerPermissions.CashBank.Fund, displayName: L("Permission:CashBankFund"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            cash.AddChild(name: GeneralLedgerPermissions.CashBank.Deposit, displayName: L("Permission:CashBankDeposit"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            cash.AddChild(name: GeneralLedgerPermissions.CashBank.Reconcile, displayName: L("Permission:CashBankReconcile"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Expenses
            var expenses = gl.AddPermission(name: GeneralLedgerPermissions.Expenses.Default, displayName: L("Permission:Expenses"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Create, Edit and Delete are separate grants, and holding the Default parent alone
            // gives none of them.
            expenses.AddChild(name: GeneralLedgerPermissions.Expenses.Create, displayName: L("Permission:ExpensesCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            expenses.AddChild(name: GeneralLedgerPermissions.Expenses.Edit, displayName: L("Permission:ExpensesEdit"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            expenses.AddChild(name: GeneralLedgerPermissions.Expenses.Delete, displayName: L("Permission:ExpensesDelete"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Expense categories form their own top-level permission rather than a child of
            // Expenses. A user granted the Expenses branch holds nothing under this one until it
            // is granted separately.
            var expenseCategories = gl.AddPermission(name: GeneralLedgerPermissions.ExpenseCategories.Default, displayName: L("Permission:ExpenseCategories"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            expenseCategories.AddChild(name: GeneralLedgerPermissions.ExpenseCategories.Create, displayName: L("Permission:ExpenseCategoriesCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            expenseCategories.AddChild(name: GeneralLedgerPermissions.ExpenseCategories.Edit, displayName: L("Permission:ExpenseCategoriesEdit"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            expenseCategories.AddChild(name: GeneralLedgerPermissions.ExpenseCategories.Delete, displayName: L("Permission:ExpenseCategoriesDelete"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Report children use keys with a dot before the report name, such as
            // 'Permission:Reports.Revenue', while the other areas run the words together, as in
            // 'Permission:CashBankCreate'. A new report's key should follow the dotted form used
            // in this branch.
            var reports = gl.AddPermission(name: GeneralLedgerPermissions.Reports.Default, displayName: L("Permission:Reports"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Each report gets its own child, so access to the trial balance, for example, can be
            // granted without the balance sheet.
            reports.AddChild(name: GeneralLedgerPermissions.Reports.Revenue, displayName: L("Permission:Reports.Revenue"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            reports.AddChild(name: GeneralLedgerPermissions.Reports.ProfitAndLoss, displayName: L("Permission:Reports.ProfitAndLoss"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            reports.AddChild(name: GeneralLedgerPermissions.Reports.TrialBalance, displayName: L("Permission:Reports.TrialBalance"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            reports.AddChild(name: GeneralLedgerPermissions.Reports.ArAging, displayName: L("Permission:Reports.ArAging"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            reports.AddChild(name: GeneralLedgerPermissions.Reports.BankReconciliation, displayName: L("Permission:Reports.BankReconciliation"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            reports.AddChild(name: GeneralLedgerPermissions.Reports.BalanceSheet, displayName: L("Permission:Reports.BalanceSheet"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            reports.AddChild(name: GeneralLedgerPermissions.Reports.AccountTree, displayName: L("Permission:Reports.AccountTree"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Manual journals. There is no Edit permission.
            var journals = gl.AddPermission(name: GeneralLedgerPermissions.Journals.Default, displayName: L("Permission:Journals"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            journals.AddChild(name: GeneralLedgerPermissions.Journals.Create, displayName: L("Permission:JournalsCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // PostRaw and Backfill are siblings of Create, not children of it, so each has to be
            // granted on its own even when Create is held.
            journals.AddChild(name: GeneralLedgerPermissions.Journals.PostRaw, displayName: L("Permission:JournalsPostRaw"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            journals.AddChild(name: GeneralLedgerPermissions.Journals.Backfill, displayName: L("Permission:JournalsBackfill"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Opening balances.
            var openingBalances = gl.AddPermission(name: GeneralLedgerPermissions.OpeningBalances.Default, displayName: L("Permission:OpeningBalances"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // This direct Post child and the Post under Batches below are two different names:
            // 'GeneralLedger.OpeningBalances.Post' and
            // 'GeneralLedger.OpeningBalances.Batches.Post'.
            openingBalances.AddChild(name: GeneralLedgerPermissions.OpeningBalances.Post, displayName: L("Permission:OpeningBalancesPost"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // The definition returned here is kept so that Create, Post, Reverse and Approve
            // attach to Batches, which makes them grandchildren of OpeningBalances. This is the
            // only branch with a third level.
            var batches = openingBalances.AddChild(name: GeneralLedgerPermissions.OpeningBalances.Batches.Default, displayName: L("Permission:OpeningBalanceBatches"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            batches.AddChild(name: GeneralLedgerPermissions.OpeningBalances.Batches.Create, displayName: L("Permission:OpeningBalanceBatchesCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            batches.AddChild(name: GeneralLedgerPermissions.OpeningBalances.Batches.Post, displayName: L("Permission:OpeningBalanceBatchesPost"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            batches.AddChild(name: GeneralLedgerPermissions.OpeningBalances.Batches.Reverse, displayName: L("Permission:OpeningBalanceBatchesReverse"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            batches.AddChild(name: GeneralLedgerPermissions.OpeningBalances.Batches.Approve, displayName: L("Permission:OpeningBalanceBatchesApprove"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Chart of Accounts
            var coa = gl.AddPermission(name: GeneralLedgerPermissions.ChartOfAccounts.Default, displayName: L("Permission:ChartOfAccounts"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Besides the usual create, edit and delete trio, the chart-of-accounts children
            // include ManageRoles and Import, all as siblings at one level.
            coa.AddChild(name: GeneralLedgerPermissions.ChartOfAccounts.Create, displayName: L("Permission:ChartOfAccountsCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            coa.AddChild(name: GeneralLedgerPermissions.ChartOfAccounts.Edit, displayName: L("Permission:ChartOfAccountsEdit"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            coa.AddChild(name: GeneralLedgerPermissions.ChartOfAccounts.Delete, displayName: L("Permission:ChartOfAccountsDelete"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            coa.AddChild(name: GeneralLedgerPermissions.ChartOfAccounts.ManageRoles, displayName: L("Permission:ChartOfAccountsManageRoles"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            coa.AddChild(name: GeneralLedgerPermissions.ChartOfAccounts.Import, displayName: L("Permission:ChartOfAccountsImport"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Fixed Assets
            var fixedAssets = gl.AddPermission(name: GeneralLedgerPermissions.FixedAssets.Default, displayName: L("Permission:FixedAssets"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Dispose, RunDepreciation and Import are separate grants beside Edit, so holding Edit
            // on fixed assets gives none of them.
            fixedAssets.AddChild(name: GeneralLedgerPermissions.FixedAssets.Create, displayName: L("Permission:FixedAssetsCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            fixedAssets.AddChild(name: GeneralLedgerPermissions.FixedAssets.Edit, displayName: L("Permission:FixedAssetsEdit"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            fixedAssets.AddChild(name: GeneralLedgerPermissions.FixedAssets.Dispose, displayName: L("Permission:FixedAssetsDispose"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            fixedAssets.AddChild(name: GeneralLedgerPermissions.FixedAssets.RunDepreciation, displayName: L("Permission:FixedAssetsRunDepreciation"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Import is defined under both FixedAssets and ChartOfAccounts, but the area prefix
            // keeps the two names distinct.
            fixedAssets.AddChild(name: GeneralLedgerPermissions.FixedAssets.Import, displayName: L("Permission:FixedAssetsImport"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Fixed Asset Categories
            var fixedAssetCategories = gl.AddPermission(name: GeneralLedgerPermissions.FixedAssetCategories.Default, displayName: L("Permission:FixedAssetCategories"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Like expense categories, fixed asset categories are a separate top-level branch, not
            // nested under FixedAssets.
            fixedAssetCategories.AddChild(name: GeneralLedgerPermissions.FixedAssetCategories.Create, displayName: L("Permission:FixedAssetCategoriesCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            fixedAssetCategories.AddChild(name: GeneralLedgerPermissions.FixedAssetCategories.Edit, displayName: L("Permission:FixedAssetCategoriesEdit"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            fixedAssetCategories.AddChild(name: GeneralLedgerPermissions.FixedAssetCategories.Delete, displayName: L("Permission:FixedAssetCategoriesDelete"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Payables (supplier settlement and opening import).
            var payables = gl.AddPermission(name: GeneralLedgerPermissions.Payables.Default, displayName: L("Permission:Payables"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Settle and ImportOpening are independent siblings, and granting one gives no access
            // to the other.
            payables.AddChild(name: GeneralLedgerPermissions.Payables.Settle, displayName: L("Permission:PayablesSettle"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            payables.AddChild(name: GeneralLedgerPermissions.Payables.ImportOpening, displayName: L("Permission:PayablesImportOpening"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Posting and posted-entry reversal.
            var posting = gl.AddPermission(name: GeneralLedgerPermissions.Posting.Default, displayName: L("Permission:Posting"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // Posting is a branch of its own, apart from Journals, so journal grants such as
            // PostRaw do not include Post or Reverse here.
            posting.AddChild(name: GeneralLedgerPermissions.Posting.Post, displayName: L("Permission:PostingPost"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            posting.AddChild(name: GeneralLedgerPermissions.Posting.Reverse, displayName: L("Permission:PostingReverse"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Ledger transactions. Read-only.
            gl.AddPermission(name: GeneralLedgerPermissions.LedgerTransactions.Default, displayName: L("Permission:LedgerTransactions"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Period management.
            var periodManagement = gl.AddPermission(name: GeneralLedgerPermissions.PeriodManagement.Default, displayName: L("Permission:PeriodManagement"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // These two are the only period actions. A new one needs a constant under
            // GeneralLedgerPermissions.PeriodManagement before it can be added here.
            periodManagement.AddChild(name: GeneralLedgerPermissions.PeriodManagement.UnlockPosting, displayName: L("Permission:PeriodManagementUnlockPosting"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            periodManagement.AddChild(name: GeneralLedgerPermissions.PeriodManagement.RunRevenueCutoff, displayName: L("Permission:PeriodManagementRunRevenueCutoff"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Doubtful-claims provision top-up.
            var provisions = gl.AddPermission(name: GeneralLedgerPermissions.Provisions.Default, displayName: L("Permission:Provisions"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            // A single child stands for both computing and posting the top-up, so this tree offers
            // no way to grant one without the other.
            provisions.AddChild(name: GeneralLedgerPermissions.Provisions.PostDoubtfulClaims, displayName: L("Permission:ProvisionsPostDoubtfulClaims"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Payment instruments get Create and Edit only, with no Delete child, in line with
            // their constant class.
            var paymentInstruments = gl.AddPermission(name: GeneralLedgerPermissions.PaymentInstruments.Default, displayName: L("Permission:PaymentInstruments"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            paymentInstruments.AddChild(name: GeneralLedgerPermissions.PaymentInstruments.Create, displayName: L("Permission:PaymentInstrumentsCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            paymentInstruments.AddChild(name: GeneralLedgerPermissions.PaymentInstruments.Edit, displayName: L("Permission:PaymentInstrumentsEdit"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            // Receipt accounts have the same shape as payment instruments: a Default parent with
            // only Create and Edit children.
            var receiptAccounts = gl.AddPermission(name: GeneralLedgerPermissions.ReceiptAccounts.Default, displayName: L("Permission:ReceiptAccounts"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            receiptAccounts.AddChild(name: GeneralLedgerPermissions.ReceiptAccounts.Create, displayName: L("Permission:ReceiptAccountsCreate"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            receiptAccounts.AddChild(name: GeneralLedgerPermissions.ReceiptAccounts.Edit, displayName: L("Permission:ReceiptAccountsEdit"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
        }

        /// <summary>
        /// Creates a LocalizableString bound to GeneralLedgerResource. The text is resolved later,
        /// when a display name is shown, not while Define runs, so a key missing from the resource
        /// only shows up at display time.
        /// </summary>
        private static LocalizableString L(string name)
            => LocalizableString.Create<GeneralLedgerResource>(name);
    }
}
