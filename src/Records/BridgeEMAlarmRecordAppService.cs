/*
 * Reads alarm records. It returns one by key, or a page limited to one client that is sorted
 * newest first unless the caller gives a sort.
 */
namespace Zalvotia.Ics.BridgeEM.Records;
public class BridgeEMAlarmRecordAppService(BridgeEMDbContext dbContext) : IBridgeEMAlarmRecordAppService, ITransientDependency
{
    /// <summary>
    /// FindAsync returns null for an unknown id. The stored entity is returned directly, since it
    /// is already the DTO type.
    /// </summary>
    public Task<BridgeEMAlarmRecordDto> GetAsync(Guid id) => dbContext.AlarmRecords.FindAsync(id).AsTask();
    public Task<PagedResultDto<BridgeEMAlarmRecordDto>> GetListAsync(BridgeEMAlarmRecordGetListInput input) => dbContext.AlarmRecords.Where(alarmRecord => alarmRecord.ClientId == input.ClientId).ToPagedResultAsync<BridgeEMAlarmRecordDto>(input, "Time desc");
}
