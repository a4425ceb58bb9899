/*
 * Entity Framework Core context with three tables: clients, work records and alarm records. The
 * two record tables store the DTO classes directly as entities.
 */
using Zalvotia.Ics.BridgeEM.Clients;
namespace Zalvotia.Ics.BridgeEM;
public class BridgeEMDbContext(DbContextOptions<BridgeEMDbContext> options) : DbContext(options)
{
    public DbSet<BridgeEMClient> Clients { get; set; }
    public DbSet<BridgeEMRecordDto> Records { get; set; }
    public DbSet<BridgeEMAlarmRecordDto> AlarmRecords { get; set; }
}
