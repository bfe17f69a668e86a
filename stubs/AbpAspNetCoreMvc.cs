// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc, and the web host that loads the module.
using System.Reflection;
using IxvoLio.Abp.Captcha;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Modularity;

var builder = WebApplication.CreateBuilder(args);
var abp = builder.Services.AddApplication<AbpCaptchaHttpApiModule>();
var app = builder.Build();
abp.Initialize(app.Services);
app.MapControllers();
app.Run();

namespace Volo.Abp.AspNetCore.Mvc
{
    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.ExecutePreConfiguredActions(context.Services.AddControllers());
        }
    }

    /// <summary>
    /// Empty in this stub, whereas ABP's AbpController supplies helpers such as localization and
    /// current-user access.
    /// </summary>
    public abstract class AbpController : Controller
    {
    }

    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (builder.PartManager.ApplicationParts.All(p => p.Name != assembly.GetName().Name))
            {
                builder.AddApplicationPart(assembly);
            }
        }
    }
}
