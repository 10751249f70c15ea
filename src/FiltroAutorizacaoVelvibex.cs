/*
 * Authorization filter that answers 401 to any action marked with AutorizacaoVelvibex, on the
 * method or on its controller, when the X-AUTH-TOKEN header is missing or blank.
 */
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using System;
using System.Linq;
using System.Reflection;

namespace Comum
{
    public class FiltroAutorizacaoVelvibex : IAuthorizationFilter
    {
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            var acao = (ControllerActionDescriptor)context.ActionDescriptor;

            // A mark on either the action method or the controller class is enough.
            bool existeVelvibexAuthorizattion = acao.MethodInfo.GetCustomAttributes<AutorizacaoVelvibex>()
                                                             .Union(acao.ControllerTypeInfo.GetCustomAttributes<AutorizacaoVelvibex>())
                                                             .Any();

            string header_token = context.HttpContext.Request.Headers["X-AUTH-TOKEN"];

            // Only the header's presence is checked here. Setting Result stops the pipeline before
            // the action runs, and unmarked actions always pass.
            if (existeVelvibexAuthorizattion && String.IsNullOrWhiteSpace(header_token))
            {
                context.Result = new Microsoft.AspNetCore.Mvc.UnauthorizedResult();
            }
        }
    }
}
