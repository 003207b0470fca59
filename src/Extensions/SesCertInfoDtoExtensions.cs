using Briraria.Carma.Crypto.Client.Application.Models;
using Briraria.Platform.Cryptography.Module.DTOs;

namespace Briraria.Platform.Cryptography.Module.Extensions;

/// <summary>
/// Методы расширения для DTO <see cref="SesCertInfoDto" />.
/// </summary>
public static class SesCertInfoDtoExtensions
{
    /// <summary>
    /// Извлекает информацию о сертификате ПЭП из DTO.
    /// </summary>
    /// <param name="dto">Данные DTO.</param>
    /// <returns>Модель для работы с информацией о сертификате при подписании на основе ПЭП.</returns>
    public static SesCertInfo ToSesCertInfo(this SesCertInfoDto dto)
    {
        // A null DTO throws here rather than producing an empty SesCertInfo.
        if (dto == null)
        {
            throw new ArgumentNullException(nameof(dto));
        }

        // The name is split at the first space only, e.g. "Ivanov Ivan Petrovich" gives Surname
        // "Ivanov" and GivenName "Ivan Petrovich".
        var firstSpaceIndex = string.IsNullOrEmpty(dto.FullName) ? -1 : dto.FullName.IndexOf(' ');
        // With no space, the whole FullName becomes the surname and GivenName is an empty string;
        // a null FullName stays null in Surname.
        var surname         = firstSpaceIndex != -1 ? dto.FullName.Substring(0, firstSpaceIndex) : dto.FullName;
        var givenName       = firstSpaceIndex != -1 ? dto.FullName.Substring(firstSpaceIndex + 1) : "";

        return new SesCertInfo
        {
            ID                 = dto.ID,
            Surname            = surname,
            GivenName          = givenName,
            Organization       = dto.Organization,
            OrganizationUnit   = dto.OrganizationUnit,
            Title              = dto.Title,
            Email              = dto.Email,
            Phone              = dto.Phone,
            Country            = dto.Country,
            Locality           = dto.Locality,
            Address            = dto.Address
        };
    }
}
