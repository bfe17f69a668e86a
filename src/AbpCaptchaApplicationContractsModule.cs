/*
 * Declares an empty ABP module and the captcha service contract: a token and image go out, a token
 * and typed code come back.
 */
using Volo.Abp.Modularity;

namespace IxvoLio.Abp.Captcha;

public class AbpCaptchaApplicationContractsModule : AbpModule
{
}

public interface ICaptchaAppService
{
    Task<VerifyCodeCaptchaDto> GenerateCaptcha();

    Task<bool> VerifyCaptcha(CheckCaptchaDto dto);

    Task RemoveCaptcha(Guid token);
}

public record VerifyCodeCaptchaDto(Guid Token, string Image);

public record CheckCaptchaDto(Guid Token, string Code);
