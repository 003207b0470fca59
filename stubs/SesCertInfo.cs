// Stand-in for the outside package Briraria.Carma.Crypto.Client (not served by any registry):
// only the members of SesCertInfo that src/ uses.
namespace Briraria.Carma.Crypto.Client.Application.Models;

/// <summary>
/// Информация о сертификате ПЭП (заглушка внешнего пакета).
/// </summary>
public class SesCertInfo
{
    /// <summary>Идентификатор пользователя.</summary>
    public string? ID { get; set; }

    /// <summary>Фамилия.</summary>
    public string? Surname { get; set; }

    /// <summary>Имя и отчество.</summary>
    public string? GivenName { get; set; }

    /// <summary>Организация.</summary>
    public string? Organization { get; set; }

    /// <summary>Подразделение организации.</summary>
    public string? OrganizationUnit { get; set; }

    /// <summary>Должность.</summary>
    public string? Title { get; set; }

    /// <summary>Адрес электронной почты.</summary>
    public string? Email { get; set; }

    /// <summary>Телефон.</summary>
    public string? Phone { get; set; }

    /// <summary>Страна.</summary>
    public string? Country { get; set; }

    /// <summary>Населённый пункт.</summary>
    public string? Locality { get; set; }

    /// <summary>Адрес.</summary>
    public string? Address { get; set; }
}
