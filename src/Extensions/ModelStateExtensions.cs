using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Briraria.Platform.Cryptography.Module.Extensions;

/// <summary>
/// Методы расширения для объекта <see cref="ModelStateDictionary" />.
/// </summary>
public static class ModelStateExtensions
{
    /// <summary>
    /// Извлекает и объединяет сообщения об ошибках модели из словаря ModelState.
    /// </summary>
    /// <param name="modelState">ModelState — словарь ошибок для ввода данных, сопоставленных с формой.</param>
    /// <returns>Строка, содержащая все сообщения об ошибках, разделенные запятыми и пробелами.</returns>
    public static string GetErrorMessages(this ModelStateDictionary modelState)
    {
        // Errors from every key are merged into one line, e.g. "A, B", and blank messages are
        // skipped; an empty ModelState gives an empty string.
        return string.Join(", ", modelState
                                .SelectMany(ms => ms.Value.Errors
                                                    .Select(e => e.ErrorMessage))
                                .Where(errorMessage => !string.IsNullOrWhiteSpace(errorMessage)));
    }
}
