/*
 * Holds one plan row read from pln_ elements, which PlanoKorusConverter copies into a
 * CadastroPlanoRequest.
 */
using ServiceReference1;
using System.Xml.Serialization;

namespace Comum.Data.VO
{
    public class PlanoKorusVO
    {
        public DTODadosLogin DtoLogin { get; set; }

        [XmlElement(ElementName = "pln_cnv_cod", Namespace = "")]
        public string PlnCnvCod { get; set; }

        [XmlElement(ElementName = "pln_cod", Namespace = "")]
        public string PlnCod { get; set; }

        [XmlElement(ElementName = "pln_nome", Namespace = "")]
        public string PlnNome { get; set; }

        [XmlElement(ElementName = "pln_status", Namespace = "")]
        public string PlnStatus { get; set; }
    }
}
