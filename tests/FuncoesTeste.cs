/*
 * Model flattening and temp file names.
 */
using Comum.Extensions;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Comum.Testes
{
    public class FuncoesTeste
    {
        private class Item { public string Cod { get; set; } }
        private class Cliente { public string Nome { get; set; } }
        private class Pedido
        {
            public string Nome { get; set; }
            public Cliente Cliente { get; set; }
            public Item[] Itens { get; set; }
        }

        [Fact]
        public void ToDictionary_PlanoOuComChavesPontuadas()
        {
            var pedido = new Pedido { Nome = "A", Cliente = new Cliente { Nome = "B" }, Itens = new[] { new Item { Cod = "1" }, new Item { Cod = "2" } } };

            var plano = pedido.ToDictionary();
            Assert.Equal("A", plano["Nome"]);
            Assert.Same(pedido.Cliente, plano["Cliente"]);

            var complexo = pedido.ToDictionary(true);
            Assert.Equal(new Dictionary<string, object>
            {
                { "Pedido.Nome", "A" }, { "Cliente.Nome", "B" }, { "Itens1.Itens.length", 2 }, { "Itens1.Cod", "1" }, { "Itens2.Cod", "2" }
            }, complexo);
        }

        [Fact]
        public void GerarNomeArquivo_MontaOCaminhoOuRecusaNomeExistente()
        {
            Assert.Equal(@"C:\Smart\temp\LAUDO.PDF", Funcoes.GerarNomeArquivo("laudo.pdf"));
            Assert.StartsWith(@"C:\Smart\temp\Velvibex", Funcoes.GerarNomeArquivo());

            var existente = Path.GetTempFileName();
            try
            {
                Assert.Equal("ARQDUP", Assert.Throws<SmartExcecao>(() => Funcoes.GerarNomeArquivo(existente)).CodErro);
            }
            finally
            {
                File.Delete(existente);
            }
        }
    }
}
