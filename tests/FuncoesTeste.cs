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
        /// <summary>
        /// One plain property, one nested object, an object array and a value array, so each branch
        /// of the flattening is exercised.
        /// </summary>
        private class Pedido
        {
            public string Nome { get; set; }
            public Cliente Cliente { get; set; }
            public Item[] Itens { get; set; }
            public int[] Qtds { get; set; }
        }

        [Fact]
        public void ToDictionary_PlanoOuComChavesPontuadas()
        {
            var pedido = new Pedido { Nome = "A", Cliente = new Cliente { Nome = "B" }, Itens = new[] { new Item { Cod = "1" }, new Item { Cod = "2" } }, Qtds = new[] { 3 } };

            var plano = pedido.ToDictionary();
            Assert.Equal("A", plano["Nome"]);
            // Without flattening, a nested object stays as the same reference instead of being
            // split into keys.
            Assert.Same(pedido.Cliente, plano["Cliente"]);

            // With true, names are dotted under their owner, and arrays get a 1-based index and
            // one length key. For example, Qtds {3} gives Qtds1.Qtds.length 1 and Qtds1 3, because
            // a plain value goes under the indexed key alone.
            var complexo = pedido.ToDictionary(true);
            Assert.Equal(new Dictionary<string, object>
            {
                { "Pedido.Nome", "A" }, { "Cliente.Nome", "B" }, { "Itens1.Itens.length", 2 }, { "Itens1.Cod", "1" }, { "Itens2.Cod", "2" }, { "Qtds1.Qtds.length", 1 }, { "Qtds1", 3 }
            }, complexo);
        }

        [Fact]
        public void GerarNomeArquivo_MontaOCaminhoOuRecusaNomeExistente()
        {
            // The name is uppercased and put under the fixed temp folder. With no name, a
            // generated one starting with Velvibex is used.
            Assert.Equal(@"C:\Smart\temp\LAUDO.PDF", Funcoes.GerarNomeArquivo("laudo.pdf"));
            Assert.StartsWith(@"C:\Smart\temp\Velvibex", Funcoes.GerarNomeArquivo());

            // Off Windows this path is a plain file name in the working directory.
            var existente = @"C:\Smart\temp\EXISTENTE.PDF";
            File.WriteAllText(existente, "");
            try
            {
                // A name whose file already exists is refused with SmartExcecao code ARQDUP.
                Assert.Equal("ARQDUP", Assert.Throws<SmartExcecao>(() => Funcoes.GerarNomeArquivo("existente.pdf")).CodErro);
            }
            finally
            {
                // Deleted in finally so that a failed assert doesn't leave the file behind to
                // break the next run.
                File.Delete(existente);
            }
        }
    }
}
