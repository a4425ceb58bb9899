/*
 * Base for the module's HTTP controllers, so their localized text comes from BridgeEMResource.
 */
using Zalvotia.Ics.BridgeEM.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.BridgeEM;

public abstract class BridgeEMController:AbpControllerBase
{
    protected BridgeEMController() {
        LocalizationResource = typeof(BridgeEMResource);
    }
}
