/*
 * Exception that carries a bridge error code and message; its Data becomes the reply body in
 * ResponseError.
 */
using System;
using System.Collections;

namespace Comum
{
    public class SmartExcecao : Exception
    {
        public string CodErro { get; set; }
        public string MsgErro { get; set; }

        public SmartExcecao(string codigo, string mensagem) : base(mensagem)
        {
            CodErro = codigo;
            MsgErro = mensagem;
        }

        /// <summary>
        /// Data is rebuilt from the three properties on every read, so entries added through Data
        /// are not kept.
        /// </summary>
        public override IDictionary Data => new System.Collections.Generic.Dictionary<string, string>() {
            {"CodErro", CodErro},
            {"MsgErro", MsgErro},
            {"Message", Message}
        };
    }
}
