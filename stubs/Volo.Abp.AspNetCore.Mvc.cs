// Stand-in for Volo.Abp.AspNetCore.Mvc, an ABP package not served here.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Volo.Abp.Modularity;
namespace Volo.Abp.AspNetCore.Mvc;
public abstract class AbpControllerBase : ControllerBase
{
    public Type LocalizationResource { get; set; }
}
/// <summary>
/// In this stub the module registers only controllers and a convention that binds unannotated class
/// parameters of non-GET actions from the body. ABP's module sets up far more.
/// </summary>
public class AbpAspNetCoreMvcModule : AbpModule, IActionModelConvention
{
    public override void ConfigureServices(ServiceConfigurationContext context) =>
        context.Services.ExecutePreConfiguredActions(context.Services.AddControllers(options => options.Conventions.Add(this)));
    public void Apply(ActionModel action)
    {
        foreach (var parameter in action.Parameters.Where(parameter => parameter.BindingInfo == null && parameter.ParameterType.IsClass && !action.Attributes.OfType<HttpGetAttribute>().Any()))
            parameter.BindingInfo = new() { BindingSource = BindingSource.Body };
    }
}
public static class AbpMvcBuilderExtensions
{
    public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
    {
        if (mvcBuilder.PartManager.ApplicationParts.OfType<AssemblyPart>().All(part => part.Assembly != assembly))
            mvcBuilder.AddApplicationPart(assembly);
    }
}
