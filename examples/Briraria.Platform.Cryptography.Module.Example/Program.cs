using Briraria.Platform.Cryptography.Module.Dependencies;
using Briraria.Platform.Cryptography.Module.Interfaces;
using Briraria.Platform.Fdulz.Abstractions;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllers();
builder.Services.AddMemoryCache();
builder.Services.AddSingleton<ICryptoServicePlatformFactory, ExampleCryptoServicePlatformFactory>();
builder.Services.AddSingleton<IBellariaProxyForwarder, ExampleBellariaProxyForwarder>();
builder.Services.AddSingleton<IFdulzClient, ExampleFdulzClient>();
// ICryptoApiParamsValidationService is optional: ApiCryptographyDependencies gets null without it.
builder.Services.AddScoped<ApiCryptographyDependencies>();

var app = builder.Build();

app.MapControllers();
app.Run();

// The caller's own implementations of the interfaces that the module takes (they have no members).
internal sealed class ExampleCryptoServicePlatformFactory : ICryptoServicePlatformFactory;
internal sealed class ExampleBellariaProxyForwarder : IBellariaProxyForwarder;
internal sealed class ExampleFdulzClient : IFdulzClient;
