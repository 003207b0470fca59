using System.ComponentModel.DataAnnotations;
using Briraria.Platform.Cryptography.Module.Enums;

namespace Briraria.Platform.Cryptography.Module.DTOs;

/// <summary>
/// Представляет ссылку на файл в хранилище.
/// </summary>
public class StorageReferenceDto
{
    /// <summary>
    /// Местоположение в хранилище.
    /// </summary>
    public StorageTypeEnum StorageType
    {
        get;
        set;
    }

    /// <summary>
    /// Идентификатор файла либо строка с handle для его получения.
    /// </summary>
    [Required(ErrorMessage = "Необходимо указать handle файла или идентификатор файла.")]
    public required string Reference
    {
        // Required rejects null and empty strings at model validation, and the required keyword
        // also forces the value at construction.
        get;
        set;
    }
}
