using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// DTO запроса на финализацию подписи предыдущей стадии (для внутреннего использования в функции FinalizeFlowAsync).
/// </summary>
public class XmlDsigFinalizeRequestDto : RequestDtoBase
{
    /// <inheritdoc cref="SignatureTemplateContext"/>
    [SwaggerSchema("Значение подписанного хэша, полученное методом SignHashRaw.")]
    [Required(ErrorMessage = "Необходимо указать значение подписанного хэша.")]
    public required string SignatureValue { get; init; }


    /// <inheritdoc cref="RemoteSignatureRequest.SignatureTemplateBase64"/>
    [SwaggerSchema("Строка base64 - заготовка подписи.")]
    [Required(ErrorMessage = "Заготовка подписи является обязательной.")]
    public required string SignatureTemplateBase64 { get; init; }

    /// <inheritdoc cref="RemoteSignatureRequest.SignatureStatus"/>
    [SwaggerSchema("Статус подписи.")]
    [Required(ErrorMessage = "Статус подписи является обязательной.")]
    public required string SignatureStatus { get; init; }
}
