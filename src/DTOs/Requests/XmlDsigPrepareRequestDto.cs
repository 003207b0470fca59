/*
 * Describes a request to prepare an XML signature: the XML file to sign, the signing certificate
 * given by identifier or as a base64 body, the references to sign and an optional canonicalization
 * algorithm URI. Attribute validation covers single members, and Validate adds a rule that spans
 * two fields. CertData has a public setter, while the other members are init-only.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// DTO запроса на подготовку подписи.
/// </summary>
public class XmlDsigPrepareRequestDto : RequestDtoBase, IValidatableObject
{
    /// <inheritdoc cref="RemoteFileInfo.StorageReference"/>
    [SwaggerSchema("Ссылка StorageReference подписываемого xml файла.")]
    [Required(ErrorMessage = "Ссылка StorageReference подписываемого xml файла является обязательной.")]
    public required StorageReferenceDto File { get; init; }

    /// <inheritdoc cref="RemoteSigningCertificate.CertId"/>
    [SwaggerSchema("Идентификатор сертификата, который требуется использовать для подписи")]
    public string? CertId { get; init; }

    /// <summary>
    /// Тело сертификата подписания - строка base64
    /// </summary>
    [SwaggerSchema("Тело сертификата подписания - строка base64")]
    public string? CertData { get; set; }

    /// <inheritdoc cref="RemoteSignatureRequest.References"/>
    [SwaggerSchema("Массив референсов для подписания.")]
    public required XmlReferenceDto[] References { get; init; }

    /// <inheritdoc cref="RemoteSignatureRequest.CanonicalizationAlg"/>
    [SwaggerSchema("URI алгоритма каноникализации.")]
    public string? CanonicalizationAlg { get; init; }

    /// <inheritdoc/>
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        // Empty strings count as missing. For example, CertId "" with CertData null fails, while a
        // non-empty value in either one passes.
        if (string.IsNullOrEmpty(CertId) && string.IsNullOrEmpty(CertData))
        {
            // Both member names are passed so the error is attached to each field. At most one
            // result is yielded.
            yield return new ValidationResult(
                "Должен быть указан хотя бы один из параметров: CertId или CertData.",
                ["CertId", "CertData"]);

        }
    }
}
