/*
 * Example host of Comum's web parts: the session service, the X-AUTH-TOKEN filter and the Swagger
 * header. MVC runs without endpoint routing so that [Authorize] becomes the AuthorizeFilter that
 * AdicionarHeader looks for; the policy lets every request through, since FiltroAutorizacaoVelvibex
 * does the token check.
 */
using Comum;
using Comum.Doc;
using Comum.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddHttpContextAccessor();
builder.Services.AddScoped<IBaseSessaoServico, BaseSessaoServico>();
builder.Services.AddAuthorization(o => o.DefaultPolicy = new AuthorizationPolicyBuilder().RequireAssertion(_ => true).Build());
builder.Services.AddMvc(o =>
{
    o.EnableEndpointRouting = false;
    o.Filters.Add<FiltroAutorizacaoVelvibex>();
});
builder.Services.AddSwaggerGen(c => c.OperationFilter<AdicionarHeader>());

var app = builder.Build();
app.UseSwagger();
app.UseMvc();
app.Run();
