/*
 * Runs the session life cycle on the bridge. Autenticar trades credentials for an access token and
 * a renewal token, Renovar trades a renewal token for a new pair, and Finalizar ends a session.
 * Each call adds its inputs to the shared InteropPB, invokes the bridge, then reads its outputs.
 */
using Comum.Interfaces;
using Comum.Modelo;
using Microsoft.AspNetCore.Http;
using System.Reflection;

namespace Comum
{
  public class BaseSessaoServico : BaseServico, IBaseSessaoServico
  {
    public BaseSessaoServico(IHttpContextAccessor httpContextAccessor) : base(httpContextAccessor, "uof_ws") { }

    public SessaoModel Autenticar(LoginModel login)
    {
      _interop.Add("login", login.Login);
      _interop.Add("senha", login.Senha);
      _interop.Add("app", login.App);
      // The remote method name is this method's own name, so renaming Autenticar or Finalizar
      // changes what the bridge is asked to run.
      _interop.InvokePB(MethodBase.GetCurrentMethod().Name);

      string erro = _interop.Get(Constantes.ERRO);
      if (!string.IsNullOrEmpty(erro)) throw new SmartExcecao(_interop.Get("CodErro"), erro);

      return new SessaoModel { Token = _interop.Get("token"), TokenRenew = _interop.Get("token_renew") };
    }

    public SessaoModel Renovar(string tokenRenew)
    {
      // The renewal token is sent under the key "token", while InvokePB still adds the header
      // token separately as "Token".
      _interop.Add("token", tokenRenew);
      _interop.InvokePB("RenovarSessaoApi");

      return new SessaoModel { Token = _interop.Get("token"), TokenRenew = _interop.Get("tokenRenovacao") };
    }

    public void Finalizar(string token)
    {
      _interop.Add("token", token);
      _interop.InvokePB(MethodBase.GetCurrentMethod().Name);
    }
  }
}
