/*
 * Validates request DTOs with Validator.TryValidateObject over all properties, as model binding
 * does. Checks which attribute rules and cross-field rules reject a request and which inputs pass.
 */
using System.ComponentModel.DataAnnotations;
using Briraria.Platform.Cryptography.Module.DTOs;
using Briraria.Platform.Cryptography.Module.DTOs.Requests;

namespace Briraria.Platform.Cryptography.Module.Tests;

/// <summary>
/// Валидация DTO запросов так, как её выполняет ASP.NET Core для привязанной модели.
/// </summary>
public class RequestValidationTests
{
    /// <summary>
    /// A shared, valid storage reference, so that tests needing File fail only on the field under
    /// test.
    /// </summary>
    private static readonly StorageReferenceDto File = new() { Reference = "doc-1" };

    private static List<ValidationResult> Validate(object dto)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties: true makes attributes other than [Required] run, such as length
        // checks. Without it, the Secret and list rules below would not be reached.
        Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
        return results;
    }

    [Fact]
    public void RequiredFieldLeftEmptyIsRejectedWithTheDtosMessage()
    {
        var error = Assert.Single(Validate(new SignDetachedRequestDto { File = File, CertId = "" }));
        Assert.Equal("Поле ID сертификата обязательно для заполнения.", error.ErrorMessage);
        Assert.Empty(Validate(new SignDetachedRequestDto { File = File, CertId = "cert-1" }));
    }

    [Fact]
    public void SymmetricSecretMustBeExactly32Bytes()
    {
        // 31 and 33 bytes each give exactly one error and 32 bytes gives none, so the length is
        // fixed rather than a range.
        Assert.Single(Validate(new SymmetricEncryptionRequestDto { File = File, Secret = new byte[31] }));
        Assert.Single(Validate(new SymmetricEncryptionRequestDto { File = File, Secret = new byte[33] }));
        Assert.Empty(Validate(new SymmetricEncryptionRequestDto { File = File, Secret = new byte[32] }));
    }

    [Fact]
    public void EmptyCertIdListIsRejected()
    {
        Assert.Single(Validate(new CertInfoRequestDto { CertIdList = [] }));
    }

    [Fact]
    public void SignInfoNeedsAFileASignatureFileOrSignatureBytes()
    {
        var error = Assert.Single(Validate(new SignInfoRequestDto()));
        // The single error names both File and FileSignature, and SignatureBytes alone is enough
        // to pass.
        Assert.Equal(["File", "FileSignature"], error.MemberNames);
        Assert.Empty(Validate(new SignInfoRequestDto { SignatureBytes = [1] }));
    }

    [Fact]
    public void XmlDsigPrepareNeedsCertIdOrCertData()
    {
        var error = Assert.Single(Validate(new XmlDsigPrepareRequestDto { File = File, References = [] }));
        Assert.Equal(["CertId", "CertData"], error.MemberNames);
        Assert.Empty(Validate(new XmlDsigPrepareRequestDto { File = File, References = [], CertData = "MIIB" }));
    }

    [Fact]
    public void EmptyReferenceUriMeansTheWholeDocumentButMissingUriIsRejected()
    {
        // An empty URI is accepted while null is rejected, so the rule checks that the value is
        // present, not that it is non-empty.
        Assert.Empty(Validate(new XmlReferenceDto { URI = "" }));
        Assert.Single(Validate(new XmlReferenceDto { URI = null! }));
    }
}
