/*
 * Turns a SmartExcecao into an HTTP reply whose body is the exception's Data.
 */
using Microsoft.AspNetCore.Mvc;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Extensions
{
  public static class ControllerBaseExtension
  {
    private static readonly IList<string> _Proibido = new List<string>() { "LOGIN005", "LOGIN008", "LOGIN009" };
    private static readonly IList<string> _NaoAutorizado = new List<string>() { "LOGIN", "SES", "VALSES01" };
    public static ActionResult ResponseError(this ControllerBase controller, SmartExcecao excecao = null)
    {
      if (excecao == null) return controller.BadRequest();

      var erro = excecao.CodErro;
      IDictionary data = excecao.Data;

      // Forbidden codes are tested first. So LOGIN005 gives 403 even though it starts with LOGIN,
      // LOGIN001 or SES12 give 401, other codes give 400, and no exception gives a bare 400.
      if (_Proibido.Contains(erro)) return controller.StatusCode(403, data);

      if (_NaoAutorizado.Any(x => erro.StartsWith(x) || erro == x))
        return controller.StatusCode(401, data);

      return controller.BadRequest(data);
    }
  }
}
