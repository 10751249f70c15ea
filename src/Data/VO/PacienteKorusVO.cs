/*
 * Holds one patient row read by XmlSerializer from pac_ elements in a PacienteKorusList.
 * PacienteKorusConverter then turns it into a CadastroPacienteRequest.
 */
using ServiceReference1;
using System;
using System.Xml.Serialization;

namespace Comum.Data.VO
{
    public class PacienteKorusVO
    {
        /// <summary>
        /// Has no XmlElement attribute, so it is not one of the pac_ columns. A row read from XML
        /// leaves it null unless a DtoLogin element is present, and the converter passes it on as
        /// dtoDadosLogin.
        /// </summary>
        public DTODadosLogin DtoLogin { get; set; }

        /// <summary>
        /// Read as an int, so an empty or non-numeric pac_reg makes deserialization throw.
        /// </summary>
        [XmlElement(ElementName = "pac_reg", Namespace = "")]
        public int PacReg { get; set; }

        [XmlElement(ElementName = "pac_nome", Namespace = "")]
        public string PacNome { get; set; }

        [XmlElement(ElementName = "pac_sexo", Namespace = "")]
        public string PacSexo { get; set; }

        [XmlElement(ElementName = "pac_numcpf", Namespace = "")]
        public string PacNumCpf { get; set; }

        [XmlElement(ElementName = "pac_numrg", Namespace = "")]
        public string PacNumRg { get; set; }

        /// <summary>
        /// Also an int, so a fractional weight such as 70.5 does not deserialize.
        /// </summary>
        [XmlElement(ElementName = "pac_peso", Namespace = "")]
        public int PacPeso { get; set; }

        [XmlElement(ElementName = "pac_alt", Namespace = "")]
        public decimal PacAlt { get; set; }

        /// <summary>
        /// XmlSerializer expects an XML Schema date/time text here.
        /// </summary>
        [XmlElement(ElementName = "pac_nasc", Namespace = "")]
        public DateTime PacNasc { get; set; }

        [XmlElement(ElementName = "pac_mcnv", Namespace = "")]
        public string PacMcnv { get; set; }

        [XmlElement(ElementName = "pac_cnv", Namespace = "")]
        public string PacCnv { get; set; }

        [XmlElement(ElementName = "pac_pln_cod", Namespace = "")]
        public string PacPlCod { get; set; }

        [XmlElement(ElementName = "pac_tit", Namespace = "")]
        public string PacTit { get; set; }

        [XmlElement(ElementName = "pac_email", Namespace = "")]
        public string PacEmail { get; set; }

        /// <summary>
        /// Kept as text here. The converter later turns it into an int, where blank gives 0.
        /// </summary>
        [XmlElement(ElementName = "pac_telefone", Namespace = "")]
        public string PacFone { get; set; }

        /// <summary>
        /// Converted to an int in the same way as PacFone.
        /// </summary>
        [XmlElement(ElementName = "pac_celular", Namespace = "")]
        public string PacCelular { get; set; }
        [XmlElement(ElementName = "pac_cep", Namespace = "")]
        public string PacCep { get; set; }

        [XmlElement(ElementName = "pac_end", Namespace = "")]
        public string PacEnd { get; set; }

        [XmlElement(ElementName = "pac_uf", Namespace = "")]
        public string PacUf { get; set; }

        [XmlElement(ElementName = "pac_cid", Namespace = "")]
        public string PacCid { get; set; }

        /// <summary>
        /// The converter sends this value as bairro, not as complemento.
        /// </summary>
        [XmlElement(ElementName = "pac_comp", Namespace = "")]
        public string PacComp { get; set; }

        [XmlElement(ElementName = "pac_end_num", Namespace = "")]
        public string PacEndNum { get; set; }

        [XmlElement(ElementName = "pac_comp_extra", Namespace = "")]
        public string PacCompExtra { get; set; }

        [XmlElement(ElementName = "pac_pront_status", Namespace = "")]
        public string PacProntStatus { get; set; }

    }
}
