/*
 * Session contract: log in to get a session, renew it by token, and end it by token.
 */
using Comum.Interfaces;
using Comum.Modelo;

namespace Comum.Interfaces
{
    public interface IBaseSessaoServico : IBaseServico
    {
        SessaoModel Autenticar(LoginModel login);
        SessaoModel Renovar(string tokenRenew);
        void Finalizar(string token);
    }
}
