// Stand-in for the outside package Briraria.Platform.Fdulz.Abstractions (not served by any registry):
// no member of IFdulzClient is used by src/, so the interface is empty.
namespace Briraria.Platform.Fdulz.Abstractions;

/// <summary>
/// Клиент файлового хранилища FDULZ (заглушка внешнего пакета).
/// </summary>
public interface IFdulzClient
{
}
