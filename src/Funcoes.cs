/*
 * Builds a file path under C:\Smart\temp without creating the file.
 */
using System;
using System.IO;

namespace Comum
{
    public static class Funcoes
    {
        public static String GerarNomeArquivo(String arquivo = "")
        {
            // With no name given, a GUID plus a timestamp is generated again until no file exists
            // at that path.
            if (string.IsNullOrWhiteSpace(arquivo))
            {
                do
                {
                    arquivo = @"C:\Smart\temp\Velvibex" + Guid.NewGuid().ToString() + "_" + DateTime.Now.ToString("yyyyMMddhhmmssfff");
                }
                while (File.Exists(arquivo));
            }
            else
            {
                // "laudo.pdf" becomes C:\Smart\temp\LAUDO.PDF, and a name already in that folder
                // throws ARQDUP.
                arquivo = @"C:\Smart\temp\" + arquivo.ToUpper();

                if (File.Exists(arquivo))
                    throw new SmartExcecao("ARQDUP", "Nome do arquivo já existe no servidor");
            }

            return arquivo;
        }
    }
}
