/*
 * Holds one synonym row read from sin_ elements, which SinonimoKorusConverter copies into a
 * CadastroSinonimoRequest.
 */
using ServiceReference1;
using System.Xml.Serialization;

namespace Comum.Data.VO
{
    public class SinonimoKorusVO
    {
        public DTODadosLogin DtoLogin { get; set; }

        /// <summary>
        /// Reads from sin_num, not from a sin_cod element.
        /// </summary>
        [XmlElement(ElementName = "sin_num", Namespace = "")]
        public string SinCod { get; set; }

        [XmlElement(ElementName = "sin_smk_cod", Namespace = "")]
        public string SinSmkCod { get; set; }

        [XmlElement(ElementName = "sin_nome", Namespace = "")]
        public string SinNome { get; set; }
    }
}
