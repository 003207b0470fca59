/*
 * Checks ToXmlReferences, which turns XmlReferenceDto items into XmlReference objects. URI,
 * DigestAlg and TransformUrl are copied, the order is kept, and a null element throws
 * ArgumentNullException.
 */
using Briraria.Platform.Cryptography.Module.DTOs;
using Briraria.Platform.Cryptography.Module.Extensions;

namespace Briraria.Platform.Cryptography.Module.Tests;

/// <summary>
/// Преобразование DTO ссылок на узлы XML-документа.
/// </summary>
public class XmlReferenceDtoExtensionsTests
{
    [Fact]
    public void EachReferenceIsCopiedInOrder()
    {
        var references = new[]
        {
            new XmlReferenceDto { URI = "#a", DigestAlg = "alg-a", TransformUrl = "tr-a" },
            new XmlReferenceDto { URI = "#b", DigestAlg = "alg-b", TransformUrl = "tr-b" },
        }.ToXmlReferences();

        // Each reference is flattened to "URI DigestAlg TransformUrl", so one comparison checks
        // all three fields and the order.
        Assert.Equal(["#a alg-a tr-a", "#b alg-b tr-b"], references.Select(r => $"{r.URI} {r.DigestAlg} {r.TransformUrl}"));
    }

    [Fact]
    public void NullElementThrows()
    {
        Assert.Throws<ArgumentNullException>(() => new XmlReferenceDto[] { null! }.ToXmlReferences());
    }
}
