using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса операции расшифрования файла.
/// </summary>
public class DecryptRequestDto : RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference файла с зашифрованными данными.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference файла с зашифрованными данными является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference файла с зашифрованными данными.")]
    public required StorageReferenceDto File
    {
        // Required checks only that the reference is present; the nested Reference field is
        // validated on its own attributes.
        get;
        init;
    }

    /// <summary>
    /// Идентификатор сертификата получателя.
    /// </summary>
    [Required(ErrorMessage = "Поле ID сертификата обязательно для заполнения.")]
    [SwaggerSchema("Идентификатор сертификата, который требуется использовать для подписи")]
    public required string CertId
    {
        // Required rejects null, empty and whitespace-only IDs.
        get;
        init;
    }
}
