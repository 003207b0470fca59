using Briraria.Platform.Cryptography.Module.Interfaces;
using Briraria.Platform.Fdulz.Abstractions;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;

namespace Briraria.Platform.Cryptography.Module.Dependencies;

/// <summary>
/// Зависимости API слоя
/// </summary>
public class ApiCryptographyDependencies
{
    /// <summary>
    /// Фабрика для создания ICryptoServicePlatform
    /// </summary>
    public ICryptoServicePlatformFactory CryptoServiceFactory { get; }

    /// <summary>
    /// Служба форвардинга запросов к прокси-сервису Карма-Крипто
    /// </summary>
    public IBellariaProxyForwarder BellariaProxyForwarder { get; }

    /// <summary>
    /// Служба специализированной валидации параметров крипто-сервиса.
    /// </summary>
    /// <remarks>
    /// Дополняет (но не заменяет) аннотации валидации параметров контроллера на основе аннотаций (встроенный механизм).
    /// </remarks>
    public ICryptoApiParamsValidationService? ValidationService { get; }

    /// <summary>
    /// Клиент сервиса FDULZ
    /// </summary>
    public IFdulzClient FdulzClient { get; }

    /// <summary>
    /// Логгер (базовый контроллер).
    /// </summary>
    public ILogger<Controllers.CryptographyControllerBase> Logger { get; }

    /// <summary>
    /// Кэш памяти
    /// </summary>
    public IMemoryCache MemoryCache { get; }

    /// <summary>
    /// Инициализирует зависимости API слоя.
    /// </summary>
    /// <param name="cryptoServiceFactory">Фабрика для создания ICryptoServicePlatform.</param>
    /// <param name="bellariaProxyForwarder">Сервис проксирования запросов к внешней криптографической службе.</param>
    /// <param name="fdulzClient">Клиент для работы с файловым хранилищем FDULZ.</param>
    /// <param name="logger">Логгер базового контроллера.</param>
    /// <param name="memoryCache">Кэш памяти.</param>
    /// <param name="validationService">
    /// Дополнительная валидация параметров. Если не используется — может быть null.
    /// </param>
    public ApiCryptographyDependencies(
        ICryptoServicePlatformFactory cryptoServiceFactory,
        IBellariaProxyForwarder bellariaProxyForwarder,
        IFdulzClient fdulzClient,
        ILogger<Controllers.CryptographyControllerBase> logger,
        IMemoryCache memoryCache,
        ICryptoApiParamsValidationService? validationService = null)
    {
        // Only validationService may be null here; the other arguments are stored without null
        // checks, so a missing registration shows up later when a member is used, not at
        // construction.
        CryptoServiceFactory = cryptoServiceFactory;
        BellariaProxyForwarder = bellariaProxyForwarder;
        // When no ICryptoApiParamsValidationService is registered, the default parameter leaves
        // this null and callers must skip the extra checks, relying on the attribute validation
        // alone.
        ValidationService = validationService;
        FdulzClient = fdulzClient;
        // The logger is typed to the base controller, so entries from every derived controller
        // share that single category, whichever controller actually wrote them.
        Logger = logger;
        MemoryCache = memoryCache;
    }
}
