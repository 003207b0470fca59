/*
 * Rewrites a certificate's SourceDictionary in place for display: subject and issuer tag
 * dictionaries become "key=value" lines joined by CRLF, and an extensions dictionary becomes an
 * array of its values. The same rewrite then runs on IssuerCert, walking up the chain until it is
 * null.
 */
using Briraria.Carma.Cryptography.Client;

namespace Briraria.Platform.Cryptography.Module.Extensions;

/// <summary>
/// Методы расширения для объекта <see cref="CertInfo" />.
/// </summary>
public static class CertInfoExtensions
{
    /// <summary>
    /// Трансформирует элементы словаря <see cref="CertInfo.SourceDictionary" /> в требуемый вариант отображения.
    /// </summary>
    /// <param name="certInfo">Данные сертификата.</param>
    public static void TransformCertInfoSourceDictionary(this CertInfo certInfo)
    {
        // A null certificate or dictionary returns with nothing changed.
        if (certInfo?.SourceDictionary == null)
        {
            return;
        }

        if (certInfo.SourceDictionary.TryGetValue("SubjectTags", out var subjectTagsObj)
          && subjectTagsObj is Dictionary<string, object> subjectTags)
        {
            // Example: tags {CN: A, O: B} become "CN=A\r\nO=B". A value already turned into a
            // string fails the type check, so a repeat call leaves it alone.
            certInfo.SourceDictionary["SubjectTags"] = string.Join("\r\n", subjectTags.Select(tag => $"{tag.Key}={tag.Value}"));
        }

        if (certInfo.SourceDictionary.TryGetValue("IssuerTags", out var issuerTagsObj)
          && issuerTagsObj is Dictionary<string, object> issuerTags)
        {
            certInfo.SourceDictionary["IssuerTags"] = string.Join("\r\n", issuerTags.Select(tag => $"{tag.Key}={tag.Value}"));
        }

        if (certInfo.SourceDictionary.TryGetValue("Extensions", out var extensionObj))
        {
            if (extensionObj is Dictionary<string, object> x509Extensions)
            {
                // Extension keys are dropped; only the values remain.
                certInfo.SourceDictionary["Extensions"] = x509Extensions.Values.ToArray();
            }
        }

        // Рекурсивка
        var issuerCert = certInfo.IssuerCert;
        if (issuerCert == null)
        {
            return;
        }

        // Recursion depth equals the length of the issuer chain.
        issuerCert.TransformCertInfoSourceDictionary();
    }
}
