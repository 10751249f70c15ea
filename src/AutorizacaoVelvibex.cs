/*
 * Marker attribute that makes FiltroAutorizacaoVelvibex require a non-blank X-AUTH-TOKEN header.
 */
namespace Comum
{
    public class AutorizacaoVelvibex : System.Attribute
    {
        public AutorizacaoVelvibex(){}
    }
}
