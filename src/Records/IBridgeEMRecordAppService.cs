/*
 * Contract for work-record queries implemented by BridgeEMRecordAppService. It returns records,
 * the latest record, or name and value summaries.
 */
namespace Zalvotia.Ics.BridgeEM.Records;
public interface IBridgeEMRecordAppService
{
    Task<BridgeEMRecordDto> GetAsync(Guid id);
    Task<PagedResultDto<BridgeEMRecordDto>> GetListAsync(BridgeEMRecordGetListInput input);
    Task<ListResultDto<BridgeEMRecordMinDto>> GetMinListAsync(BridgeEMRecordGetListInput input);
    Task<BridgeEMRecordDto> GetCurrentAsync(Guid clientId);
    Task<ListResultDto<BridgeEmAlarmTypeListDto>> GetAlarmTypeListAsync(GetAlarmTypeListInputDto input);
    /// <summary>
    /// Reuses the alarm-type input and output types, with dates as names and hours as values.
    /// </summary>
    Task<ListResultDto<BridgeEmAlarmTypeListDto>> GetWorkTimeListAsync(GetAlarmTypeListInputDto input);
}
