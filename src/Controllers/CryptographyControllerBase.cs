using Briraria.Platform.Cryptography.Module.Dependencies;
using Briraria.Platform.Cryptography.Module.Filters;
using Microsoft.AspNetCore.Mvc;

namespace Briraria.Platform.Cryptography.Module.Controllers;

/// <summary>
/// Базовый контроллер API криптографического модуля.
/// </summary>
/// <remarks>
/// Все результаты производных контроллеров сериализуются в camelCase через <see cref="ForceCamelCaseJsonAttribute" />.
/// </remarks>
[ForceCamelCaseJson]
public abstract class CryptographyControllerBase : ControllerBase
{
    /// <summary>
    /// Зависимости API слоя.
    /// </summary>
    protected ApiCryptographyDependencies Dependencies { get; }

    /// <summary>
    /// Инициализирует базовый контроллер.
    /// </summary>
    /// <param name="dependencies">Зависимости API слоя.</param>
    protected CryptographyControllerBase(ApiCryptographyDependencies dependencies)
    {
        Dependencies = dependencies;
    }
}
