/*
 * Checks ToSesCertInfo, which maps a SesCertInfoDto onto SesCertInfo. FullName is split at its
 * first space into Surname and GivenName, the other fields are copied under the same names, and a
 * null DTO throws ArgumentNullException.
 */
using Briraria.Platform.Cryptography.Module.DTOs;
using Briraria.Platform.Cryptography.Module.Extensions;

namespace Briraria.Platform.Cryptography.Module.Tests;

/// <summary>
/// Преобразование DTO в информацию о сертификате ПЭП.
/// </summary>
public class SesCertInfoDtoExtensionsTests
{
    [Fact]
    public void FullNameSplitsAtTheFirstSpaceAndOtherFieldsAreCopied()
    {
        var info = new SesCertInfoDto
        {
            ID = "1", FullName = "Ivanov Ivan Petrovich", Organization = "Org", OrganizationUnit = "Unit",
            Title = "Engineer", Email = "ivanov@example.org", Phone = "+7", Country = "RU", Locality = "Moscow",
            Address = "Street 1",
        }.ToSesCertInfo();

        // Joining all eleven fields with "|" checks every mapping in one assertion. "Ivanov Ivan
        // Petrovich" yields Surname "Ivanov" and GivenName "Ivan Petrovich".
        Assert.Equal("1|Ivanov|Ivan Petrovich|Org|Unit|Engineer|ivanov@example.org|+7|RU|Moscow|Street 1",
                     string.Join("|", info.ID, info.Surname, info.GivenName, info.Organization, info.OrganizationUnit,
                                 info.Title, info.Email, info.Phone, info.Country, info.Locality, info.Address));
    }

    [Fact]
    public void NameWithNoSpaceIsAllSurname()
    {
        var info = new SesCertInfoDto { FullName = "Ivanov" }.ToSesCertInfo();

        Assert.Equal("Ivanov", info.Surname);
        // With no space, GivenName is an empty string, not null.
        Assert.Equal("", info.GivenName);
    }

    [Fact]
    public void NullDtoThrows()
    {
        Assert.Throws<ArgumentNullException>(() => ((SesCertInfoDto)null!).ToSesCertInfo());
    }
}
