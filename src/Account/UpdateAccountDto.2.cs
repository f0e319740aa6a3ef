using System;
using Volo.Abp.Application.Dtos;
using RenneVel.GeneralLedger.PagedResultToSelectTwo;

namespace RenneVel.GeneralLedger.Account;

/// <summary>
/// Carries the editable fields of an account; the id to update is passed separately to UpdateAsync.
/// </summary>
public sealed class UpdateAccountDto
{
    public string Code { get; set; }

    public Guid? ParentId { get; set; }

    public string ArabicName { get; set; }

    public string EnglishName { get; set; }

    public AccountDefaultTypeEnum DefaultType { get; set; }

    public AccountTypeEnum AccountType { get; set; }

}
