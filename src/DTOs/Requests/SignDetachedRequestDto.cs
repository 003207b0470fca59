using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса операции отсоединенной подписи.
/// </summary>
public class SignDetachedRequestDto: RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference подписываемого файла.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference подписываемого файла является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference подписываемого файла.")]
    public required StorageReferenceDto File
    {
        // The file and the certificate ID are both mandatory.
        get;
        init;
    }

    /// <summary>
    /// Идентификатор сертификата отправителя.
    /// </summary>
    [Required(ErrorMessage = "Поле ID сертификата обязательно для заполнения.")]
    [SwaggerSchema("Идентификатор сертификата, который требуется использовать для подписи")]
    public required string CertId
    {
        // Required rejects empty and whitespace-only IDs.
        get;
        init;
    }
}
