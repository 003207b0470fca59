using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs;

/// <summary>
/// Информация о пользователе для сертификата простой электронной подписи (ПЭП).
/// </summary>
public class SesCertInfoDto
{
    /// <summary>
    /// Идентификатор пользователя.
    /// </summary>
    [SwaggerSchema("Идентификатор пользователя")]
    public string? ID { get; init; }

    /// <summary>
    /// ФИО пользователя: фамилия, затем имя и отчество через пробел.
    /// </summary>
    [SwaggerSchema("ФИО пользователя (фамилия, имя, отчество через пробел)")]
    public string? FullName { get; init; }

    /// <summary>
    /// Организация.
    /// </summary>
    [SwaggerSchema("Организация")]
    public string? Organization { get; init; }

    /// <summary>
    /// Подразделение организации.
    /// </summary>
    [SwaggerSchema("Подразделение организации")]
    public string? OrganizationUnit { get; init; }

    /// <summary>
    /// Должность.
    /// </summary>
    [SwaggerSchema("Должность")]
    public string? Title { get; init; }

    /// <summary>
    /// Адрес электронной почты.
    /// </summary>
    [SwaggerSchema("Адрес электронной почты")]
    public string? Email { get; init; }

    /// <summary>
    /// Телефон.
    /// </summary>
    [SwaggerSchema("Телефон")]
    public string? Phone { get; init; }

    /// <summary>
    /// Страна.
    /// </summary>
    [SwaggerSchema("Страна")]
    public string? Country { get; init; }

    /// <summary>
    /// Населённый пункт.
    /// </summary>
    [SwaggerSchema("Населённый пункт")]
    public string? Locality { get; init; }

    /// <summary>
    /// Адрес.
    /// </summary>
    [SwaggerSchema("Адрес")]
    public string? Address { get; init; }
}
