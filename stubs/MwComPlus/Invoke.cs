/*
 * Stand-in for MwComPlus.Invoke, the COM bridge that runs a method of a PowerBuilder object, which
 * can't be had here. It keeps the named values of one Invoke and, on Execute, runs in memory the
 * session methods that Comum calls (Autenticar, RenovarSessaoApi, Finalizar); any other method
 * leaves the values as they are. Open sessions are shared by every Invoke of the process.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace MwComPlus
{
    public class Invoke
    {
        private record Sessao(string Login, string App, string TokenRenovacao);

        // Open sessions by access token.
        private static readonly ConcurrentDictionary<string, Sessao> sessoes = new ConcurrentDictionary<string, Sessao>();

        private readonly Dictionary<string, object> valores = new Dictionary<string, object>();

        public Invoke(string objeto, string biblioteca, string application) { }

        public void Add(string key, object value)
        {
            valores[key] = value;
        }

        public void Add(Dictionary<string, object> keyValuePairs)
        {
            foreach (var kvp in keyValuePairs) valores[kvp.Key] = kvp.Value;
        }

        public string Get(string key)
        {
            return valores.TryGetValue(key, out var valor) ? valor?.ToString() : null;
        }

        public void Execute()
        {
            var token = Get("Token");
            if (Equals(valores.GetValueOrDefault("ValidarToken"), true) && token != null && !sessoes.ContainsKey(token))
            {
                Erro("VALSES01", "Sessão inválida ou expirada");
                return;
            }

            switch (Get("metodo"))
            {
                case "Autenticar":
                    if (string.IsNullOrWhiteSpace(Get("login")) || string.IsNullOrWhiteSpace(Get("senha")))
                        Erro("LOGIN001", "Login e senha são obrigatórios");
                    else
                        Abrir(new Sessao(Get("login"), Get("app"), NovoToken()), "token_renew");
                    break;

                case "RenovarSessaoApi":
                    var aberta = sessoes.FirstOrDefault(s => s.Value.TokenRenovacao == Get("token"));
                    if (aberta.Key == null || !sessoes.TryRemove(aberta.Key, out var sessao))
                        Erro("SES001", "Token de renovação inválido");
                    else
                        Abrir(sessao with { TokenRenovacao = NovoToken() }, "tokenRenovacao");
                    break;

                case "Finalizar":
                    sessoes.TryRemove(Get("token") ?? "", out _);
                    break;
            }
        }

        private void Abrir(Sessao sessao, string chaveRenovacao)
        {
            var token = NovoToken();
            sessoes[token] = sessao;
            valores["token"] = token;
            valores[chaveRenovacao] = sessao.TokenRenovacao;
        }

        private void Erro(string codigo, string mensagem)
        {
            valores["erro"] = mensagem;
            valores["CodErro"] = codigo;
        }

        private static string NovoToken()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
