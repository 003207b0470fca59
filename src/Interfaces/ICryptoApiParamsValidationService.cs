namespace Briraria.Platform.Cryptography.Module.Interfaces;

/// <summary>
/// Служба специализированной валидации параметров крипто-сервиса.
/// </summary>
/// <remarks>
/// Дополняет (но не заменяет) аннотации валидации параметров контроллера на основе аннотаций (встроенный механизм).
/// </remarks>
public interface ICryptoApiParamsValidationService
{
}
