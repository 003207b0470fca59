namespace Briraria.Platform.Cryptography.Module.Interfaces;

/// <summary>
/// Служба форвардинга запросов к прокси-сервису Карма-Крипто
/// </summary>
public interface IBellariaProxyForwarder
{
}
