/*
 * Pages any query. It projects rows to the DTO type with Mapster and counts every row before
 * paging. It then sorts by a dynamic LINQ string, using the default when the input gives none, and
 * skips and takes.
 */
using System.Linq.Dynamic.Core;
namespace Zalvotia.Ics.BridgeEM;
public static class BridgeEMQueryableExtensions
{
    public static async Task<PagedResultDto<TDto>> ToPagedResultAsync<TDto>(this IQueryable query, PagedAndSortedResultRequestDto input, string defaultSorting)
    {
        var dtos = query.ProjectToType<TDto>();
        return new(await dtos.CountAsync(), await dtos.OrderBy(input.Sorting ?? defaultSorting).Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync());
    }
}
