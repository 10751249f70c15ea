/*
 * Tells XmlSerializer to read a d_pac01_tab_korus root whose d_pac01_tab_korus_row children each
 * become a PacienteKorusVO.
 */
using Comum.Data.VO;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Comum.Data.Contracts
{
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlRoot(ElementName = "d_pac01_tab_korus", Namespace = "")]
    public class PacienteKorusList
    {
        /// <summary>
        /// Without an XmlArray wrapper, the rows sit directly under the root element.
        /// </summary>
        [XmlElement(ElementName = "d_pac01_tab_korus_row", Namespace = "")]
        public List<PacienteKorusVO> ListDePacientes { get; set; }
    }
}
