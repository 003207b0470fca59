using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса операции сетирования сертификата.
/// </summary>
public class SetCertRequestDto : RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference файла сертификата.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference файла сертификата является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference файла сертификата.")]
    public required StorageReferenceDto FileCertificate
    {
        // Required rejects a missing certificate reference.
        get;
        init;
    }
}
