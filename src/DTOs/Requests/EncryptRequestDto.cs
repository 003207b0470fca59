using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса операции зашифрования файла.
/// </summary>
public class EncryptRequestDto : RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference файла, который будет зашифрован.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference файла, который будет зашифрован, является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference файла, который будет зашифрован.")]
    public required StorageReferenceDto File
    {
        get;
        init;
    }

    /// <summary>
    /// Идентификатор сертификата отправителя.
    /// </summary>
    [Required(ErrorMessage = "Поле ID сертификата обязательно для заполнения.")]
    [SwaggerSchema("Идентификатор сертификата отправителя")]
    public required string SenderCertId
    {
        // Required rejects an empty sender ID.
        get;
        init;
    }

    /// <summary>
    /// Список идентификаторов сертификатов получателей.
    /// </summary>
    [MinLength(1, ErrorMessage = "Список идентификаторов сертификатов получателей должен содержать хотя бы один элемент.")]
    [SwaggerSchema("Список идентификаторов сертификатов получателей")]
    public required string[]? RecipientsCertIds
    {
        // The nullable type and missing Required mean null passes validation, while an empty array
        // fails MinLength(1).
        get;
        init;
    }
}
