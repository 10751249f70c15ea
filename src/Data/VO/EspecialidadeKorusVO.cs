/*
 * XML-mapped specialty record that pairs login data with unqualified elements named by XmlElement.
 */
using System.Xml.Serialization;

namespace Comum.Data.VO
{
    public class EspecialidadeKorusVO
    {
        public ServiceReference1.DTODadosLogin DtoLogin { get; set; }

        [XmlElement(ElementName = "ctf_cod", Namespace = "")]
        public string CtfCod { get; set; }

        [XmlElement(ElementName = "ctf_nome", Namespace = "")]
        public string CtfNome { get; set; }

        [XmlElement(ElementName = "ctf_del_logica", Namespace = "")]
        public string CtfDelLogica { get; set; }
    }
}
