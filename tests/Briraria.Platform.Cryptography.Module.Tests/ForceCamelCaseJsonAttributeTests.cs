/*
 * Runs OnResultExecuting of ForceCamelCaseJsonAttribute on a bare result context and checks the
 * result it leaves behind. An ObjectResult is replaced by a JSON ContentResult with camel-cased
 * names and the same status code. Other results pass through as the same instance.
 */
using Briraria.Platform.Cryptography.Module.Filters;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Routing;

namespace Briraria.Platform.Cryptography.Module.Tests;

/// <summary>
/// Принудительная сериализация результатов в camelCase.
/// </summary>
public class ForceCamelCaseJsonAttributeTests
{
    /// <summary>
    /// Builds the smallest ActionContext that ResultExecutingContext accepts, with no filters and a
    /// plain object as the controller, then returns whatever the filter left in context.Result.
    /// </summary>
    private static IActionResult Execute(IActionResult result)
    {
        var actionContext = new ActionContext(new DefaultHttpContext(), new RouteData(), new ActionDescriptor());
        var context = new ResultExecutingContext(actionContext, [], result, new object());
        new ForceCamelCaseJsonAttribute().OnResultExecuting(context);
        return context.Result;
    }

    [Fact]
    public void ObjectResultBecomesCamelCaseJsonWithTheSameStatusCode()
    {
        var value = new { SurName = "Ivanov", Tags = new Dictionary<string, int> { ["KeyUsage"] = 1 } };

        var content = Assert.IsType<ContentResult>(Execute(new ObjectResult(value) { StatusCode = 201 }));

        // Dictionary keys are camel-cased as well as property names, so KeyUsage becomes keyUsage.
        Assert.Equal("""{"surName":"Ivanov","tags":{"keyUsage":1}}""", content.Content);
        Assert.Equal("application/json", content.ContentType);
        Assert.Equal(201, content.StatusCode);
    }

    [Fact]
    public void OtherResultsAreLeftAsTheyAre()
    {
        var result = new StatusCodeResult(204);

        Assert.Same(result, Execute(result));
    }
}
