/*
 * Declares an empty ABP module with no services or configuration of its own.
 */
using Volo.Abp.Modularity;
namespace Zalvotia.Ics.BridgeEM;
public class BridgeEMApplicationContractsModule:AbpModule;
