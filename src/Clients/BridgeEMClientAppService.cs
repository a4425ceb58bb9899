/*
 * Client operations over the Clients table. Writes go through SaveAsync, which commits the context
 * and maps the saved entity back to the requested DTO. Reads project straight to DTOs inside the
 * database query. Updates load the single matching client, so an unknown id throws. Reads of an
 * unknown id return null instead.
 */
namespace Zalvotia.Ics.BridgeEM.Clients;
public class BridgeEMClientAppService(BridgeEMDbContext dbContext) : IBridgeEMClientAppService, ITransientDependency
{
    public Task<BridgeEMClientDto> CreateAsync(CreateUpdateBridgeEMClientDto input) => SaveAsync<BridgeEMClientDto>(dbContext.Clients.Add(input.Adapt<BridgeEMClient>()).Entity);
    public async Task<BridgeEMClientDto> UpdateAsync(Guid id, CreateUpdateBridgeEMClientDto input) => await SaveAsync<BridgeEMClientDto>(input.Adapt(await Client(id).SingleAsync()));
    /// <summary>
    /// Deletes in the database without loading or tracking the row. An unknown id deletes nothing
    /// and does not throw.
    /// </summary>
    public Task DeleteAsync(Guid id) => Client(id).ExecuteDeleteAsync();
    public Task<BridgeEMClientDto> GetAsync(Guid id) => Client(id).ProjectToType<BridgeEMClientDto>().SingleOrDefaultAsync();
    public Task<PagedResultDto<BridgeEMClientDto>> GetListAsync(BridgeEMClientGetListInput input) => dbContext.Clients.ToPagedResultAsync<BridgeEMClientDto>(input, "Name");
    public async Task<ListResultDto<BridgeEMClientDto>> GetAllListAsync() => new(await dbContext.Clients.ProjectToType<BridgeEMClientDto>().ToListAsync());
    /// <summary>
    /// The client id comes from the body, not the route. Adapt copies only the settings fields and
    /// that same Id onto the loaded entity.
    /// </summary>
    public async Task<BridgeEMClientSettingDto> SaveSettingAsync(UpdateBridgeEMClientSettingDto input) => await SaveAsync<BridgeEMClientSettingDto>(input.Adapt(await Client(input.Id).SingleAsync()));
    public Task<BridgeEMClientSettingDto> GetSettingAsync(Guid id) => Client(id).ProjectToType<BridgeEMClientSettingDto>().SingleOrDefaultAsync();
    private IQueryable<BridgeEMClient> Client(Guid id) => dbContext.Clients.Where(client => client.Id == id);
    /// <summary>
    /// Commits every pending change on the shared context, then maps the entity. Callers must add
    /// or modify the entity before calling.
    /// </summary>
    private async Task<TDto> SaveAsync<TDto>(BridgeEMClient client)
    {
        await dbContext.SaveChangesAsync();
        return client.Adapt<TDto>();
    }
}
