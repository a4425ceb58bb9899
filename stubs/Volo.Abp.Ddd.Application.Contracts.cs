// Stand-in for Volo.Abp.Ddd.Application.Contracts, an ABP package not served here.
namespace Volo.Abp.Application.Dtos;
public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}
public class PagedAndSortedResultRequestDto
{
    public int SkipCount { get; set; }
    public int MaxResultCount { get; set; } = 10;
    public string Sorting { get; set; }
}
public record ListResultDto<T>(IReadOnlyList<T> Items);
public record PagedResultDto<T>(long TotalCount, IReadOnlyList<T> Items);
