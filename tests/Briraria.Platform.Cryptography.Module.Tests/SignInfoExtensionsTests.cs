/*
 * Checks that TransformSignInfoSourceDictionary replaces the Extensions and CoSigners dictionaries
 * of a signature with arrays of their values. It also transforms the signing certificate's
 * dictionary and each co-signer's own dictionary.
 */
using Briraria.Carma.Cryptography.Client;
using Briraria.Platform.Cryptography.Module.Extensions;

namespace Briraria.Platform.Cryptography.Module.Tests;

/// <summary>
/// Трансформация словаря данных подписи.
/// </summary>
public class SignInfoExtensionsTests
{
    [Fact]
    public void ExtensionsAndCoSignersBecomeValuesAndNestedDataIsTransformed()
    {
        var signCert = new CertInfo
        {
            SourceDictionary = new() { ["SubjectTags"] = new Dictionary<string, object> { ["CN"] = "A" } },
        };
        var coSigner = new SignInfo
        {
            SourceDictionary = new() { ["Extensions"] = new Dictionary<string, object> { ["x"] = "co-ext" } },
        };
        var signInfo = new SignInfo
        {
            SignCert = signCert,
            CoSigners = [null!, coSigner],
            SourceDictionary = new()
            {
                ["Extensions"] = new Dictionary<string, object> { ["x"] = "ext" },
                ["CoSigners"] = new Dictionary<string, object> { ["0"] = "co-1", ["1"] = "co-2" },
            },
        };

        signInfo.TransformSignInfoSourceDictionary();

        Assert.Equal(new object[] { "ext" }, signInfo.SourceDictionary["Extensions"]);
        Assert.Equal(new object[] { "co-1", "co-2" }, signInfo.SourceDictionary["CoSigners"]);
        // The SubjectTags of SignCert become the "CN=A" line, the same result the certificate
        // transform gives.
        Assert.Equal("CN=A", signCert.SourceDictionary["SubjectTags"]);
        Assert.Equal(new object[] { "co-ext" }, coSigner.SourceDictionary["Extensions"]);
    }
}
