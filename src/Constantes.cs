/*
 * Shared string constants: a library file name, a function name, and two short labels.
 */
namespace Comum
{
    public static class Constantes
    {
        public const string BIBLIOTECA = "webservices.pbd";
        public const string APPLICATION = "webservices11.ucom_invoke_function";

        public const string METODO = "metodo";
        public const string ERRO = "erro";
    }
}
