/*
 * Starts the Radar API: it fixes the culture, checks the token signing key, and then either prints
 * one token for the command-line 'token' form or configures and runs the web host. The host binds
 * route, query and JSON dates through custom converters and routes each controller by module and
 * URL version. It authenticates with JWT bearer tokens and registers AutoMapper and the domain
 * factory. The process returns 1 when the key is missing or short, and 0 otherwise.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Binders;
using Radar.API.Connection.Comercial;
using Radar.API.Controllers.Core;
using Radar.API.Core.Exceptions;
using Radar.API.Core.Helpers;
using Radar.API.Core.JsonConverters;
using Radar.API.Core.RouteConstraints;
using Radar.API.Core.Services;
using Radar.API.Core.TypeConverters;
using Radar.API.Model.Core;
using Radar.API.Model.Dados;
using Radar.API.Model.Types;
using System.ComponentModel;
using System.Globalization;

// The API reads and writes dates as its users' servers do (dd/MM/yyyy), whatever the machine's language, as the desktop programs.
CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("pt-BR");

// appsettings.json is read beside the assembly, wherever the API is started from.
var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });

// The key that signs the tokens: Microsoft.IdentityModel signs HS256 only with 256 bits or more.
var chave = builder.Configuration["ChaveToken"];
// The check runs before the token branch, so even generating a token from the command line needs a
// valid key. Without one the process ends with code 1 before any host is built.
if (chave is null || chave.Length < 32)
{
    Console.Error.WriteLine("A configuração 'ChaveToken' deve ter ao menos 32 caracteres.");
    return 1;
}
// Set on the static field before any TokenService exists, both for the command-line branch and for
// the singleton built through dependency injection.
TokenService._SecretKey = chave;

// "token <empresa> <idUsuario> [numeroSessao] [idIntegrador]" writes a token and ends.
if (args.Length >= 3 && args[0] == "token")
{
    // For example, 'token emp 7' gives IdUsuario 7 and zero for session and integrator. A number
    // that does not parse throws FormatException and ends the process.
    Console.WriteLine(new TokenService(builder.Environment).GenerateToken(new WKCredentials
    {
        Empresa = args[1],
        IdUsuario = uint.Parse(args[2]),
        NumeroSessao = args.Length > 3 ? ulong.Parse(args[3]) : 0,
        IdIntegrador = args.Length > 4 ? ulong.Parse(args[4]) : 0
    }).Token);
    return 0;
}

// Only the loopback address is bound, over plain HTTP, so only clients on the same machine can
// reach the API.
builder.WebHost.UseUrls($"http://127.0.0.1:{builder.Configuration["Porta"]}");

// Registered globally before Build so that model binding of route and query values converts these
// types through the custom converters. EntradaInvalida then answers 400 for any
// InputParseErrorException that binding records.
TypeDescriptor.AddAttributes(typeof(DateOnly), new TypeConverterAttribute(typeof(DateOnlyTypeConverter)));
TypeDescriptor.AddAttributes(typeof(DateTime), new TypeConverterAttribute(typeof(DateTimeTypeConverter)));
TypeDescriptor.AddAttributes(typeof(TimeOnly), new TypeConverterAttribute(typeof(TimeOnlyTypeConverter)));
TypeDescriptor.AddAttributes(typeof(MonthYear), new TypeConverterAttribute(typeof(MonthYearTypeConverter)));

builder.Services.AddControllers(options =>
{
    options.Conventions.Add(new RotaDoModulo());
    options.Filters.Add(new EntradaInvalida());
    // DateTime binds through its type converter, as the other dates do.
    options.ModelBinderProviders.RemoveType<DateTimeModelBinderProvider>();
}).AddJsonOptions(options =>
{
    // These converters handle request and response bodies, which do not go through the type
    // converters registered above.
    var converters = options.JsonSerializerOptions.Converters;
    converters.Add(new DateOnlyJsonConverter());
    converters.Add(new NullableDateOnlyJsonConverter());
    converters.Add(new DateTimeJsonConverter());
    converters.Add(new NullableDateTimeJsonConverter());
    converters.Add(new TimeOnlyJsonConverter());
    converters.Add(new NullableTimeOnlyJsonConverter());
    converters.Add(new MonthYearJsonConverter());
    converters.Add(new NullableMonthYearJsonConverter());
});
// The version is read from the URL segment that RotaDoModulo puts in every route, for example v1.
builder.Services.AddApiVersioning(options =>
{
    options.DefaultApiVersion = new ApiVersion(1);
    options.ApiVersionReader = new UrlSegmentApiVersionReader();
}).AddMvc();
builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme)
    .AddJwtBearer(options => options.TokenValidationParameters = TokenService.GetValidationParameters());
builder.Services.AddAutoMapper(mapperConfig =>
{
    Radar.API.Model.Conciliacao.Profiles.ConciliacaoProfiles.Register(mapperConfig);
    Radar.API.Model.Comercial.Profiles.ComercialProfiles.Register(mapperConfig);
    Radar.API.Model.Custos.Profiles.CustosProfiles.Register(mapperConfig);
    Radar.API.Model.Executivo.Profiles.ExecutivoProfiles.Register(mapperConfig);
    Radar.API.Model.GED.Profiles.GEDProfiles.Register(mapperConfig);
    Radar.API.Model.IRPJ.Profiles.IRPJProfiles.Register(mapperConfig);
    Radar.API.Model.Manutencao.Profiles.ManutencaoProfiles.Register(mapperConfig);
    Radar.API.Model.NFCe.Profiles.NFCeProfiles.Register(mapperConfig);
    Radar.API.Model.Orcamento.Profiles.OrcamentoProfiles.Register(mapperConfig);
    Radar.API.Model.Qualidade.Profiles.QualidadeProfiles.Register(mapperConfig);
});
builder.Services.AddSingleton<ITokenService, TokenService>();
// Each domain type number maps to a function that builds a new domain. Only NotaFiscal and Pedido
// are registered here.
builder.Services.AddSingleton<IDomainFactory<WKBaseParaDados>>(new DomainFactory(builder.Configuration, new()
{
    [(uint)Radar.API.Model.Comercial.DomainType.NotaFiscal] = () => new DomainNotaFiscal(),
    [(uint)Radar.API.Model.Comercial.DomainType.Pedido] = () => new DomainPedido(),
}));
builder.Services.Configure<RouteOptions>(options => options.ConstraintMap.Add(UlongRouteConstraint.NAME, typeof(UlongRouteConstraint)));

var app = builder.Build();
// Stops startup before Run if any registered map leaves a destination member unmapped.
app.Services.GetRequiredService<IMapper>().ConfigurationProvider.AssertConfigurationIsValid();
// Authentication must run before authorization, so that the bearer token's user is known when
// access is checked.
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.Run();
return 0;

/// <summary>
/// Route of every controller: /v{version}/{module of its namespace}/{controller}.
/// </summary>
class RotaDoModulo : IControllerModelConvention
{
    /// <summary>
    /// Each selector's route is replaced, so a [Route] on the controller itself is overwritten. MVC
    /// fills in [controller]: if the module name is Comercial, PedidoController becomes
    /// v{version}/Comercial/Pedido.
    /// </summary>
    public void Apply(ControllerModel controller)
    {
        var modulo = ModuleHelper.GetModuleNameFromControllerType(controller.ControllerType);
        foreach (var selector in controller.Selectors)
            selector.AttributeRouteModel = new AttributeRouteModel(new RouteAttribute($"v{{version:apiVersion}}/{modulo}/[controller]"));
    }
}

/// <summary>
/// A date or time of the request that its parse helper refuses answers 400 with the helper's message.
/// </summary>
class EntradaInvalida : ActionFilterAttribute
{
    public override void OnActionExecuting(ActionExecutingContext context)
    {
        // Only the first InputParseErrorException is reported. Other binding errors are left to
        // the rest of the pipeline.
        var erro = context.ModelState.Values.SelectMany(v => v.Errors).Select(e => e.Exception).OfType<InputParseErrorException>().FirstOrDefault();
        if (erro is not null)
            context.Result = new BadRequestObjectResult(erro.Message);
    }
}

public partial class Program { }
