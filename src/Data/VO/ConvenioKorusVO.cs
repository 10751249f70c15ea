/*
 * XML-mapped insurer record. Each property binds to the unqualified element named in its
 * XmlElement attribute.
 */
using System.Xml.Serialization;

namespace Comum.Data.VO
{
    public class ConvenioKorusVO
    {
        /// <summary>
        /// This property has no XmlElement attribute, so XmlSerializer uses the property name as
        /// the element name.
        /// </summary>
        public ServiceReference1.DTODadosLogin DtoLogin { get; set; }

        [XmlElement(ElementName = "cnv_cod", Namespace = "")]
        public string CnvCod { get; set; }

        [XmlElement(ElementName = "cnv_nome", Namespace = "")]
        public string CnvNome { get; set; }

        [XmlElement(ElementName = "cnv_cnpj", Namespace = "")]
        public string CnvCnpj { get; set; }

        [XmlElement(ElementName = "cnv_ans", Namespace = "")]
        public string CnvAns { get; set; }

        /// <summary>
        /// Because the field is an int, an absent element leaves 0 and any text present must parse
        /// as an integer.
        /// </summary>
        [XmlElement(ElementName = "cnv_qtd_dias_pedido", Namespace = "")]
        public int QtdDiasPedido { get; set; }

        [XmlElement(ElementName = "cnv_caixa_fatura", Namespace = "")]
        public string CnvCaixaFatura { get; set; }

        [XmlElement(ElementName = "cnv_status", Namespace = "")]
        public string CnvStatus { get; set; }

        [XmlElement(ElementName = "cnv_inst", Namespace = "")]
        public string CnvInstrucoes { get; set; }
    }
}
