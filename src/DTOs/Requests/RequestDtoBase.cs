using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Базовый класс для всех запросов, содержащий общие свойства.
/// </summary>
public abstract class RequestDtoBase
{
    /// <summary>
    /// Уникальный идентификатор модуля, используемый для загрузки его настроек из конфигурации AppSettings.
    /// Если не указан — используются настройки профиля 'Default'.
    /// </summary>
    [SwaggerSchema("Уникальный идентификатор модуля, используемый для загрузки его настроек из конфигурации AppSettings. Если не указан — используются настройки профиля 'Default'", 
                   Nullable = true)]
    public string? InstanceID
    {
        // Null or absent selects the 'Default' settings profile, and every request DTO inherits
        // this property.
        get;
        init;
    }
}
