/*
 * The web parts: the X-AUTH-TOKEN filter, its Swagger header and the error replies.
 */
using Comum.Doc;
using Comum.Extensions;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.AspNetCore.Mvc.Authorization;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Routing;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Comum.Testes
{
    public class WebTeste
    {
        /// <summary>
        /// Marked on the class, so every action of this controller needs the token.
        /// </summary>
        [AutorizacaoVelvibex]
        private class Marcado : ControllerBase
        {
            public void Acao() { }
        }

        private class Livre : ControllerBase
        {
            [AutorizacaoVelvibex]
            public void Marcada() { }
            public void Acao() { }
        }

        /// <summary>
        /// Runs the filter on a bare context for one action. A null token leaves the header out,
        /// and a null result means the filter let the call through.
        /// </summary>
        private static IActionResult Autorizar(Type controlador, string acao, string token)
        {
            var http = new DefaultHttpContext();
            if (token != null) http.Request.Headers["X-AUTH-TOKEN"] = token;
            var descritor = new ControllerActionDescriptor { ControllerTypeInfo = controlador.GetTypeInfo(), MethodInfo = controlador.GetMethod(acao) };
            var contexto = new AuthorizationFilterContext(new ActionContext(http, new RouteData(), descritor), new List<IFilterMetadata>());

            new FiltroAutorizacaoVelvibex().OnAuthorization(contexto);

            return contexto.Result;
        }

        [Fact]
        public void Filtro_ExigeOTokenSoNasAcoesMarcadas()
        {
            // The attribute counts on the action or on its controller. A missing or blank header
            // gives 401, any other value passes, and unmarked actions are not checked; whether the
            // session is open is not checked here.
            Assert.IsType<UnauthorizedResult>(Autorizar(typeof(Livre), "Marcada", null));
            Assert.IsType<UnauthorizedResult>(Autorizar(typeof(Marcado), "Acao", " "));
            Assert.Null(Autorizar(typeof(Marcado), "Acao", "abc"));
            Assert.Null(Autorizar(typeof(Livre), "Acao", null));
        }

        private static IList<OpenApiParameter> Documentar(params IFilterMetadata[] filtros)
        {
            // Only the filter descriptors are set, and the null schema parts show AdicionarHeader
            // uses none of them in these cases.
            var acao = new ActionDescriptor { FilterDescriptors = filtros.Select(f => new Microsoft.AspNetCore.Mvc.Filters.FilterDescriptor(f, FilterScope.Action)).ToList() };
            var operacao = new OpenApiOperation();

            new AdicionarHeader().Apply(operacao, new OperationFilterContext(new ApiDescription { ActionDescriptor = acao }, null, null, null));

            return operacao.Parameters;
        }

        [Fact]
        public void AdicionarHeader_SoNasOperacoesAutorizadasENaoAnonimas()
        {
            // An AuthorizeFilter adds exactly one required header parameter, X-AUTH-TOKEN.
            var header = Assert.Single(Documentar(new AuthorizeFilter()));
            Assert.Equal("X-AUTH-TOKEN", header.Name);
            Assert.Equal(ParameterLocation.Header, header.In);
            Assert.True(header.Required);

            // AllowAnonymousFilter overrides AuthorizeFilter, and with no filters nothing is
            // added.
            Assert.Empty(Documentar(new AuthorizeFilter(), new AllowAnonymousFilter()));
            Assert.Empty(Documentar());
        }

        private class Controlador : ControllerBase { }

        [Fact]
        public void ResponseError_SeparaProibidoNaoAutorizadoEInvalido()
        {
            var controlador = new Controlador();

            // LOGIN005 maps to 403 with a body carrying the code, plus the message twice, under
            // MsgErro and Message.
            var proibido = Assert.IsType<ObjectResult>(controlador.ResponseError(new SmartExcecao("LOGIN005", "Usuário bloqueado")));
            Assert.Equal(403, proibido.StatusCode);
            var corpo = Assert.IsAssignableFrom<IDictionary>(proibido.Value);
            Assert.Equal("LOGIN005", corpo["CodErro"]);
            Assert.Equal("Usuário bloqueado", corpo["MsgErro"]);
            Assert.Equal("Usuário bloqueado", corpo["Message"]);

            // Each of these codes gives an ObjectResult with status 401, which keeps the error
            // body, rather than a bare UnauthorizedResult.
            foreach (var codigo in new[] { "LOGIN001", "SES12", "VALSES01" })
                Assert.Equal(401, Assert.IsType<ObjectResult>(controlador.ResponseError(new SmartExcecao(codigo, "x"))).StatusCode);

            // Other codes such as ARQDUP give 400 with a body, and with no argument the reply is a
            // bare 400.
            Assert.IsType<BadRequestObjectResult>(controlador.ResponseError(new SmartExcecao("ARQDUP", "x")));
            Assert.IsType<BadRequestResult>(controlador.ResponseError());
        }
    }
}
