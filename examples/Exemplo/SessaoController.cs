/*
 * Signs in, renews and ends a session through BaseSessaoServico; bridge errors become replies
 * through ResponseError.
 */
using Comum;
using Comum.Extensions;
using Comum.Interfaces;
using Comum.Modelo;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Exemplo
{
    /// <summary>
    /// With endpoint routing turned off in Program, these attribute routes are served through
    /// UseMvc.
    /// </summary>
    [Route("sessao")]
    public class SessaoController : ControllerBase
    {
        private readonly IBaseSessaoServico _servico;

        public SessaoController(IBaseSessaoServico servico)
        {
            _servico = servico;
        }

        [HttpPost]
        public ActionResult Autenticar([FromBody] LoginModel login)
        {
            // A SmartExcecao from the bridge becomes a reply through ResponseError. Per the tests,
            // LOGIN001 gives 401, LOGIN005 gives 403 and ARQDUP gives 400.
            try { return Ok(_servico.Autenticar(login)); }
            catch (SmartExcecao e) { return this.ResponseError(e); }
        }

        [HttpPost("renovar")]
        public ActionResult Renovar([FromBody] SessaoModel sessao)
        {
            // Only TokenRenew of the posted model is used. After a renewal, the old renewal token
            // fails with SES001.
            try { return Ok(_servico.Renovar(sessao.TokenRenew)); }
            catch (SmartExcecao e) { return this.ResponseError(e); }
        }

        /// <summary>
        /// Authorize makes Swagger document the X-AUTH-TOKEN header. AutorizacaoVelvibex makes the
        /// filter reply 401 when that header is missing or blank.
        /// </summary>
        [HttpDelete, Authorize, AutorizacaoVelvibex]
        public ActionResult Finalizar()
        {
            try
            {
                // The session is closed by the access token, read here from the same header the
                // filter checked.
                _servico.Finalizar(Request.Headers["X-AUTH-TOKEN"]);
                return Ok();
            }
            catch (SmartExcecao e) { return this.ResponseError(e); }
        }
    }
}
