using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса на перечень хранилищ сертификатов.
/// </summary>
public class EnumStoresRequestDto : RequestDtoBase
{
    /// <summary>
    /// Gets or initializes the описание расположения хранилища.
    /// </summary>
    [Required(ErrorMessage = "Расположение хранилища сертификатов является обязательным.")]
    [SwaggerSchema("Местоположение хранилища сертификатов. Например, 'sscu' или 'sslm'.")]
    public required string Location
    {
        // Required rejects an empty Location; the allowed values are not checked here.
        get;
        init;
    }

    /// <summary>
    /// Gets or initializes the предполагаемый адресс.
    /// </summary>
    [SwaggerSchema("Адрес хранилища сертификатов.")]
    public string? Address
    {
        // Optional, and no format is checked on it.
        get;
        init;
    }
}
