// Stand-in for the outside package Briraria.Carma.Cryptography.Client (not served by any registry):
// only the members of SignInfo that src/ uses.
namespace Briraria.Carma.Cryptography.Client;

/// <summary>
/// Данные подписи (заглушка внешнего пакета).
/// </summary>
public class SignInfo
{
    /// <summary>
    /// Исходный словарь данных подписи.
    /// </summary>
    public Dictionary<string, object>? SourceDictionary { get; set; }

    /// <summary>
    /// Сертификат подписи.
    /// </summary>
    public CertInfo? SignCert { get; set; }

    /// <summary>
    /// Ко-подписанты.
    /// </summary>
    public SignInfo[]? CoSigners { get; set; }
}
