/*
 * Session life cycle and bridge calls, run as the back end's tests run them: from BaseTeste's fake
 * request, against the bridge stand-in.
 */
using Comum.Modelo;
using Comum.Teste;
using Microsoft.AspNetCore.Http;
using Xunit;

namespace Comum.Testes
{
    /// <summary>
    /// Uses BaseTeste's contextAccessor, a fake request. The tests rely on _Setup leaving an open
    /// session's token in its X-AUTH-TOKEN header.
    /// </summary>
    public class SessaoTeste : BaseTeste
    {
        /// <summary>
        /// Exposes BaseServico's _interop so tests can call InvokePB and read back what it sent;
        /// uof_teste is passed to the base.
        /// </summary>
        private class ServicoTeste : BaseServico
        {
            public ServicoTeste(IHttpContextAccessor httpContextAccessor) : base(httpContextAccessor, "uof_teste") { }
            public InteropPB Interop => _interop;
        }

        private string Token => contextAccessor.HttpContext.Request.Headers["X-AUTH-TOKEN"];

        private SessaoModel Autenticar(string senha = "123")
        {
            return new BaseSessaoServico(contextAccessor).Autenticar(new LoginModel { Login = "medico", Senha = senha, App = "web_laudos" });
        }

        [Fact]
        public void Autenticar_DevolveTokenETokenRenew()
        {
            var sessao = Autenticar();

            Assert.False(string.IsNullOrEmpty(sessao.Token));
            Assert.False(string.IsNullOrEmpty(sessao.TokenRenew));
            // Access and renewal tokens are separate values, so neither can stand in for the
            // other.
            Assert.NotEqual(sessao.Token, sessao.TokenRenew);
        }

        [Fact]
        public void Autenticar_SemSenha_LancaSmartExcecao()
        {
            // A blank password counts as missing and fails with LOGIN001.
            Assert.Equal("LOGIN001", Assert.Throws<SmartExcecao>(() => Autenticar(" ")).CodErro);
        }

        [Fact]
        public void Renovar_TrocaOParUmaSoVez()
        {
            var sessao = Autenticar();

            var nova = new BaseSessaoServico(contextAccessor).Renovar(sessao.TokenRenew);

            Assert.False(string.IsNullOrEmpty(nova.TokenRenew));
            Assert.NotEqual(sessao.Token, nova.Token);
            Assert.NotEqual(sessao.TokenRenew, nova.TokenRenew);
            // Renovar consumes the renewal token, so a second use of the old one fails with
            // SES001.
            var e = Assert.Throws<SmartExcecao>(() => new BaseSessaoServico(contextAccessor).Renovar(sessao.TokenRenew));
            Assert.Equal("SES001", e.CodErro);
        }

        [Fact]
        public void Finalizar_FechaASessaoDoToken()
        {
            _Setup("medico", "123");
            // This first call must pass, showing that the session from _Setup is open before
            // Finalizar.
            new ServicoTeste(contextAccessor).Interop.InvokePB("Consultar");

            new BaseSessaoServico(contextAccessor).Finalizar(Token);

            // Once the session under that token is gone, the token-checked call fails with
            // VALSES01.
            var e = Assert.Throws<SmartExcecao>(() => new ServicoTeste(contextAccessor).Interop.InvokePB("Consultar"));
            Assert.Equal("VALSES01", e.CodErro);
        }

        [Fact]
        public void InvokePB_LevaMetodoModeloTokenDoSetupEIP()
        {
            _Setup("medico", "123");
            var interop = new ServicoTeste(contextAccessor).Interop;
            interop.Add("extra", 1);

            // InvokePB sends metodo, the model's properties under their own names, values added
            // earlier, ValidarToken, the header token and the request IP.
            interop.InvokePB("Consultar", new LoginModel { Login = "x" });

            Assert.Equal("Consultar", interop.Get("metodo"));
            Assert.Equal("x", interop.Get("Login"));
            // Get returns text, so the int 1 reads as "1" and the bool as "True".
            Assert.Equal("1", interop.Get("extra"));
            Assert.Equal("True", interop.Get("ValidarToken"));
            Assert.Equal(Token, interop.Get("Token"));
            Assert.Equal("127.0.0.1", interop.Get("IP"));
        }

        [Fact]
        public void InvokePB_ValidarErroEValidarTokenDesligados()
        {
            // A token with no open session, so any token-checked call fails.
            contextAccessor.HttpContext.Request.Headers["X-AUTH-TOKEN"] = "fechado";

            var semErro = new ServicoTeste(contextAccessor).Interop;
            // With ValidarErro off, InvokePB returns without throwing and the error stays readable
            // in CodErro.
            semErro.ValidarErro = false;
            semErro.InvokePB("Consultar");
            Assert.Equal("VALSES01", semErro.Get("CodErro"));

            var semToken = new ServicoTeste(contextAccessor).Interop;
            // With ValidarToken off, no Token is sent, so the session check is skipped and no erro
            // is set.
            semToken.ValidarToken = false;
            semToken.InvokePB("Consultar");
            Assert.Null(semToken.Get("Token"));
            Assert.Null(semToken.Get("erro"));
        }
    }
}
