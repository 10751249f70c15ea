/*
 * Base for services that call the bridge. The constructor reads the current request once and seeds
 * an InteropPB for the given object with the caller's IP and X-AUTH-TOKEN header, so later header
 * changes never reach an existing service.
 */
using Comum.Interfaces;
using Comum.Modelo;
using Microsoft.AspNetCore.Http;

namespace Comum
{
    public class BaseServico : IBaseServico
    {
        protected HttpContext _httpContext;
        protected InteropPB _interop;

        public BaseServico(IHttpContextAccessor httpContextAccessor, string objeto)
        {
            _httpContext = httpContextAccessor.HttpContext;

            _interop = new InteropPB(objeto)
            {
                IpAddress = _httpContext.Connection.RemoteIpAddress.ToString(),
                Token = _httpContext.Request.Headers["X-AUTH-TOKEN"]
            };
        }
    }
}
