/*
 * Contracts for importing a chart of accounts. The page sends a CoaImportInput holding root
 * mappings, contra codes and the parking choice. The server answers with a CoaImportReportDto
 * containing counts, classified preview nodes, issues, relocations, parked accounts and role
 * targets, and writes only when CanImport is true. Preview nodes refer to each other only by code
 * through ParentCode, so the tree can be rebuilt on the page without any server ID. The same
 * report shape serves as the import receipt, and the park flag changes which of its numbers are
 * relevant.
 */
using System;
using System.Collections.Generic;

namespace RenneVel.GeneralLedger.ChartOfAccountsImport;

/// <summary>
/// One problem found in the file. A row carries a code and a row number; a rule breach
/// concerning the whole file does not.
/// </summary>
public sealed class CoaImportIssueDto
{
    /// <summary>
    /// Not nullable, unlike Code, so an issue about the whole file cannot mark it as null.
    /// </summary>
    public int RowNumber { get; set; }
    public string? Code { get; set; }
    public CoaIssueSeverityEnum Severity { get; set; }
    public string? Message { get; set; }
}

/// <summary>
/// One classified row of the preview — everything <b>except</b> the account's ID. The
/// ID stays on the server.
///
/// <para><see cref="Code"/> is the code as it will be stored.</para>
/// </summary>
public sealed class CoaImportPreviewNodeDto
{
    /// <summary>
    /// The null-forgiving initializer only silences nullable warnings; the server must fill it.
    /// </summary>
    public string Code { get; set; } = null!;

    /// <summary>For a rename, the code the account has today.</summary>
    public string? PreviousCode { get; set; }

    /// <summary>Null for a root.</summary>
    public string? ParentCode { get; set; }

    public string? ArabicName { get; set; }
    public string? EnglishName { get; set; }

    /// <summary>Zero for a root.</summary>
    public int Depth { get; set; }

    /// <summary>
    /// IsPostable combines with the file's parent links to produce the PostableWithChildren and
    /// HeadingsWithoutChildren counts.
    /// </summary>
    public bool IsPostable { get; set; }
    public AccountTypeEnum AccountType { get; set; }

    /// <summary>What the server will store.</summary>
    public AccountDefaultTypeEnum DefaultType { get; set; }

    /// <summary>The GL account's <b>optional</b> cross-system identifier.</summary>
    public string? Identifier { get; set; }

    /// <summary>The account already exists, so the import updates rather than creates.</summary>
    public bool ExistsAlready { get; set; }

    /// <summary>Present and different from what is stored today.</summary>
    public bool Changed { get; set; }

    /// <summary>The account's parent or position differs from the file — a <b>move</b>.</summary>
    public bool Relocated { get; set; }
}

/// <summary>
/// The result of a preview, and the receipt of an import. Which numbers apply
/// shifts with <see cref="CoaImportInput.ParkUnmappedOldAccounts"/>.
/// </summary>
public sealed class CoaImportReportDto
{
    /// <summary>
    /// Read counts every file row; accepted and rejected record how those rows were classified.
    /// </summary>
    public int RowsRead { get; set; }
    public int RowsAccepted { get; set; }
    public int RowsRejected { get; set; }

    /// <summary>
    /// Outcome counts for the import: create a new account, update an existing one, or keep it as
    /// it stands.
    /// </summary>
    public int WillCreate { get; set; }
    public int WillUpdate { get; set; }
    public int WillKeep { get; set; }

    /// <summary>The roles the import touches, and where each one stands.</summary>
    public List<CoaRoleTargetDto> RoleTargets { get; set; } = [];

    /// <summary>The single entry point: nothing is written until this is true.</summary>
    public bool CanImport { get; set; }

    public int RootCount { get; set; }
    /// <summary>
    /// The depth the file needs, shown against LevelsAllowed.
    /// </summary>
    public int LevelsRequired { get; set; }

    /// <summary>Configurable — the page shows this rather than hard-coding it.</summary>
    public int LevelsAllowed { get; set; }

    /// <summary>
    /// Leaf accounts the file renders as parents. These must become non-postable
    /// headings; the count is for the page's confirmation.
    /// </summary>
    public int PostableWithChildren { get; set; }

    /// <summary>
    /// The counterpart of PostableWithChildren: headings the file leaves with no children.
    /// </summary>
    public int HeadingsWithoutChildren { get; set; }

    /// <summary>Old accounts still parked under Suspense.</summary>
    public int OpenParkedCount { get; set; }

    public List<CoaImportIssueDto> Issues { get; set; } = [];
    public List<CoaImportPreviewNodeDto> Preview { get; set; } = [];

    /// <summary>Codes that changed identity.</summary>
    public List<CoaRelocationDto> Relocations { get; set; } = [];

    /// <summary>Old posted accounts preserved under Suspense, awaiting a deliberate remap.</summary>
    public List<CoaParkedAccountDto> ParkedAccounts { get; set; } = [];
}

/// <summary>
/// One rename, from PreviousCode to Code, carried with the account's name and identifier so the
/// page can show it.
/// </summary>
public sealed class CoaRelocationDto
{
    public string? PreviousCode { get; set; }
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? Identifier { get; set; }
}

/// <summary>
/// An old account moved under Suspense, with the reason in text.
/// </summary>
public sealed class CoaParkedAccountDto
{
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? Reason { get; set; }
}

/// <summary>One role named by the import, and the account code it targets.</summary>
public sealed class CoaRoleTargetDto
{
    /// <summary>
    /// Both strings are required; the null-forgiving initializers only silence warnings.
    /// </summary>
    public string Identifier { get; set; } = null!;

    public string Code { get; set; } = null!;

    /// <summary>Where the role stands now.</summary>
    public string? CurrentCode { get; set; }

    /// <summary>The target cannot be installed — the import cannot complete.</summary>
    public bool Blocked { get; set; }

    /// <summary>
    /// Filled alongside Blocked to explain why the target cannot be installed.
    /// </summary>
    public string? BlockedReason { get; set; }
}

/// <summary>A root's type and nature as the page maps it.</summary>
public sealed class CoaRootMappingInput
{
    /// <summary>The root's code.</summary>
    public string Code { get; set; } = null!;

    /// <summary>
    /// Required for every mapped root, while DefaultType below may be left null.
    /// </summary>
    public AccountTypeEnum AccountType { get; set; }

    /// <summary>An override of the root's nature; null when none is given.</summary>
    public AccountDefaultTypeEnum? DefaultType { get; set; }
}

/// <summary>
/// Every page-supplied parameter on the wire — nothing else is honoured.
/// </summary>
public sealed class CoaImportInput
{
    /// <summary>
    /// One entry per root code the page has mapped; the list starts empty, never null.
    /// </summary>
    public List<CoaRootMappingInput> Roots { get; set; } = [];

    /// <summary>Codes marked as credit-contra in the Type summary tab.</summary>
    public List<string> ContraCodes { get; set; } = [];

    /// <summary>
    /// False by default: an old account the file no longer mentions is preserved under
    /// the same code. True parks it under Suspense until it is remapped.
    /// </summary>
    public bool ParkUnmappedOldAccounts { get; set; }
}
