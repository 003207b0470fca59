using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Запрос на критографирование хэш-функцией.
/// </summary>
public class HashRequestDto : RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference файла, для которого вычисляется хэш.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference файла, для которого вычисляется хэш, является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference файла, для которого вычисляется хэш.")]
    public required StorageReferenceDto File
    {
        // The file must be given; its StorageType defaults to the enum's zero value when omitted.
        get;
        init;
    }
    
    /// <summary>
    /// Идентификатор алгоритма хэширования.
    /// </summary>
    [Required(ErrorMessage = "Идентификатор алгоритма хэширования обязателен для заполнения.")]
    [SwaggerSchema("Идентификатор алгоритма хэширования")]
    public required string HashAlg
    {
        // Required rejects an empty algorithm ID; its value is not checked against any list here.
        get;
        init;
    }
}
