using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса информации о сертификатах.
/// </summary>
public class CertInfoRequestDto : RequestDtoBase
{
    /// <summary>
    /// Gets or initializes the certificate id list.
    /// </summary>
    [SwaggerSchema("Список идентификаторов сертификатов для запроса информации")]
    [MinLength(1, ErrorMessage = "Список идентификаторов сертификатов не может быть пустым.")]
    public required string[] CertIdList
    {
        // With no Required attribute, a null list gets past MinLength, and only an empty array is
        // rejected.
        get;
        init;
    }
}
