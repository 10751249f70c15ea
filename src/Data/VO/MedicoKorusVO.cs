/*
 * XML-mapped physician record. Every field is a string bound to the unqualified element named in
 * its XmlElement attribute, and DtoLogin, which has no such attribute, uses its property name.
 */
using System.Xml.Serialization;

namespace Comum.Data.VO
{
    public class MedicoKorusVO
    {
        public ServiceReference1.DTODadosLogin DtoLogin { get; set; }

        [XmlElement(ElementName = "psv_cod", Namespace = "")]
        public string PsvCod { get; set; }

        [XmlElement(ElementName = "psv_nome", Namespace = "")]
        public string PsvNome { get; set; }

        [XmlElement(ElementName = "psv_sexo", Namespace = "")]
        public string PsvSexo { get; set; }

        [XmlElement(ElementName = "psv_crm", Namespace = "")]
        public string PsvCrm { get; set; }

        [XmlElement(ElementName = "psv_uf", Namespace = "")]
        public string PsvUf { get; set; }

        [XmlElement(ElementName = "psv_esp", Namespace = "")]
        public string PsvEsp { get; set; }

        [XmlElement(ElementName = "psv_esp_nome", Namespace = "")]
        public string PsvEspNome { get; set; }

        /// <summary>
        /// The property name PsvTipoMedico differs from its element psv_tipo. XML uses the element
        /// name, while reflection-based flattening such as ToDictionary uses the property name.
        /// </summary>
        [XmlElement(ElementName = "psv_tipo", Namespace = "")]
        public string PsvTipoMedico { get; set; }

        /// <summary>
        /// The three phones and the mobile are separate fields rather than a list, so each travels
        /// under its own key.
        /// </summary>
        [XmlElement(ElementName = "psv_fone1", Namespace = "")]
        public string PsvFone1 { get; set; }

        [XmlElement(ElementName = "psv_fone2", Namespace = "")]
        public string PsvFone2 { get; set; }

        [XmlElement(ElementName = "psv_fone3", Namespace = "")]
        public string PsvFone3 { get; set; }

        [XmlElement(ElementName = "psv_celular", Namespace = "")]
        public string PsvCelular { get; set; }

        [XmlElement(ElementName = "psv_conselho", Namespace = "")]
        public string PsvConselho { get; set; }
    }
}
