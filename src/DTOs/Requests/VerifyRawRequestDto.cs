using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса операции проверки отсоединенной подписи файла.
/// </summary>
public class VerifyRawRequestDto : RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference на файл.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference на файл является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference на файл.")]
    public required StorageReferenceDto File
    {
        get;
        init;
    }

    /// <summary>
    /// Ссылка StorageReference файла подписи.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference файла подписи является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference файла подписи.")]
    public required StorageReferenceDto FileSignature
    {
        // The file and the detached signature are separate references, and both are required.
        get;
        init;
    }

    /// <summary>
    /// Идентификатор сертификата для проверки подписи.
    /// </summary>
    [Required(ErrorMessage = "Поле 'Идентификатор сертификата для проверки подписи' (CertId) является обязательным.")]
    [SwaggerSchema("Идентификатор сертификата для проверки подписи")]
    public required string CertId
    {
        // Required rejects an empty certificate ID.
        get;
        init;
    }

    /// <summary>
    /// Идентификатор алгоритма хеширования.
    /// </summary>
    [Required(ErrorMessage = "Поле 'Идентификатор алгоритма хеширования' (HashAlg) является обязательным.")]
    [SwaggerSchema("Идентификатор алгоритма хеширования")]
    public required string HashAlg
    {
        // Required rejects an empty algorithm ID; its value is not checked here.
        get;
        init;
    }
}
