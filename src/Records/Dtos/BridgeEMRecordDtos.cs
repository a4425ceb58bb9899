/*
 * Record DTOs that also serve as the stored entities for both record tables. The file also holds
 * the query inputs and a name and value pair used for summaries.
 */
namespace Zalvotia.Ics.BridgeEM.Records.Dtos;
public class BridgeEMRecordMinDto : EntityDto<Guid>
{
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
}
public class BridgeEMRecordDto : BridgeEMRecordMinDto
{
    public Guid ClientId { get; set; }
}
public class BridgeEMRecordGetListInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Nullable, so a query that omits ClientId binds null rather than an empty Guid.
    /// </summary>
    public Guid? ClientId { get; set; }
}
public class BridgeEMAlarmRecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public string AlarmType { get; set; }
    public DateTime Time { get; set; }
}
public class BridgeEMAlarmRecordGetListInput : BridgeEMRecordGetListInput;
public class GetAlarmTypeListInputDto
{
    public Guid? ClientId { get; set; }
}
/// <summary>
/// Name holds an alarm type or a yyyy-MM-dd date. Value holds a count or a number of hours.
/// </summary>
public record BridgeEmAlarmTypeListDto(string Name, double Value);
