/*
 * Contract for reading alarm records, singly by id or paged per client.
 */
namespace Zalvotia.Ics.BridgeEM.Records;
public interface IBridgeEMAlarmRecordAppService
{
    Task<BridgeEMAlarmRecordDto> GetAsync(Guid id);
    Task<PagedResultDto<BridgeEMAlarmRecordDto>> GetListAsync(BridgeEMAlarmRecordGetListInput input);
}
