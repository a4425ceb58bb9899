/*
 * Reports on a client's work records and alarms. Most queries start from ClientRecords, which
 * filters by client id in the database. The alarm-type count groups in SQL, while the daily
 * work-time sum loads all of the client's records and groups them in memory.
 */
namespace Zalvotia.Ics.BridgeEM.Records;
public class BridgeEMRecordAppService(BridgeEMDbContext dbContext) : IBridgeEMRecordAppService, ITransientDependency
{
    public Task<BridgeEMRecordDto> GetAsync(Guid id) => dbContext.Records.FindAsync(id).AsTask();
    public Task<PagedResultDto<BridgeEMRecordDto>> GetListAsync(BridgeEMRecordGetListInput input) => ClientRecords(input.ClientId).ToPagedResultAsync<BridgeEMRecordDto>(input, "StartTime desc");
    public async Task<ListResultDto<BridgeEMRecordMinDto>> GetMinListAsync(BridgeEMRecordGetListInput input) => new(await ClientRecords(input.ClientId).OrderBy(record => record.StartTime).ProjectToType<BridgeEMRecordMinDto>().ToListAsync());
    /// <summary>
    /// Returns the record with the latest start time, or null when the client has none. Paging and
    /// sorting input do not apply here.
    /// </summary>
    public Task<BridgeEMRecordDto> GetCurrentAsync(Guid clientId) => ClientRecords(clientId).OrderByDescending(record => record.StartTime).FirstOrDefaultAsync();
    /// <summary>
    /// Reuses BridgeEmAlarmTypeListDto with the alarm type as Name and its count as Value.
    /// </summary>
    public async Task<ListResultDto<BridgeEmAlarmTypeListDto>> GetAlarmTypeListAsync(GetAlarmTypeListInputDto input) => new(await dbContext.AlarmRecords.Where(alarmRecord => alarmRecord.ClientId == input.ClientId).GroupBy(alarmRecord => alarmRecord.AlarmType).Select(group => new BridgeEmAlarmTypeListDto(group.Key, group.Count())).ToListAsync());
    /// <summary>
    /// Groups by start date only, so a record crossing midnight counts all its hours on its start
    /// day. Example: 08:00 to 10:00 and 12:00 to 13:00 on one date give Value 3, with Name
    /// formatted as yyyy-MM-dd.
    /// </summary>
    public async Task<ListResultDto<BridgeEmAlarmTypeListDto>> GetWorkTimeListAsync(GetAlarmTypeListInputDto input) => new((await ClientRecords(input.ClientId).ToListAsync()).GroupBy(record => record.StartTime.Date).OrderBy(group => group.Key).Select(group => new BridgeEmAlarmTypeListDto(group.Key.ToString("yyyy-MM-dd"), group.Sum(record => (record.EndTime - record.StartTime).TotalHours))).ToList());
    private IQueryable<BridgeEMRecordDto> ClientRecords(Guid? clientId) => dbContext.Records.Where(record => record.ClientId == clientId);
}
