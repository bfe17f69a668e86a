/*
 * Exposes captcha generation, verification and removal as HTTP POST endpoints under
 * Captcha/SimCaptcha. Each endpoint hands its input to the injected ICaptchaAppService and returns
 * that service's result as is.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc;

namespace IxvoLio.Abp.Captcha.Controllers;

[RemoteService(Name = "CaptchaConsts")]
[Area("Captcha")]
[Route("Captcha/SimCaptcha")]
public class SimCaptchaController : AbpController, ICaptchaAppService
{
    private readonly ICaptchaAppService _captchaAppService;

    public SimCaptchaController(ICaptchaAppService captchaAppService)
    {
        _captchaAppService = captchaAppService;
    }

    [HttpPost, Route("generate")]
    public async Task<VerifyCodeCaptchaDto> GenerateCaptcha()
    {
        return await _captchaAppService.GenerateCaptcha();
    }

    /// <summary>
    /// The request body's JSON binds to CheckCaptchaDto.
    /// </summary>
    [HttpPost, Route("verify")]
    public async Task<bool> VerifyCaptcha([FromBody]CheckCaptchaDto dto)
    {
        return await _captchaAppService.VerifyCaptcha(dto);
    }

    /// <summary>
    /// token is a simple Guid with no binding attribute, so it binds from the route, query string
    /// or form, not from a JSON body.
    /// </summary>
    [HttpPost, Route("remove")]
    public async Task RemoveCaptcha(Guid token)
    {
        await _captchaAppService.RemoveCaptcha(token);
    }
}
