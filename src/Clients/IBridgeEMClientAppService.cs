/*
 * Contract for client operations implemented by BridgeEMClientAppService. It covers name editing,
 * paged and unpaged listing, deletion, and reading or saving the voltage and temperature settings.
 */
namespace Zalvotia.Ics.BridgeEM.Clients;
public interface IBridgeEMClientAppService
{
    Task<BridgeEMClientDto> CreateAsync(CreateUpdateBridgeEMClientDto input);
    Task<BridgeEMClientDto> UpdateAsync(Guid id, CreateUpdateBridgeEMClientDto input);
    Task DeleteAsync(Guid id);
    Task<BridgeEMClientDto> GetAsync(Guid id);
    Task<PagedResultDto<BridgeEMClientDto>> GetListAsync(BridgeEMClientGetListInput input);
    Task<ListResultDto<BridgeEMClientDto>> GetAllListAsync();
    /// <summary>
    /// The target client is taken from the input's Id rather than a separate argument.
    /// </summary>
    Task<BridgeEMClientSettingDto> SaveSettingAsync(UpdateBridgeEMClientSettingDto input);
    Task<BridgeEMClientSettingDto> GetSettingAsync(Guid id);
}
