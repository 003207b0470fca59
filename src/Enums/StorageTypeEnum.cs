namespace Briraria.Platform.Cryptography.Module.Enums;

/// <summary>
/// Тип хранилища, в котором находится файл.
/// </summary>
public enum StorageTypeEnum
{
    /// <summary>
    /// Файловое хранилище FDULZ (значение по умолчанию).
    /// </summary>
    Fdulz = 0,
}
