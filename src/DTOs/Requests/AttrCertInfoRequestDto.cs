using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Запрос на получение данных атрибутивного сертификата ЭП.
/// </summary>
public class AttrCertInfoRequestDto : RequestDtoBase
{
    /// <summary>
    /// Данные атрибутивного сертификата в виде массива байтов.
    /// </summary>
    [Required(ErrorMessage = "Данные атрибутивного сертификата являются обязательными.")]
    [SwaggerSchema("Данные атрибутивного сертификата в виде массива байтов")]
    public required byte[] AttrCertInfo
    {
        // Required fails on a null array but lets a zero-length array pass.
        get;
        init;
    }
}
