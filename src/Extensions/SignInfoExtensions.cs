using Briraria.Carma.Cryptography.Client;

namespace Briraria.Platform.Cryptography.Module.Extensions;

/// <summary>
/// Методы расширения для объекта <see cref="SignInfo" />.
/// </summary>
public static class SignInfoExtensions
{
    /// <summary>
    /// Трансформирует элементы словаря <see cref="SignInfo.SourceDictionary" /> в требуемый вариант отображения.
    /// </summary>
    /// <param name="signInfo">Данные подписи.</param>
    public static void TransformSignInfoSourceDictionary(this SignInfo signInfo)
    {
        // A null signInfo or dictionary returns at once, so recursive calls on co-signers need no
        // guard of their own.
        if (signInfo?.SourceDictionary == null)
        {
            return;
        }

        // Трансформация звена экстеншенов «Extensions»: X509v3Extension => X509v3Extension[].
        if (signInfo.SourceDictionary.TryGetValue("Extensions", out var extensionsObj))
        {
            if (extensionsObj is Dictionary<string, object> x509Extensions)
            {
                // Flattens the signature's own extension map to an array of values, the same way
                // CertInfo extensions are flattened.
                signInfo.SourceDictionary["Extensions"] = x509Extensions.Values.ToArray();
            }
        }

        // Трансформация звена ко-подписантов «CoSigners»: Dictionary<string, object> => object[].
        if (signInfo.SourceDictionary.TryGetValue("CoSigners", out var coSignersObj))
        {
            if (coSignersObj is Dictionary<string, object> coSigners)
            {
                // The CoSigners entry in the dictionary is flattened here; the CoSigners property
                // objects are handled separately below.
                signInfo.SourceDictionary["CoSigners"] = coSigners.Values.ToArray();
            }
        }

        // Трансформация словаря тегов владельца сертификата подписи «SubjectTags»: Dictionary<string, object> => string.
        // Трансформация словаря тегов издателя сертификата подписи «IssuerTags»: Dictionary<string, object> => string.
        var signCert = signInfo.SignCert;
        if (signCert != null)
        {
            // The signing certificate and its issuer chain are reshaped through the CertInfo
            // helper.
            signCert.TransformCertInfoSourceDictionary();
        }

        // Трансформация ко-подписантов.
        if (signInfo.CoSigners == null)
        {
            return;
        }

        foreach (var coSigner in signInfo.CoSigners)
        {
            if (coSigner == null)
            {
                continue;
            }

            // Nested co-signers are processed depth-first, so co-signers of co-signers are
            // reshaped as well.
            coSigner.TransformSignInfoSourceDictionary();
        }
    }
}
