/*
 * Client DTOs are split in two: a name-only part for create, update and lists, and a settings part
 * holding the id and both maximums.
 */
namespace Zalvotia.Ics.BridgeEM.Clients.Dtos;
public class BridgeEMClientDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
public class CreateUpdateBridgeEMClientDto
{
    public string Name { get; set; }
}
public class BridgeEMClientGetListInput : PagedAndSortedResultRequestDto;
public class BridgeEMClientSettingDto : EntityDto<Guid>
{
    public double MaxVoltage { get; set; }
    public double MaxTemperature { get; set; }
}
/// <summary>
/// The update input carries the client id in its body, inherited through EntityDto.
/// </summary>
public class UpdateBridgeEMClientSettingDto : BridgeEMClientSettingDto;
