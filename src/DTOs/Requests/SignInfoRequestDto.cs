using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса получения информации о подписи файла.
/// </summary>
public class SignInfoRequestDto : RequestDtoBase, IValidatableObject
{
    /// <summary>
    /// Ссылка StorageReference подписанного файла.
    /// Обязательно, если `FileSignature` не указан.
    /// </summary>
    [SwaggerSchema("Ссылка StorageReference подписанного файла.")]
    public StorageReferenceDto? File
    {
        get;
        init;
    }

    /// <summary>
    /// Ссылка StorageReference файла подписи.
    /// Обязательно, если `File` не указан.
    /// </summary>
    [SwaggerSchema("Ссылка StorageReference файла подписи.")]
    public StorageReferenceDto? FileSignature
    {
        get;
        init;
    }

    /// <summary>
    /// Gets or sets the подпись в виде массива байтов.
    /// </summary>
    /// <remarks>
    /// Альтернатива использованию <see cref="FileSignature" />.
    /// </remarks>
    [SwaggerSchema("Подпись в виде массива байтов (альтернатива FileSignature)")]
    public byte[]? SignatureBytes
    {
        get;
        // Unlike the other properties this one has a setter, so it can be changed after binding.
        set;
    }

    /// <summary>
    /// Проверяет соответствие между параметрами `File` или `FileSignature`.
    /// </summary>
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        // Either storage reference alone is enough; SignatureBytes is checked only when both are
        // null.
        if (File != null || FileSignature != null)
        {
            yield break;
        }
        
        // A null or zero-length array counts as absent, so an empty body with no references fails.
        if (SignatureBytes == null || SignatureBytes.Length <= 0)
        {
            // The error names only File and FileSignature, so it is attached to those fields
            // rather than to SignatureBytes.
            yield return new ValidationResult(
                                              "Должен быть указан хотя бы один из параметров: File или FileSignature или SignatureBytes.",
                                              new[]
                                              {
                                                  nameof(File),
                                                  nameof(FileSignature),
                                              });
        }
    }
}
