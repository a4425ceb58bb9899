/*
 * Client entity stored in the Clients table, holding a name and its voltage and temperature
 * maximums.
 */
namespace Zalvotia.Ics.BridgeEM.Clients;
public class BridgeEMClient
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public double MaxVoltage { get; set; }
    public double MaxTemperature { get; set; }
}
