// Stand-in for the outside package Briraria.Carma.Cryptography.Client (not served by any registry):
// only the members of CertInfo that src/ uses.
namespace Briraria.Carma.Cryptography.Client;

/// <summary>
/// Данные сертификата (заглушка внешнего пакета).
/// </summary>
public class CertInfo
{
    /// <summary>
    /// Исходный словарь данных сертификата.
    /// </summary>
    public Dictionary<string, object>? SourceDictionary { get; set; }

    /// <summary>
    /// Сертификат издателя.
    /// </summary>
    public CertInfo? IssuerCert { get; set; }
}
