/*
 * Wires the HTTP API layer into ABP: it loads after the contracts and MVC modules, exposes this
 * assembly's controllers and extends localization.
 */
using Zalvotia.Ics.BridgeEM.Localization;
using Localization.Resources.AbpUi;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.BridgeEM;

[DependsOn(typeof(BridgeEMApplicationContractsModule), typeof(AbpAspNetCoreMvcModule))]
public class BridgeEMHttpApiModule:AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context) {
        PreConfigure<IMvcBuilder>(mvcBuilder => {
            // Lets MVC discover the controllers in this assembly; the IfNotExists form avoids
            // adding the assembly twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(BridgeEMHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context) {
        Configure<AbpLocalizationOptions>(options => {
            // Texts missing from BridgeEMResource fall back to those of AbpUiResource.
            options.Resources
                .Get<BridgeEMResource>()
                .AddBaseTypes(typeof(AbpUiResource));
        });
    }
}
