// Stand-in for the outside package Briraria.Carma.Crypto.Xml (not served by any registry):
// only the members of XmlReference that src/ uses.
namespace Briraria.Carma.Crypto.Xml.Application.Models;

/// <summary>
/// Ссылка на узел XML-документа (заглушка внешнего пакета).
/// </summary>
public class XmlReference
{
    /// <summary>Ссылка на узел в документе.</summary>
    public string? URI { get; set; }

    /// <summary>Идентификатор алгоритма хеширования.</summary>
    public string? DigestAlg { get; set; }

    /// <summary>Ссылка на преобразователь.</summary>
    public string? TransformUrl { get; set; }
}
