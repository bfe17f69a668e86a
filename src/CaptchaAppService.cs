/*
 * Hands out four-digit codes kept in memory under a new token, returns each as SVG text, and
 * checks or discards them when asked.
 */
using System.Collections.Concurrent;
using Volo.Abp.DependencyInjection;

namespace IxvoLio.Abp.Captcha;

public class CaptchaAppService : ICaptchaAppService, ISingletonDependency
{
    private readonly ConcurrentDictionary<Guid, string> _codes = new();

    public Task<VerifyCodeCaptchaDto> GenerateCaptcha()
    {
        var token = Guid.NewGuid();
        // Next(10000) gives 0 to 9999 and D4 pads the result, so 42 becomes 0042.
        var code = _codes[token] = Random.Shared.Next(10000).ToString("D4");
        return Task.FromResult(new VerifyCodeCaptchaDto(token,
            $"<svg xmlns=\"http://www.w3.org/2000/svg\"><text y=\"20\">{code}</text></svg>"));
    }

    public Task<bool> VerifyCaptcha(CheckCaptchaDto dto)
    {
        return Task.FromResult(_codes.TryGetValue(dto.Token, out var code) && code == dto.Code);
    }

    public Task RemoveCaptcha(Guid token)
    {
        _codes.TryRemove(token, out _);
        return Task.CompletedTask;
    }
}
