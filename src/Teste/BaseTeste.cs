/*
 * Test base that fakes an HTTP request for services and can log in to place a real token in its
 * header.
 */
using Comum.Modelo;
using Microsoft.AspNetCore.Http;
using System.Net;

namespace Comum.Teste
{
    public class BaseTeste
    {        
        public HttpContextAccessor contextAccessor;

        public BaseTeste()
        {
            contextAccessor = new HttpContextAccessor();
            contextAccessor.HttpContext = new DefaultHttpContext();
            // BaseServico calls ToString on the remote address, so it must be set to a non-null
            // value.
            contextAccessor.HttpContext.Connection.RemoteIpAddress = IPAddress.Parse("127.0.0.1");
            contextAccessor.HttpContext.Request.Headers["X-AUTH-TOKEN"] = "";
        }

        protected void _Setup(string login, string senha, string app = "web_laudos")
        {
            BaseSessaoServico servico = new BaseSessaoServico(contextAccessor);

            LoginModel loginModel = new LoginModel()
            {
                App = app,
                Login = login,
                Senha = senha
            };

            var session = servico.Autenticar(loginModel);

            // Services copy the header in their constructor, so only services built after _Setup
            // carry this token.
            contextAccessor.HttpContext.Request.Headers["X-AUTH-TOKEN"] = session.Token;
        }
    }
}
