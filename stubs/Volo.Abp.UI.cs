// Stand-in for Volo.Abp.UI, an ABP package not served here.
namespace Localization.Resources.AbpUi;
public class AbpUiResource;
