using Briraria.Platform.Cryptography.Module.Controllers;
using Briraria.Platform.Cryptography.Module.Dependencies;
using Briraria.Platform.Cryptography.Module.DTOs.Requests;
using Briraria.Platform.Cryptography.Module.Extensions;
using Microsoft.AspNetCore.Mvc;

namespace Briraria.Platform.Cryptography.Module.Example.Controllers;

/// <summary>
/// Пример контроллера вызывающего приложения на основе <see cref="CryptographyControllerBase" />.
/// </summary>
[Route("example")]
public class ExampleController : CryptographyControllerBase
{
    /// <summary>
    /// Инициализирует контроллер.
    /// </summary>
    /// <param name="dependencies">Зависимости API слоя.</param>
    public ExampleController(ApiCryptographyDependencies dependencies)
        : base(dependencies)
    {
    }

    /// <summary>
    /// Возвращает информацию о сертификате ПЭП, извлечённую из запроса.
    /// </summary>
    /// <param name="request">Данные запроса подписи ПЭП.</param>
    [HttpPost("ses-cert-info")]
    public IActionResult SesCertInfo([FromBody] SignSESRequestDto request)
    {
        if (!ModelState.IsValid)
        {
            return BadRequest(ModelState.GetErrorMessages());
        }

        return Ok(request.UserInfo.ToSesCertInfo());
    }
}
