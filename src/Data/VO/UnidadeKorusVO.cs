/*
 * Holds one unit row read from str_ elements, which UnidadeKorusConverter copies into a
 * CadastroUnidadeRequest.
 */
using ServiceReference1;
using System.Xml.Serialization;

namespace Comum.Data.VO
{
    public class UnidadeKorusVO
    {
        public DTODadosLogin DtoLogin { get; set; }

        [XmlElement(ElementName = "str_cod", Namespace = "")]
        public string StrCod { get; set; }

        [XmlElement(ElementName = "str_nome", Namespace = "")]
        public string StrNome { get; set; }

        [XmlElement(ElementName = "str_status", Namespace = "")]
        public string StrStatus { get; set; }
    }
}
