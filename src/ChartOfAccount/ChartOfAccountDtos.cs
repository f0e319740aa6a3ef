/*
 * Shapes for chart-of-accounts records keyed by Guid: the read DTO is the id plus the create
 * fields, and the paged list query filters on them.
 */
namespace RenneVel.GeneralLedger.ChartOfAccount;

public sealed class ChartOfAccountDto
{
    public Guid Id { get; set; }
    public string Code { get; set; } = default!;
    public string ArabicName { get; set; } = default!;
    public string EnglishName { get; set; } = default!;
}

public sealed class CreateChartOfAccountDto
{
    public string Code { get; set; } = default!;
    public string ArabicName { get; set; } = default!;
    public string EnglishName { get; set; } = default!;
}

public sealed class UpdateChartOfAccountDto
{
    public string Code { get; set; } = default!;
    public string ArabicName { get; set; } = default!;
    public string EnglishName { get; set; } = default!;
}

public sealed class ChartOfAccountGetListDto : PagedAndSortedResultRequestDto
{
    public string? Code { get; set; }
    public string? ArabicName { get; set; }
    public string? EnglishName { get; set; }
}
