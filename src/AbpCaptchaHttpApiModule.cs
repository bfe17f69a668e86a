/*
 * Adds this assembly to MVC's application parts before services are configured, so MVC can
 * discover its controllers, after the captcha contracts and ABP MVC modules load.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;

namespace IxvoLio.Abp.Captcha
{
    [DependsOn(
        typeof(AbpCaptchaApplicationContractsModule),
        typeof(AbpAspNetCoreMvcModule))]
    public class AbpCaptchaHttpApiModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            PreConfigure<IMvcBuilder>(mvcBuilder =>
            {
                // The IfNotExists variant skips adding the assembly again if it is already
                // registered.
                mvcBuilder.AddApplicationPartIfNotExists(typeof(AbpCaptchaHttpApiModule).Assembly);
            });
        }
    }
}
