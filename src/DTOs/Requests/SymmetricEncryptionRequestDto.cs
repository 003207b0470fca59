using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса операции симметричного шифрования файла.
/// </summary>
public class SymmetricEncryptionRequestDto : RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference файла, который будет зашифрован или расшифрован.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference файла, который будет зашифрован или расшифрован, является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference файла, который будет зашифрован или расшифрован.")]
    public required StorageReferenceDto File
    {
        // The same DTO serves both encryption and decryption.
        get;
        init;
    }

    /// <summary>
    /// Секретный ключ для симметричного шифрования.
    /// </summary>
    [Required(ErrorMessage = "Секретный ключ обязателен.")]
    [MinLength(32, ErrorMessage = "Длина ключа должна быть ровно 32 байта.")]
    [MaxLength(32, ErrorMessage = "Длина ключа должна быть ровно 32 байта.")]
    public required byte[] Secret
    {
        // MinLength and MaxLength together make exactly 32 bytes the only accepted length;
        // Required separately rejects null.
        get;
        init;
    }
}
