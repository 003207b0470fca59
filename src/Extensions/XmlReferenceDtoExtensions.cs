using Briraria.Carma.Crypto.Xml.Application.Models;
using Briraria.Platform.Cryptography.Module.DTOs;

namespace Briraria.Platform.Cryptography.Module.Extensions;

/// <summary>
/// Методы расширения для DTO <see cref="XmlReferenceDto" />.
/// </summary>
public static class XmlReferenceDtoExtensions
{
    /// <summary>
    /// Извлекает ссылки на узлы для обработки XML-документа из DTO.
    /// </summary>
    /// <param name="reference">Данные DTO.</param>
    /// <returns>Ссылка на узел внутри документа для обработки в рамках компонентов CARMA и ICrypto.</returns>
    public static XmlReference ToXmlReference(this XmlReferenceDto reference)
    {
        if (reference == null)
        {
            throw new ArgumentNullException(nameof(reference));
        }

        // Empty DigestAlg and TransformUrl are passed on unchanged; no default is filled in here.
        return new XmlReference
        {
            URI          = reference.URI,
            DigestAlg    = reference.DigestAlg,
            TransformUrl = reference.TransformUrl,
        };
    }

    /// <summary>
    /// Извлекает ссылки на узлы для обработки XML-документа из DTO.
    /// </summary>
    /// <param name="references">Данные DTO.</param>
    /// <returns>массив объектов ссылки на узел внутри документа для обработки в рамках компонентов CARMA и ICrypto.</returns>
    public static XmlReference[] ToXmlReferences(this XmlReferenceDto[] references)
    {
        if (references == null)
        {
            throw new ArgumentNullException(nameof(references));
        }

        // A null element inside the array makes ToXmlReference throw ArgumentNullException, and
        // the whole conversion fails.
        return references.Select(r => r.ToXmlReference()).ToArray();
    }
}
