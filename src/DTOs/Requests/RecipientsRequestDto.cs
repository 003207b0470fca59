using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Получить список получателей зашифрованного файла.
/// </summary>
public class RecipientsRequestDto : RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference файла с зашифрованными данными.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference файла с зашифрованными данными является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference файла с зашифрованными данными.")]
    public required StorageReferenceDto File
    {
        // Required rejects a missing reference; the file contents are not inspected at binding
        // time.
        get;
        init;
    }
}
