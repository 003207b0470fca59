/*
 * Checks that GetErrorMessages joins error messages from every ModelState key with ", " and skips
 * whitespace-only messages.
 */
using Briraria.Platform.Cryptography.Module.Extensions;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Briraria.Platform.Cryptography.Module.Tests;

/// <summary>
/// Объединение сообщений об ошибках ModelState.
/// </summary>
public class ModelStateExtensionsTests
{
    [Fact]
    public void ErrorsUnderAllKeysAreJoinedAndBlankOnesSkipped()
    {
        var modelState = new ModelStateDictionary();
        modelState.AddModelError("File", "A");
        // The blank message under CertId is dropped, so the result is "A, B" with no empty slot.
        modelState.AddModelError("CertId", " ");
        modelState.AddModelError("CertId", "B");

        Assert.Equal("A, B", modelState.GetErrorMessages());
    }
}
