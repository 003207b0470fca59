using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные шаблона запроса операции присоединенной AC-подписи.
/// </summary>
public class SignACRequestDto : RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference подписываемого файла.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference подписываемого файла является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference подписываемого файла.")]
    public required StorageReferenceDto File
    {
        get;
        init;
    }
    
    /// <summary>
    /// Ссылка StorageReference файла атрибутивного сертификата.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference атрибутивного сертификата файла является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference файла атрибутивного сертификата.")]
    public required StorageReferenceDto FileAttrCert
    {
        // Both the signed file and the attribute certificate file must be supplied.
        get;
        init;
    }
    
    /// <summary>
    /// Идентификатор сертификата отправителя.
    /// </summary>
    [Required(ErrorMessage = "Поле ID сертификата обязательно для заполнения.")]
    [SwaggerSchema("Идентификатор сертификата отправителя")]
    public required string CertId
    {
        // Required rejects an empty certificate ID.
        get;
        init;
    }
}
