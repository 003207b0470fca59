using System.ComponentModel.DataAnnotations;

namespace Briraria.Platform.Cryptography.Module.DTOs;

/// <summary>
/// Представляет ссылку на узел в XML-документе.
/// </summary>
public class XmlReferenceDto
{
    /// <summary>
    /// Ссылка на подписываемый узел в документе. Если не указан - подписывается весь документ.
    /// </summary>
    [Required(AllowEmptyStrings = true, ErrorMessage = "Необходимо указать URI (ссылку на узел в документе).")]
    public required string URI
    {
        get;
        init;
    }

    /// <summary>
    /// идентификатор алгоритма хеширования. Если не указан - используется идентификатор алгоритма по умолчанию “ГОСТ Р 34.11/34.10-2012 256-бит”.
    /// </summary>
    public string DigestAlg
    {
        get;
        // Defaults to an empty string, so a missing value in the JSON arrives as empty rather than
        // null.
        init;
    } = string.Empty;

    /// <summary>
    /// Ссылка на преобразователь, используемый при подписи. Если не указан - используются значения по умолчанию для документа.
    /// </summary>
    public string TransformUrl
    {
        get;
        init;
    } = string.Empty;
}
