/*
 * XML-mapped exam record. Each property is read from or written to the unqualified element that
 * its XmlElement attribute names.
 */
using System.Xml.Serialization;

namespace Comum.Data.VO
{
    public class ExameKorusVO
    {
        public ServiceReference1.DTODadosLogin DtoLogin { get; set; }

        [XmlElement(ElementName = "smk_cod", Namespace = "")]
        public string SmkCod { get; set; }

        [XmlElement(ElementName = "smk_nome", Namespace = "")]
        public string SmkNome { get; set; }

        /// <summary>
        /// SmkAgd and SmkExameDiaExec are ints, so absent elements deserialize as 0 and any text
        /// present must parse as an integer.
        /// </summary>
        [XmlElement(ElementName = "smk_agd", Namespace = "")]
        public int SmkAgd { get; set; }

        [XmlElement(ElementName = "smk_esp_cod", Namespace = "")]
        public string SmkEspCod { get; set; }

        /// <summary>
        /// The age limits stay strings, so no numeric range is enforced on them here.
        /// </summary>
        [XmlElement(ElementName = "smk_idade_max", Namespace = "")]
        public string SmkIdadeMax { get; set; }

        [XmlElement(ElementName = "smk_idade_min", Namespace = "")]
        public string SmkIdadeMin { get; set; }

        [XmlElement(ElementName = "smk_exame_dia_exec", Namespace = "")]
        public int SmkExameDiaExec { get; set; }

        [XmlElement(ElementName = "smk_inst_operador", Namespace = "")]
        public string SmkInstOperador { get; set; }

        [XmlElement(ElementName = "smk_status", Namespace = "")]
        public string SmkStatus { get; set; }
    }
}
