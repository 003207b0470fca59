using System.ComponentModel.DataAnnotations;
using Swashbuckle.AspNetCore.Annotations;

namespace Briraria.Platform.Cryptography.Module.DTOs.Requests;

/// <summary>
/// Данные запроса операции отсоединенной подписи файла простой электронной подписью.
/// </summary>
public class SignSESRequestDto : RequestDtoBase
{
    /// <summary>
    /// Ссылка StorageReference подписываемого файла.
    /// </summary>
    [Required(ErrorMessage = "Ссылка StorageReference подписываемого файла является обязательной.")]
    [SwaggerSchema("Ссылка StorageReference подписываемого файла.")]
    public required StorageReferenceDto File
    {
        get;
        init;
    }

    /// <summary>
    /// Информация о пользователе, необходимая для ПЭП подписи.
    /// </summary>
    [SwaggerSchema("Информация о пользователе, необходимая для ПЭП подписи")]
    public required SesCertInfoDto UserInfo
    {
        // Without Required, validation does not catch a null here; ToSesCertInfo later throws on
        // null.
        get;
        init;
    }
}
