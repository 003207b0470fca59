using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Briraria.Platform.Cryptography.Module.Filters;

/// <summary>
/// Фильтр действия, который принудительно сериализует все <see cref="ObjectResult" /> с использованием
/// <see cref="JsonNamingPolicy.CamelCase" /> — и для имён свойств, и для ключей словарей.
/// </summary>
public class ForceCamelCaseJsonAttribute : ActionFilterAttribute
{
    /// <summary>
    /// Конфигурированный экземпляр <see cref="JsonSerializerOptions" />.
    /// </summary>
    /// <remarks>
    /// Эти параметры применяются при сериализации всех JSON-результатов.
    /// </remarks>
    public JsonSerializerOptions JsonSerializerOptions
    {
        // Built once per attribute instance, so every action using the attribute shares the same
        // options.
        get;
    }

    public ForceCamelCaseJsonAttribute()
    {
        // Настраиваем JsonSerializerOptions, чтобы включить camelCase
        JsonSerializerOptions = new JsonSerializerOptions
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            DictionaryKeyPolicy  = JsonNamingPolicy.CamelCase,
        };
    }

    /// <inheritdoc />
    /// <summary>
    /// Обрабатывает исполнение результата и преобразует любой <see cref="ObjectResult" /> в JSON-содержимое с
    /// пользовательскими JsonSerializerOptions.
    /// </summary>
    /// <remarks>
    /// Если результат представляет собой <see cref="ObjectResult" />,
    /// он преобразуется в <see cref="ContentResult" /> с сериализованным JSON, отформатированным в
    /// camelCase.
    /// Это гарантирует, что имена свойств и ключи словаря в ответе соответствуют требованиям camelCase.
    /// </remarks>
    /// <param name="context">Контекст выполнения результата.</param>
    public override void OnResultExecuting(ResultExecutingContext context)
    {
        // Only ObjectResult is rewritten; other result types such as FileResult or
        // StatusCodeResult pass through untouched with the default serializer settings.
        if (context.Result is ObjectResult originalResult)
        {
            // Сериализуем исходное значение в JSON
            var json = JsonSerializer.Serialize(originalResult.Value, JsonSerializerOptions);

            // Подставляем уже сериализованную строку как ContentResult
            context.Result = new ContentResult
            {
                Content     = json,
                ContentType = "application/json",
                StatusCode  = originalResult.StatusCode,
            };
        }

        // The base call runs after the swap, so it sees the ContentResult rather than the original
        // ObjectResult.
        base.OnResultExecuting(context);
    }
}
