/*
 * Checks that TransformCertInfoSourceDictionary rewrites a certificate's source dictionary in
 * place. The SubjectTags and IssuerTags dictionaries become CRLF-joined key=value lines, and the
 * Extensions dictionary becomes an array of its values. The issuer certificate's own dictionary is
 * rewritten as well.
 */
using Briraria.Carma.Cryptography.Client;
using Briraria.Platform.Cryptography.Module.Extensions;

namespace Briraria.Platform.Cryptography.Module.Tests;

/// <summary>
/// Трансформация словаря данных сертификата.
/// </summary>
public class CertInfoExtensionsTests
{
    [Fact]
    public void TagsBecomeLinesExtensionsBecomeValuesAndTheIssuerIsTransformedToo()
    {
        // The issuer has its own SubjectTags dictionary, so the last assertion can show that the
        // call also reaches IssuerCert.
        var issuer = new CertInfo
        {
            SourceDictionary = new() { ["SubjectTags"] = new Dictionary<string, object> { ["CN"] = "Root" } },
        };
        var cert = new CertInfo
        {
            IssuerCert = issuer,
            SourceDictionary = new()
            {
                ["SubjectTags"] = new Dictionary<string, object> { ["CN"] = "A", ["O"] = "B" },
                ["IssuerTags"] = new Dictionary<string, object> { ["CN"] = "Root", ["O"] = "CA" },
                ["Extensions"] = new Dictionary<string, object> { ["2.5.29.15"] = "ku", ["2.5.29.37"] = "eku" },
            },
        };

        cert.TransformCertInfoSourceDictionary();

        // The expected line order follows the order in which the tags were added, CN then O,
        // joined by "\r\n".
        Assert.Equal("CN=A\r\nO=B", cert.SourceDictionary["SubjectTags"]);
        Assert.Equal("CN=Root\r\nO=CA", cert.SourceDictionary["IssuerTags"]);
        // Only the values remain, in the order they were added, and the OID keys are dropped.
        Assert.Equal(new object[] { "ku", "eku" }, cert.SourceDictionary["Extensions"]);
        Assert.Equal("CN=Root", issuer.SourceDictionary["SubjectTags"]);
    }
}
