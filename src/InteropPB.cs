/*
 * Wraps an MwComPlus Invoke object that runs a named method on a bridge object. Callers Add
 * inputs, call InvokePB, then Get outputs, all on the same Invoke instance. InvokePB also attaches
 * the method name, an optionally flattened model, the token-validation flag, the token and the
 * caller IP. By default it turns a non-empty "erro" output into a SmartExcecao.
 */
using Comum.Extensions;
using MwComPlus;
using System.Collections.Generic;

namespace Comum
{
    public class InteropPB
    {
        private bool validarToken = true;
        private bool validarErro = true;

        public bool ValidarToken { get => validarToken; set => validarToken = value; }
        public bool ValidarErro { get => validarErro; set => validarErro = value; }
        public string Token { get; set; }
        public string IpAddress { get; set; }

        protected string objeto;
        protected Invoke objInvoke;

        public InteropPB(string objeto)
        {
            this.objeto = objeto;
            // These are the default library and application, used when only the object name is
            // given.
            objInvoke = new Invoke(this.objeto, Constantes.BIBLIOTECA, Constantes.APPLICATION);
        }

        public InteropPB(string objeto, string biblioteca, string application)
        {
            this.objeto = objeto;
            objInvoke = new Invoke(this.objeto, biblioteca, application);
        }

        public void InvokePB(
            string metodo,
            object model = null,
           bool complexModel = false
        )
        {
            objInvoke.Add(Constantes.METODO, metodo);

            if (model != null)
            {
                // complexModel selects EntityExtensions' recursive dotted-key flattening instead
                // of the one-level property map.
                objInvoke.Add(model.ToDictionary(complexModel));
            }

            objInvoke.Add("ValidarToken", validarToken);
            // The validation flag is always sent, but the token only when validation is on and the
            // token isn't blank.
            if (!string.IsNullOrWhiteSpace(Token) && validarToken)
                objInvoke.Add("Token", Token);
            if (!string.IsNullOrWhiteSpace(IpAddress))
                objInvoke.Add("IP", IpAddress);

            objInvoke.Execute();

            // With ValidarErro off, no exception is raised and callers must read "erro" through
            // Get themselves.
            if (validarErro)
            {
                var codErro = objInvoke.Get("CodErro");
                var erro = objInvoke.Get(Constantes.ERRO);

                if (!string.IsNullOrEmpty(erro)) throw new SmartExcecao(codErro, erro);
            }
        }

        public void Add(string key, object value)
        {
            objInvoke.Add(key, value);
        }

        public void Add(Dictionary<string, object> keyValuePairs)
        {
            objInvoke.Add(keyValuePairs);
        }

        public string Get(string key)
        {
            return objInvoke.Get(key);
        }
    }
}
