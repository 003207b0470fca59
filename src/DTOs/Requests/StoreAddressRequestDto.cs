using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса адреса хранилища сертификатов.
/// </summary>
public class StoreAddressRequestDto : RequestDtoBase
{
    /// <summary>
    ///  Gets or initializes the описание расположения хранилища.
    /// </summary>
    [Required(ErrorMessage = "Расположение хранилища сертификатов является обязательным.")]
    [SwaggerSchema("Расположение хранилища сертификатов (sscu, sslm)")]
    public required string Location
    {
        get;
        init;
    }

    /// <summary>
    ///  Gets or initializes the предполагаемый адресс.
    /// </summary>
    [SwaggerSchema("Адрес хранилища сертификатов")]
    public string? Address
    {
        // Optional; a null value is passed on as null.
        get;
        init;
    }

    /// <summary>
    ///  Gets or initializes the описание расположения хранилища.
    /// </summary>
    [Required(ErrorMessage = "Название хранилища сертификатов является обязательным.")]
    [SwaggerSchema("Название хранилища сертификатов")]
    public required string Name
    {
        // Location and Name are both mandatory; Address may be omitted.
        get;
        init;
    }
}
