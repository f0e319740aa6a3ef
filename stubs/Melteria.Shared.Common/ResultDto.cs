/*
 * Stand-in for the shared library's ResultDto, which no package registry serves: a service reply
 * with its outcome, and in the generic form the Data it carries.
 */
namespace Melteria.Shared.Common;

public class ResultDto
{
    public bool IsSuccess { get; set; }
}

public class ResultDto<T> : ResultDto
{
    public T? Data { get; set; }
}
