namespace Briraria.Platform.Cryptography.Module.Interfaces;

/// <summary>
/// Фабрика для создания ICryptoServicePlatform
/// </summary>
public interface ICryptoServicePlatformFactory
{
}
